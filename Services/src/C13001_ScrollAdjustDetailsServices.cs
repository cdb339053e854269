/*
 * Stores and reads scroll adjustment rows, each holding TransId, TTransId, AdjustedAmount, RowId
 * and TRowId, through the unit of work held in the static UnitOfWorkOBJ._unitOfWork. Writes insert
 * or update a row and then Save at once. Reads filter either on TransId or on TTransId and use
 * AutoMapper to map the DataModel rows to Entities objects. Every list read returns null instead
 * of an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel;
using System.Transactions;
using Entities;
using AutoMapper;
using DataModel.UnitOfWork;
using System.Data.SqlClient;

namespace Services
{
    public class C13001_ScrollAdjustDetailsServices : I13001_ScrollAdjustDetailsServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork in the constructor; this class neither
        /// creates nor disposes it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_ScrollAdjustDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the five fields by hand, inserts and saves, then returns TransId converted with
        /// ToString.
        /// </summary>
        public string CreateScrollAdjustDetails(C13001_ScrollAdjustDetailsEntity ScrollAdjustDetailsEntity)
        {
            C13001_ScrollAdjustDetails entity = new C13001_ScrollAdjustDetails
            {
                TransId = ScrollAdjustDetailsEntity.TransId,
                TTransId=ScrollAdjustDetailsEntity.TTransId,
                AdjustedAmount=ScrollAdjustDetailsEntity.AdjustedAmount,
                RowId=ScrollAdjustDetailsEntity.RowId,
                TRowId=ScrollAdjustDetailsEntity.TRowId
            };
            _unitOfWork.C13001_ScrollAdjustDetailsRepository.Insert(entity);
            _unitOfWork.Save();

            return entity.TransId.ToString();
        }

        /// <summary>
        /// Bulk insert mapped by property name and saved once. An empty list skips the insert and
        /// the Save, the result is true in every case, and a null list throws at ToList.
        /// </summary>
        public bool CreateScrollAdjustDetails(List<C13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetailsEntity)
        {
            List<C13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetails = lstScrollAdjustDetailsEntity.ToList();
            if (lstScrollAdjustDetails.Any())
            {
                var mappedRows = new MapperConfiguration(cfg => cfg.CreateMap<C13001_ScrollAdjustDetailsEntity, C13001_ScrollAdjustDetails>()).CreateMapper().Map<List<C13001_ScrollAdjustDetailsEntity>, List<C13001_ScrollAdjustDetails>>(lstScrollAdjustDetails);
                _unitOfWork.C13001_ScrollAdjustDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes all rows whose TransId, turned to text with ToString, equals the argument, then
        /// saves once. The argument must therefore match that exact text form. A null argument
        /// passes the string.Empty check, and true only means the delete call ran.
        /// </summary>
        public bool DeleteScrollAdjustDetails(string TransId)
        {
            bool IsDelete = false;

            if (TransId != string.Empty)
            {

                var lstScrollAdjustDetails = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetMany(p => p.TransId.ToString() == TransId);
                if (lstScrollAdjustDetails != null)
                {
                    _unitOfWork.C13001_ScrollAdjustDetailsRepository.Deletemuliple(lstScrollAdjustDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }

        /// <summary>
        /// Chooses rows by TransId compared as text; returns null when none match.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GetScrollAdjustDetails(string TransId)
        {
            var GetScrollAdjustDetailsRepository = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetMany(p => p.TransId.ToString() == TransId).ToList();
            if (GetScrollAdjustDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_ScrollAdjustDetails, C13001_ScrollAdjustDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_ScrollAdjustDetails>, List<C13001_ScrollAdjustDetailsEntity>>(GetScrollAdjustDetailsRepository.ToList());
            }
            return null;
        }

        /// <summary>
        /// Looks the scroll number up against TTransId, compared as text, and not against TransId.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GetScrollAdjustDetails(string ScrollNo, DateTime dtdate)
        {
            var GetScrollAdjustDetailsRepository = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetMany(p => p.TTransId.ToString() == ScrollNo).ToList();
            if (GetScrollAdjustDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_ScrollAdjustDetails, C13001_ScrollAdjustDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_ScrollAdjustDetails>, List<C13001_ScrollAdjustDetailsEntity>>(GetScrollAdjustDetailsRepository.ToList());
            }
            return null;
        }
        /// <summary>
        /// Despite the singular name, returns every row whose TTransId equals the argument,
        /// compared directly without ToString, or null when there is none.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GetSScrollAdjustDetailsById(string  TTransId)
        {
            var GetScrollAdjustDetailsRepository = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetMany(p => p.TTransId == TTransId).ToList();
            if (GetScrollAdjustDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_ScrollAdjustDetails, C13001_ScrollAdjustDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_ScrollAdjustDetails>, List<C13001_ScrollAdjustDetailsEntity>>(GetScrollAdjustDetailsRepository.ToList());
            }
            return null;
        }

        /// <summary>
        /// Loads the row keyed by the CompanyId argument and lets AutoMapper copy every same-named
        /// entity property onto it before Update and Save run. Returns false, with nothing saved,
        /// when the entity is null or no row has that key.
        /// </summary>
        public bool updateScrollAdjustDetails(string CompanyId, C13001_ScrollAdjustDetailsEntity ScrollAdjustDetailsentity)
        {
            bool result = false;
            if (ScrollAdjustDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_ScrollAdjustDetailsEntity, DataModel.C13001_ScrollAdjustDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(ScrollAdjustDetailsentity, objDetails);
                    _unitOfWork.C13001_ScrollAdjustDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the whole table with ToList and maps it with a freshly built configuration.
        /// Returns null when the table has no rows.
        /// </summary>
        public IEnumerable<C13001_ScrollAdjustDetailsEntity> GetAllScrollAdjustDetails()
        {
            var lstDetails = _unitOfWork.C13001_ScrollAdjustDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_ScrollAdjustDetails, C13001_ScrollAdjustDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C13001_ScrollAdjustDetails>, List<C13001_ScrollAdjustDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
