/*
 * Stores and reads per-column grid width settings, each row keyed by a numeric transaction type, a
 * grid name and a column name, and tied to a user. Every service instance works through the unit
 * of work shared via UnitOfWorkOBJ, so its pending changes and saves are shared with other
 * services built the same way. Writes call Save straight after their repository operation. Reads
 * turn data rows into entity objects with an AutoMapper configuration built on each call, and
 * return null instead of an empty sequence when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_GridFixSizeDetailServices : IGridFixSizeDetailServices
    {

        /// <summary>
        /// Taken from the shared holder, not created here, so this class does not own or dispose
        /// it.
        /// </summary>
        readonly private UnitOfWork _unitOfWork;
        public C10001_GridFixSizeDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the six fields by hand rather than through AutoMapper, then inserts and saves at
        /// once.
        /// </summary>
        public string CreateGridFixSizeDetail(C10001_GridFixSizeDetailsEntity GridFixSizeDetailsEntity)
        {
            var dataentity = new C10001_GridFixSizeDetails()
            {
                Id = GridFixSizeDetailsEntity.Id,
                TransType = GridFixSizeDetailsEntity.TransType,
                GridName = GridFixSizeDetailsEntity.GridName,
                ColumnName = GridFixSizeDetailsEntity.ColumnName,
                Width=GridFixSizeDetailsEntity.Width,
                UserId = GridFixSizeDetailsEntity.UserId
            };
            _unitOfWork.C10001_GridFixSizeDetailsRepository.Insert(dataentity);
            _unitOfWork.Save();
            // Returns the grid name of the new row, not an identifier, so a caller cannot tell two
            // inserts for the same grid apart by this value.
            return dataentity.GridName;
        }

        public bool CreateGridFixSizeDetail(List<C10001_GridFixSizeDetailsEntity> lstGridFixSizeDetailsEntity)
        {
          // ToList throws ArgumentNullException for a null argument, so a null list fails here
          // before anything is inserted.
          var lstGridFixSizeDentity=  lstGridFixSizeDetailsEntity.ToList();
            // An empty list skips the insert and the save but still returns true; true therefore
            // means only that no exception was thrown.
            if(lstGridFixSizeDentity.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_GridFixSizeDetailsEntity, C10001_GridFixSizeDetails>(); }).CreateMapper();
                var lstGridFixSizeDetails = mapper.Map<List< C10001_GridFixSizeDetailsEntity>, List<C10001_GridFixSizeDetails>>(lstGridFixSizeDentity); 

                _unitOfWork.C10001_GridFixSizeDetailsRepository.InsertMultiple(lstGridFixSizeDetails);
                _unitOfWork.Save();
            }
             
            return true;
        }


        public bool DeleteGridFixSizeDetails(string columnName,string transName, string gridName)
        {
            bool retValue=false;

            // Only empty strings are refused here; a null argument passes this check and reaches
            // the query.
            if (columnName!=string.Empty && transName!=string.Empty && gridName!=string.Empty)
            {
                // transName is turned into an int for the comparison, so "5" matches rows whose
                // TransType is 5, and a non-numeric value throws FormatException.
                var SMSAPIConfigurationDetailsEnts = _unitOfWork.C10001_GridFixSizeDetailsRepository.GetMany(p => p.ColumnName == columnName && p.TransType==Convert.ToInt32(transName) && p.GridName==gridName);
                if (SMSAPIConfigurationDetailsEnts != null)
                {
                    // All rows matching the three keys are removed together and saved in one call.
                    _unitOfWork.C10001_GridFixSizeDetailsRepository.Deletemuliple(SMSAPIConfigurationDetailsEnts);
                    _unitOfWork.Save();
                    retValue = true;
                }
            }

            
             return retValue;
            
        }
 

        public IEnumerable<C10001_GridFixSizeDetailsEntity> GetAllGridFixSizeDetails()
        {

            // Loads every row before checking for any, so the cost grows with the size of the
            // whole table.
            var storedRows = _unitOfWork.C10001_GridFixSizeDetailsRepository.GetAll().ToList();
            if (storedRows.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_GridFixSizeDetails, C10001_GridFixSizeDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_GridFixSizeDetails>, List<C10001_GridFixSizeDetailsEntity>>(storedRows);
            }
            // Callers get null, not an empty sequence, when the table has no rows.
            return null;
        }

        public C10001_GridFixSizeDetailsEntity GetGridFixSizeDetailById(string Id)
        {

            // The key is passed on as a string, so the repository receives it exactly as given.
            var storedRow = _unitOfWork.C10001_GridFixSizeDetailsRepository.GetByID(Id);
            if (storedRow != null)
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_GridFixSizeDetails, C10001_GridFixSizeDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<C10001_GridFixSizeDetails, C10001_GridFixSizeDetailsEntity>(storedRow);
            }
            return null;
        }


        public IEnumerable<C10001_GridFixSizeDetailsEntity> GetGridFixSizeDetails(string transType)
        {
            // The full table is read into memory and filtered there, with transType converted once
            // per row; a non-numeric transType throws FormatException as soon as a row is checked.
            var storedRows = _unitOfWork.C10001_GridFixSizeDetailsRepository.GetAll().ToList().Where(p=>p.TransType==Convert.ToInt32(transType)).ToList();
            if (storedRows.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_GridFixSizeDetails, C10001_GridFixSizeDetailsEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_GridFixSizeDetails>, List<C10001_GridFixSizeDetailsEntity>>(storedRows.ToList());
            }
            return null;
        }

        /// <summary>
        /// Looks up rows with the same three-key filter as the delete method and returns true once
        /// a non-null result has been processed.
        /// </summary>
        public bool UpdateGridFixSizeDetails(string columnName, string transName, string gridName)
        {
            bool retValue = false;
            if (columnName != string.Empty && transName != string.Empty && gridName != string.Empty)
            {
                var SMSAPIConfigurationDetailsEnts = _unitOfWork.C10001_GridFixSizeDetailsRepository.GetMany(p => p.ColumnName == columnName && p.TransType == Convert.ToInt32(transName) && p.GridName == gridName);
                if (SMSAPIConfigurationDetailsEnts != null)
                {


                    foreach (var item in SMSAPIConfigurationDetailsEnts)
                    {
                        _unitOfWork.C10001_GridFixSizeDetailsRepository.Update(item);
                        // Save runs inside the loop, so each matching row is saved by its own
                        // call, and rows handled before a failure stay saved.
                        _unitOfWork.Save();
                    }
                    retValue = true;
                }

            }
            return retValue;
        }
    }

}
