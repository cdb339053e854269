/*
 * Stores payable and receivable account settings per master, keyed by MasterId and MasterType. It
 * provides inserts, reads and three delete overloads: by a list of key pairs, by one MasterId, and
 * of the whole table. Every method uses the unit of work read in the constructor and follows each
 * write with Save. Reads map rows to C10001_BranchPostAccountsEntity through an AutoMapper
 * configuration built per call, and return null when nothing is found.
 */
namespace Services
{
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using System.Transactions;

    public class C10001_BranchPostAccountsServiceDetails : IBranchPostAccountsServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_BranchPostAccountsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies MasterId, MasterType and both account fields into a new row, inserts and saves
        /// it, then returns the MasterId read from that row.
        /// </summary>
        public string CreateBranchPostAccountsDetails(C10001_BranchPostAccountsEntity AccountBankDetailsEntity)
        {
            C10001_BranchPostAccounts objAssignBranchPostAccounts = new C10001_BranchPostAccounts()
            {
                MasterId = AccountBankDetailsEntity.MasterId,
                    MasterType = AccountBankDetailsEntity.MasterType,
                    Accounts_Payable = AccountBankDetailsEntity.Accounts_Payable,
                    Accounts_Receivable = AccountBankDetailsEntity.Accounts_Receivable
            };
            _unitOfWork.C10001_BranchPostAccountsRepository.Insert(objAssignBranchPostAccounts);
            _unitOfWork.Save();
            return objAssignBranchPostAccounts.MasterId;
        }
        /// <summary>
        /// An empty list skips the database yet returns true, and a null list throws from ToList.
        /// Otherwise the mapped rows go in with one InsertMultiple and one Save.
        /// </summary>
        public bool CreateBranchPostAccountsDetails(List<C10001_BranchPostAccountsEntity> lstAccountBankDetailsEntity)
        {
            var lst = lstAccountBankDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BranchPostAccountsEntity, C10001_BranchPostAccounts>();
                });
                var mapper = config.CreateMapper();
                var dataToInsert = mapper.Map<List<C10001_BranchPostAccountsEntity>, List<C10001_BranchPostAccounts>>(lst);
                _unitOfWork.C10001_BranchPostAccountsRepository.InsertMultiple(dataToInsert);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// The stored rows whose MasterId and MasterType match a listed row are deleted. True is
        /// returned only when the list had at least one element.
        /// </summary>
        public bool DeleteBranchPostAccountsDetails(List<C10001_BranchPostAccountsEntity> lstAccountBankDetailsEntity)
        {
            bool returnStatus = false;
            var lst = lstAccountBankDetailsEntity.ToList();

            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BranchPostAccountsEntity, C10001_BranchPostAccounts>();
                });
                var mapper = config.CreateMapper();
                // The mapped list serves only as match keys, so its Accounts_Payable and
                // Accounts_Receivable values play no part. For example, listing (M1, Branch)
                // removes a stored (M1, Branch) row but keeps (M1, Supplier), and a null list
                // throws from ToList before anything is deleted.
                var dataToInsert = mapper.Map<List<C10001_BranchPostAccountsEntity>, List<C10001_BranchPostAccounts>>(lst);
                _unitOfWork.C10001_BranchPostAccountsRepository.Deletemuliple(_unitOfWork.C10001_BranchPostAccountsRepository.GetMany(p => dataToInsert.Any(d => d.MasterId == p.MasterId && d.MasterType == p.MasterType)));
                _unitOfWork.Save();
                returnStatus = true;
            }
            return returnStatus;
        }

        /// <summary>
        /// The parameter named MasterName is compared against the MasterId column. An empty string
        /// returns false with no query, while a non-null but empty match still returns true.
        /// </summary>
        public bool DeleteBranchPostAccountsDetails(string MasterName)
        {
            bool returnStatus = false;
            if (MasterName != string.Empty)
            {
                IEnumerable<C10001_BranchPostAccounts> obj = _unitOfWork.C10001_BranchPostAccountsRepository.GetMany(p => p.MasterId == MasterName);
                if (obj != null)
                {
                    _unitOfWork.C10001_BranchPostAccountsRepository.Deletemuliple(obj);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }

        public IEnumerable<C10001_BranchPostAccountsEntity> GetAllBranchPostAccountsDetails()
        {
            // Null comes back for an empty table, not an empty list.
            var dataFromDB = _unitOfWork.C10001_BranchPostAccountsRepository.GetAll().ToList();

            if (dataFromDB.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BranchPostAccounts, C10001_BranchPostAccountsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_BranchPostAccounts>, List<C10001_BranchPostAccountsEntity>>(dataFromDB);
            }
            return null;
        }

        /// <summary>
        /// This also compares the MasterName argument with MasterId, so every row stored for that
        /// id is returned.
        /// </summary>
        public IEnumerable<C10001_BranchPostAccountsEntity> GetBranchPostAccountsDetails(string MasterName)
        {
            var dateFromDB = _unitOfWork.C10001_BranchPostAccountsRepository.GetMany(p => p.MasterId == MasterName).ToList();
            if (dateFromDB.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_BranchPostAccounts, C10001_BranchPostAccountsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_BranchPostAccounts>, List<C10001_BranchPostAccountsEntity>>(dateFromDB.ToList());
            }
            return null;
        }

        /// <summary>
        /// Clears the whole table with one Deletemuliple and one Save. True is returned whenever
        /// GetAll gives a non-null sequence, and that includes an already empty table.
        /// </summary>
        public bool DeleteBranchPostAccountsDetails()
        {
            bool isDeleted = false;
            var lstDetails = _unitOfWork.C10001_BranchPostAccountsRepository.GetAll();
            if (lstDetails != null)
            {
                _unitOfWork.C10001_BranchPostAccountsRepository.Deletemuliple(lstDetails);
                _unitOfWork.Save();
                isDeleted = true;
            }
            return isDeleted;
        }
    }
}
