/*
 * Creates, bulk-inserts, clears and lists dashboard ledger account rows, converting between
 * Entities and DataModel types. It uses the repository on a unit of work taken from the static
 * UnitOfWorkOBJ field. Each write is followed by Save on that same unit of work, and reads are
 * mapped back to entity objects with an AutoMapper map built on every call.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;
using Entities;
using DataModel;

namespace Services
{
    public class DashBoardLedgerAccountServices : IDashBoardLedgerAccountServices
    {
        /// <summary>
        /// Set from the shared static instance, so every service object built this way works on the
        /// same unit of work.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public DashBoardLedgerAccountServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateDashBoardLedgerAccount(DashBoardLedgerAccountEntity dashBoardLedgerAccountEntity)
        {
            var ledgerAccount = new DataModel.DashBoardLedgerAccount
            {
                Account=dashBoardLedgerAccountEntity.Account
            };

            _unitOfWork.DashBoardLedgerAccountRepository.Insert(ledgerAccount);
            _unitOfWork.Save();
            // Only Account is copied into the new row, and that value is what the caller gets
            // back.
            return ledgerAccount.Account;
        }

        public bool CreateDashBoardLedgerAccounts(List<DashBoardLedgerAccountEntity> dashBoardLedgerAccountEntity)
        {
            // ToList on a null argument throws. An empty list skips the insert but still returns
            // true.
            var dashBoardLedgerAccountList = dashBoardLedgerAccountEntity.ToList();
            if (dashBoardLedgerAccountList.Any())
            {
                // AutoMapper copies properties with matching names. The configuration is rebuilt
                // on each call.
                var config = new MapperConfiguration(
                    cfg => cfg.CreateMap<DashBoardLedgerAccountEntity, DataModel.DashBoardLedgerAccount>());
                var mapper = config.CreateMapper();
                var mstEntity = mapper.Map<List<DashBoardLedgerAccountEntity>, List<DataModel.DashBoardLedgerAccount>>(dashBoardLedgerAccountList);

                _unitOfWork.DashBoardLedgerAccountRepository.InsertMultiple(mstEntity);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteDashBoardLedgerAccounts()
        {
            var IsDeleted = false;
            var ledgerAccounts = _unitOfWork.DashBoardLedgerAccountRepository.GetAll();
            if (ledgerAccounts != null)
            {
                // Copying to a list first makes the loop run over a fixed snapshot rather than the
                // live query. Each Delete is followed by its own Save.
                foreach (var item in ledgerAccounts.ToList())
                {
                    _unitOfWork.DashBoardLedgerAccountRepository.Delete(item);
                    _unitOfWork.Save();
                }
                IsDeleted = true;
            }
            return IsDeleted;
        }
        public IEnumerable<DashBoardLedgerAccountEntity> GetAllDashBoardLedgerAccounts()
        {
            var mstEntity = _unitOfWork.DashBoardLedgerAccountRepository.GetAll().ToList();
            if (mstEntity.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.DashBoardLedgerAccount, DashBoardLedgerAccountEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstEntities = mapper.Map<List<DataModel.DashBoardLedgerAccount>, List<DashBoardLedgerAccountEntity>>(mstEntity);
                return lstEntities;
            }

            // With no rows this returns null rather than an empty sequence, so callers must check
            // for null.
            return null;
        }


       
    }
}
