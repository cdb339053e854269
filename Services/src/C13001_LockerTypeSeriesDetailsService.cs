/*
 * Keeps locker type series rows, each holding MasterId, Master_Type, Account_Type, Series, No and
 * WEF, and converts them between entity and table types with AutoMapper configurations built per
 * call. Rows can be created one at a time or as a list, and read either in full or filtered by
 * MasterId. They can be removed by MasterId, by matching given rows field by field, or all at
 * once. The string key is compared in two different ways: the delete by key converts it to an
 * integer, while the filtered read compares it with MasterId turned into text. Each repository
 * change is followed at once by Save.
 */
#region USING DIRECTIVES
using System.Linq;
using System.Transactions;
using System;
using System.Collections.Generic;
using Entities;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;

#endregion

namespace Services
{
    public class C13001_LockerTypeSeriesDetailsService : I13001_LockerTypeSeriesDetailsService
    {

        #region UnitofWork
        /// <summary>
        /// Taken from UnitOfWorkOBJ when the service is built and used by every method here.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_LockerTypeSeriesDetailsService()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        #endregion UnitofWork

        public string CreateLockerTypeSeriesDetails(C13001_LockerTypeSeriesDetailsEntity AccountSeriesDetailsEntity)
        {
            // The six fields listed are all that the new row receives from the entity.
            C13001_LockerTypeSeriesDetails tblAccountSeriesDetails = new C13001_LockerTypeSeriesDetails
            {
                MasterId = AccountSeriesDetailsEntity.MasterId,
                Master_Type = AccountSeriesDetailsEntity.Master_Type,
                Account_Type = AccountSeriesDetailsEntity.Account_Type,
                Series = AccountSeriesDetailsEntity.Series,
                No=AccountSeriesDetailsEntity.No,
                WEF=AccountSeriesDetailsEntity.WEF

            };

            _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.Insert(tblAccountSeriesDetails);

            _unitOfWork.Save();

            // Returns the Master_Type field, not MasterId, even though the key-based read and
            // delete below filter on MasterId.
            return tblAccountSeriesDetails.Master_Type;
        }
        public bool CreateLockerTypeSeriesDetails(List<C13001_LockerTypeSeriesDetailsEntity> lstAccountSeriesDetailsEntity)
        {
            // A null list throws in ToList. An empty one saves nothing and still returns true.
            List<C13001_LockerTypeSeriesDetailsEntity> lstcol = lstAccountSeriesDetailsEntity.ToList<C13001_LockerTypeSeriesDetailsEntity>();
            if (lstcol.Any())
            {
                // Built per call; it maps each entity property to the table property with the same
                // name.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LockerTypeSeriesDetailsEntity, C13001_LockerTypeSeriesDetails>());
                var mapper = config.CreateMapper();
                //then to the mapping
                List<C13001_LockerTypeSeriesDetails> tbllst = mapper.Map<List<C13001_LockerTypeSeriesDetailsEntity>, List<C13001_LockerTypeSeriesDetails>>(lstcol);

                // The batch is inserted and then committed by a single Save.
                _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.InsertMultiple(tbllst);
                _unitOfWork.Save();
            }

            return true;
        }

        public bool DeleteLockerTypeSeriesDetails(string Master_Type)
        {
            bool IsDeleted = false;
            // Despite its name, the parameter is used as a MasterId value, and only the empty
            // string is refused.
            if (Master_Type != string.Empty)
            {
                // The key is converted to an integer, so "05" and "5" both select rows with
                // MasterId 5.
                IEnumerable<C13001_LockerTypeSeriesDetails> TblDetails = _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.GetMany(p => p.MasterId == Convert.ToInt32(Master_Type));
                if (TblDetails != null)
                {
                    _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.Deletemuliple(TblDetails);
                    _unitOfWork.Save();
                    // True after the delete and the save, even when the non-null match held no
                    // rows.
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }
        
        public IEnumerable<C13001_LockerTypeSeriesDetailsEntity> GetAllLockerTypeSeriesDetails()
        {
            // Loads every row in the table; ToList materialises them so Any and the mapping see
            // the same set.
            List<C13001_LockerTypeSeriesDetails> Tbl_AccountSeriesDetails = _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.GetAll().ToList();
            if (Tbl_AccountSeriesDetails.Any())
            {

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LockerTypeSeriesDetails, C13001_LockerTypeSeriesDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<List<C13001_LockerTypeSeriesDetails>, List<C13001_LockerTypeSeriesDetailsEntity>>(Tbl_AccountSeriesDetails.ToList());

            }
            // An empty table gives null rather than an empty list.
            return null;
        }

        public C13001_LockerTypeSeriesDetailsEntity GetLockerTypeSeriesDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<C13001_LockerTypeSeriesDetailsEntity> GetLockerTypeSeriesDetails(string Master_Type)
        {
            // Here MasterId is turned into text before comparison, so "5" matches MasterId 5 but
            // "05" does not, unlike the delete by key above.
            List<C13001_LockerTypeSeriesDetails> Tbl_AccountSeriesDetails = _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.GetMany(p => p.MasterId.ToString() == Master_Type).ToList();
            if (Tbl_AccountSeriesDetails.Any())
            {

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LockerTypeSeriesDetails, C13001_LockerTypeSeriesDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<List<C13001_LockerTypeSeriesDetails>, List<C13001_LockerTypeSeriesDetailsEntity>>(Tbl_AccountSeriesDetails.ToList());

            }
            // Null means no row has that MasterId.
            return null;
        }

        public bool UpdateLockerTypeSeriesDetails(string CompanyId, C13001_LockerTypeSeriesDetailsEntity AccountSeriesDetailsEntity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Maps and deletes the given rows; it returns false for an empty
        /// list, unlike the create overload.
        /// </summary>
        public bool DeleteLockerTypeSeriesDetails(List<C13001_LockerTypeSeriesDetailsEntity> lstAccountSeriesDetailsEntity)
        {
            // Stays false when the list is empty, since no query or save runs then.
            bool Result = false;

            List<C13001_LockerTypeSeriesDetailsEntity> lstcol = lstAccountSeriesDetailsEntity.ToList<C13001_LockerTypeSeriesDetailsEntity>();
            if (lstcol.Any())
            {
                // The entities are mapped to table rows first, so the comparison below sees
                // table-side values.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LockerTypeSeriesDetailsEntity, C13001_LockerTypeSeriesDetails>());
                var mapper = config.CreateMapper();
                //then to the mapping
                List<C13001_LockerTypeSeriesDetails> tbllst = mapper.Map<List<C13001_LockerTypeSeriesDetailsEntity>, List<C13001_LockerTypeSeriesDetails>>(lstcol);

                // The given rows carry no Id, so the stored rows equal to them are the ones removed.
                _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.Deletemuliple(_unitOfWork.C13001_LockerTypeSeriesDetailsRepository.GetMany(p => tbllst.Any(e =>
                    e.MasterId == p.MasterId && e.Master_Type == p.Master_Type && e.Account_Type == p.Account_Type && e.Series == p.Series && e.No == p.No && e.WEF == p.WEF)));
                // Every stored row equal to any given row on all six fields has been removed, so
                // two identical stored rows are both deleted. A row that differs only in WEF is
                // kept.
                _unitOfWork.Save();

                Result = true;
            }

            return Result;
        }

        public bool DeleteLockerTypeSeriesDetails()
        {

            bool IsDeleted = false;
            // Selects every row in the table, so this overload clears the whole locker type series
            // set.
            IEnumerable<C13001_LockerTypeSeriesDetails> TblDetails = _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.GetAll();
            if (TblDetails != null)
            {
                _unitOfWork.C13001_LockerTypeSeriesDetailsRepository.Deletemuliple(TblDetails);
                _unitOfWork.Save();
                // Set after the delete and the save, so it is true even when the table was already
                // empty.
                IsDeleted = true;
            }

            return IsDeleted;
        }
    }
}
