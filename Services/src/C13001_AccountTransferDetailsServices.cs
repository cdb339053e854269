/*
 * Saves and reads account-transfer detail rows, converting between the
 * C13001_AccountTransferDetailsEntity objects callers pass and the C13001_AccountTransferDetails
 * rows the repository holds. Every method works through one UnitOfWork taken from the static
 * UnitOfWorkOBJ, so any other service built the same way shares that instance. Each write ends
 * with its own Save call. TransId acts as a group key: delete and the filtered read act on every
 * row that carries it, and reads return null rather than an empty sequence when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AccountTransferDetailsServices : I13001_AccountTransferDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from the shared static holder; this class never creates or
        /// disposes a unit of work of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_AccountTransferDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the seven fields one by one into a new row, inserts it and saves at once, then
        /// hands back the TransId the caller supplied so later calls can find the group.
        /// </summary>
        public string CreateAccountTransferDetails(C13001_AccountTransferDetailsEntity DepositInterestPayableDetailsEntity)
        {
            var v13001AccountTransferDetails = new C13001_AccountTransferDetails()
            {
                TransId = DepositInterestPayableDetailsEntity.TransId,
                AccountNo = DepositInterestPayableDetailsEntity.AccountNo,
                AccountType = DepositInterestPayableDetailsEntity.AccountType,
                Amount = DepositInterestPayableDetailsEntity.Amount,
                RowId = DepositInterestPayableDetailsEntity.RowId,
                BodySerialNo = DepositInterestPayableDetailsEntity.BodySerialNo,
                Customer = DepositInterestPayableDetailsEntity.Customer
            };
            _unitOfWork.C13001_AccountTransferDetailsRepository.Insert(v13001AccountTransferDetails);
            _unitOfWork.Save();
            return v13001AccountTransferDetails.TransId;
        }
        public bool CreateAccountTransferDetails(List<C13001_AccountTransferDetailsEntity> lstDepositInterestPayableDetailsEntity)
        {
            // ToList throws on a null list; an empty list skips mapping and saving but the method
            // still returns true, so the result never shows whether anything was written.
            var lstAccountTransferDetailsEntity = lstDepositInterestPayableDetailsEntity.ToList();
            if (lstAccountTransferDetailsEntity.Any())
            {
                // AutoMapper pairs properties by matching names, so an entity field with no
                // same-named row property is dropped; the configuration is rebuilt on every call.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AccountTransferDetailsEntity, C13001_AccountTransferDetails>());
                var mapper = config.CreateMapper();
                var lstv13001AccountTransferDetails = mapper.Map<List<C13001_AccountTransferDetailsEntity>, List<C13001_AccountTransferDetails>>(lstAccountTransferDetailsEntity);
                _unitOfWork.C13001_AccountTransferDetailsRepository.InsertMultiple(lstv13001AccountTransferDetails);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteAccountTransferDetails(string TransId)
        {
            bool result = false;
            // Only the empty string is turned away here, leaving result false; any other TransId
            // goes on to the query.
            if (TransId != string.Empty)
            {
                var v13001AccountTransferDetails = _unitOfWork.C13001_AccountTransferDetailsRepository.GetMany(p => p.TransId == TransId);
                // When the query yields a sequence, every row with this TransId is removed under
                // one Save and true is returned whatever the number of rows removed.
                if (v13001AccountTransferDetails != null)
                {
                    _unitOfWork.C13001_AccountTransferDetailsRepository.Deletemuliple(v13001AccountTransferDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
        public IEnumerable<C13001_AccountTransferDetailsEntity> GetAllAccountTransferDetails()
        {
            // Reads the whole table into memory before mapping; when it is empty the method
            // returns null, so callers must test for null rather than for an empty list.
            var findv13001CreateAccount = _unitOfWork.C13001_AccountTransferDetailsRepository.GetAll().ToList();
            if (findv13001CreateAccount.Any())
            {
                // ReverseMap also registers the entity-to-row direction, but only row-to-entity is
                // used here.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AccountTransferDetails, C13001_AccountTransferDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001CreateAccount = mapper.Map<List<C13001_AccountTransferDetails>, List<C13001_AccountTransferDetailsEntity>>(findv13001CreateAccount);
                return lstv13001CreateAccount;
            }
            return null;
        }
        public IEnumerable<C13001_AccountTransferDetailsEntity> GetAccountTransferDetails(string TransId)
        {
            // The filter runs through GetMany and its result is materialised, so the list holds
            // every row sharing the TransId, or the method returns null when there are none.
            var v13001AccountTransferDetails = _unitOfWork.C13001_AccountTransferDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (v13001AccountTransferDetails.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AccountTransferDetails, C13001_AccountTransferDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001AccountTransferDetails = mapper.Map<List<C13001_AccountTransferDetails>, List<C13001_AccountTransferDetailsEntity>>(v13001AccountTransferDetails.ToList());
                return lstv13001AccountTransferDetails;
            }
            return null;
        }
    }
}
