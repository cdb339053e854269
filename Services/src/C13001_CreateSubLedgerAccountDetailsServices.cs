/*
 * Saves and reads sub-ledger account rows linking an account and account number to a customer
 * number and name, converting between C13001_CreateSubLedgerAccountDetailsEntity and the
 * C13001_CreateSubLedgerAccountDetails row type. All methods go through the UnitOfWork shared via
 * the static UnitOfWorkOBJ, and each write ends with its own Save call. TransId groups rows:
 * delete and the filtered read act on every row carrying it. Reads return null rather than an
 * empty sequence when nothing is found, and there is no update method, so rows can only be added
 * or removed.
 */
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;

namespace Services
{
    public class C13001_CreateSubLedgerAccountDetailsServices : IC13001_CreateSubLedgerAccountDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the shared static holder; this class never creates or
        /// disposes one of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_CreateSubLedgerAccountDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the five fields one by one into a new row, inserts it and saves at once, then
        /// returns the TransId the caller supplied.
        /// </summary>
        public string CreateCreateSubLedgerAccountDetails(C13001_CreateSubLedgerAccountDetailsEntity AccountClosingEntity)
        {
            var v13001CreateSubLedgerAccountDetails = new C13001_CreateSubLedgerAccountDetails()
            {
                TransId = AccountClosingEntity.TransId,
                Account = AccountClosingEntity.Account,
                AccountNo = AccountClosingEntity.AccountNo,
                CustmerNo = AccountClosingEntity.CustmerNo,
                CustmerName = AccountClosingEntity.CustmerName
            };
            _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.Insert(v13001CreateSubLedgerAccountDetails);
            _unitOfWork.Save();
            return v13001CreateSubLedgerAccountDetails.TransId;
        }

        public bool CreateCreateSubLedgerAccountDetails(List<C13001_CreateSubLedgerAccountDetailsEntity> lstAccountClosingEntity)
        {
            // ToList throws on a null list; an empty list skips mapping and saving yet the method
            // still returns true, so the result never reports whether rows were written.
            var lstCreateSubLedgerAccountDetailsEntity = lstAccountClosingEntity.ToList();
            if (lstCreateSubLedgerAccountDetailsEntity.Any())
            {
                // AutoMapper pairs properties by matching names, so CustmerNo and CustmerName
                // carry over only because both types use these spellings; the configuration is
                // rebuilt on every call.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_CreateSubLedgerAccountDetailsEntity, C13001_CreateSubLedgerAccountDetails>());
                var mapper = config.CreateMapper();
                var lstv13001CreateSubLedgerAccountDetails = mapper.Map<List<C13001_CreateSubLedgerAccountDetailsEntity>, List<C13001_CreateSubLedgerAccountDetails>>(lstCreateSubLedgerAccountDetailsEntity);
                _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.InsertMultiple(lstv13001CreateSubLedgerAccountDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteCreateSubLedgerAccountDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is rejected, leaving result false; for any other TransId the
            // matching rows are deleted under one Save.
            if (TransId != string.Empty)
            {
                var v13001CreateSubLedgerAccountDetails = _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.GetMany(p => p.TransId == TransId);
                // True is returned once the delete and save run, whatever the number of rows
                // removed, including none.
                if (v13001CreateSubLedgerAccountDetails != null)
                {
                    _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.Deletemuliple(v13001CreateSubLedgerAccountDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_CreateSubLedgerAccountDetailsEntity> GetCreateSubLedgerAccountDetails(string TransId)
        {
            // GetMany filters by TransId and the result is materialised; when no row matches the
            // method returns null, not an empty list.
            var v13001CreateSubLedgerAccountDetails = _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (v13001CreateSubLedgerAccountDetails.Any())
            {
                // ReverseMap also registers the entity-to-row direction, but only row-to-entity is
                // used here.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_CreateSubLedgerAccountDetails, C13001_CreateSubLedgerAccountDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001CreateSubLedgerAccountDetails = mapper.Map<List<C13001_CreateSubLedgerAccountDetails>, List<C13001_CreateSubLedgerAccountDetailsEntity>>(v13001CreateSubLedgerAccountDetails.ToList());
                return lstv13001CreateSubLedgerAccountDetails;
            }
            return null;
        }

        public IEnumerable<C13001_CreateSubLedgerAccountDetailsEntity> GetAllCreateSubLedgerAccountDetails()
        {
            // Loads every row into memory before mapping; an empty table returns null, so callers
            // must test for null.
            var v13001CreateSubLedgerAccountDetails = _unitOfWork.C13001_CreateSubLedgerAccountDetailsRepository.GetAll().ToList();
            if (v13001CreateSubLedgerAccountDetails.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_CreateSubLedgerAccountDetails, C13001_CreateSubLedgerAccountDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001CreateSubLedgerAccountDetails = mapper.Map<List<C13001_CreateSubLedgerAccountDetails>, List<C13001_CreateSubLedgerAccountDetailsEntity>>(v13001CreateSubLedgerAccountDetails);
                return lstv13001CreateSubLedgerAccountDetails;
            }
            return null;
        }
    }
}
