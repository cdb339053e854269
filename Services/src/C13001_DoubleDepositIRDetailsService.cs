/*
 * Stores, reads and removes double-deposit interest-rate rows, each tied to a master record by a
 * string MasterId. The single-row create copies nine fields by hand, including the term in years,
 * months and days, the rate, the WEF value, the amount and the maturity amount. The list create
 * instead maps the entities with a per-call AutoMapper configuration that matches properties by
 * name. Delete and read both select rows by comparing MasterId as plain text. Writes are followed
 * at once by Save on the same unit of work, and the read returns null when no row matches.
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
    public class C13001_DoubleDepositIRDetailsService : I13001_DoubleDepositIRDetailsService
    {

        #region UnitofWork
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction; every method below uses this one unit of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_DoubleDepositIRDetailsService()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        #endregion UnitofWork

        public string CreateDoubleDepositInterestRateDetails(C13001_DoubleDepositIRDetailsEntity InterestRateEntity)
        {
            // Only the nine fields listed are copied into the new row; other properties keep their
            // defaults.
            C13001_DoubleDepositIRDetails tblInterestRateDetails = new C13001_DoubleDepositIRDetails
            {
                MasterId=InterestRateEntity.MasterId,
                Years=InterestRateEntity.Years,
                Months=InterestRateEntity.Months,
                Days=InterestRateEntity.Days,
                InterestRate=InterestRateEntity.InterestRate,
                WEF=InterestRateEntity.WEF,
                Amount=InterestRateEntity.Amount,
                Maturity_Amount=InterestRateEntity.Maturity_Amount,
                MasterType = InterestRateEntity.MasterType
            };

            _unitOfWork.C13001_DoubleDepositIRDetailsRepository.Insert(tblInterestRateDetails);

            _unitOfWork.Save();

            // Returns the MasterId the caller passed in, read back from the row after Save.
            return tblInterestRateDetails.MasterId;
        }
        public bool CreateDoubleDepositInterestRateDetails(List<C13001_DoubleDepositIRDetailsEntity> lstInterestRateEntity)
        {
            // A null list throws in ToList. An empty list skips the insert and the save, yet the
            // method still returns true.
            List<C13001_DoubleDepositIRDetailsEntity> lstcol = lstInterestRateEntity.ToList<C13001_DoubleDepositIRDetailsEntity>();
            if (lstcol.Any())
            {
                // The configuration is rebuilt on every call and copies each same-named property,
                // so the batch path may carry more fields than the single-row create.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DoubleDepositIRDetailsEntity, C13001_DoubleDepositIRDetails>());
                var mapper = config.CreateMapper();
                //then to the mapping
                List<C13001_DoubleDepositIRDetails> tbllst = mapper.Map<List<C13001_DoubleDepositIRDetailsEntity>, List<C13001_DoubleDepositIRDetails>>(lstcol);

                // The whole batch is inserted and then saved with a single Save.
                _unitOfWork.C13001_DoubleDepositIRDetailsRepository.InsertMultiple(tbllst);
                _unitOfWork.Save();
            }

            return true;
        }

        public bool DeleteDoubleDepositInterestRateDetails(string MasterId)
        {
            bool IsDeleted = false;
            // Only the empty string is refused; any other value is used as the text key in the
            // filter.
            if (MasterId != string.Empty)
            {
                // Matching is exact string equality on MasterId, so "A1" and "a1" select different
                // rows.
                IEnumerable<C13001_DoubleDepositIRDetails> TblDetails = _unitOfWork.C13001_DoubleDepositIRDetailsRepository.GetMany(p => p.MasterId == MasterId);
                if (TblDetails != null)
                {
                    _unitOfWork.C13001_DoubleDepositIRDetailsRepository.Deletemuliple(TblDetails);
                    _unitOfWork.Save();
                    // True once the delete and the save have run, even if the non-null match held
                    // no rows.
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        public IEnumerable<C13001_DoubleDepositIRDetailsEntity> GetDoubleDepositInterestRateDetails(string MasterId)
        {
            // ToList loads the matches once, so the Any test and the mapping see the same rows.
            List<C13001_DoubleDepositIRDetails> Tbl_InterestRate = _unitOfWork.C13001_DoubleDepositIRDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (Tbl_InterestRate.Any())
            {

                // ReverseMap also registers entity-to-table mapping, but only the table-to-entity
                // direction is used here.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_DoubleDepositIRDetails, C13001_DoubleDepositIRDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                return mapper.Map<List<C13001_DoubleDepositIRDetails>, List<C13001_DoubleDepositIRDetailsEntity>>(Tbl_InterestRate.ToList());

            }
            // Null, not an empty list, signals that no rate row exists for this MasterId.
            return null;
        }

        public C13001_DoubleDepositIRDetailsEntity GetDoubleDepositInterestRateDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public bool UpdateDoubleDepositInterestRateoDetails(string MasterId, C13001_DoubleDepositIRDetailsEntity InterestRateEntity)
        {
            throw new NotImplementedException();
        }
    }
}
