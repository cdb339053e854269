/*
 * Stores and reads account ledger rows, each holding a TransId with account, customer, debit,
 * credit, date, narration and RowId, through the unit of work held by UnitOfWorkOBJ. Creates,
 * deletes and updates end in _unitOfWork.Save(), and reads turn DataModel rows into
 * C13001_AccountLedgerDetailsEntity with an AutoMapper configuration built inside the call.
 * DeleteAccountLedgerDetails and GetAccountLedgerDetails act on every row that shares a TransId,
 * while the ById and update methods reach a single row through GetByID. Lookups that find nothing
 * return null instead of an empty result.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Resolver;
using Services;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AccountLedgerDetailsServices : I13001_AccountLedgerDetailServices
    {
        /// <summary>
        /// Shared unit of work from UnitOfWorkOBJ; every repository call and save in this class
        /// goes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_AccountLedgerDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="AccountLedgerDetailsEntity"><see cref="C13001_AccountLedgerDetailsEntity"/> object required as a parameter</param>
        /// <returns><see cref="string"/></returns>
        public string CreateAccountLedgerDetails(C13001_AccountLedgerDetailsEntity AccountLedgerDetailsEntity)
        {
            // Copies only the fields listed here, while the list overload copies every property
            // AutoMapper matches by name.
            DataModel.C13001_AccountLedgerDetails _ledgerdetails = new DataModel.C13001_AccountLedgerDetails
            {
                TransId = AccountLedgerDetailsEntity.TransId,
                AccountNo = AccountLedgerDetailsEntity.AccountNo,
                Account = AccountLedgerDetailsEntity.Account,
                Customer = AccountLedgerDetailsEntity.Customer,
                Debit = AccountLedgerDetailsEntity.Debit,
                Credit = AccountLedgerDetailsEntity.Credit,
                Date = AccountLedgerDetailsEntity.Date,
                narration = AccountLedgerDetailsEntity.narration,
                RowId = AccountLedgerDetailsEntity.RowId
            };
            _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.Insert(_ledgerdetails);
            _unitOfWork.Save();
            // Returns the TransId as text once Save has run.
            return _ledgerdetails.TransId.ToString();
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="lstAccountLedgerDetailsEntity">list of <see cref="C13001_AccountLedgerDetailsEntity"/> objects required as a parameter</param>
        /// <returns><see cref="bool"/></returns>
        public bool CreateAccountLedgerDetails(List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            // A null list throws here; an empty list skips mapping and saving, yet true is still
            // returned, so the result does not show whether anything was written.
            IEnumerable<C13001_AccountLedgerDetailsEntity> lstAccountLegDetailsEntity = (from orders in lstAccountLedgerDetailsEntity select orders).ToList();
            if (lstAccountLegDetailsEntity.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountLedgerDetailsEntity, DataModel.C13001_AccountLedgerDetails>();                    
                });

                IMapper iMapper = config.CreateMapper();
                var source = iMapper.Map<List<C13001_AccountLedgerDetailsEntity>, List<DataModel.C13001_AccountLedgerDetails>>(lstAccountLegDetailsEntity.ToList());

                // The batch is inserted in one call and committed by a single Save.
                _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.InsertMultiple(source);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAccountLedgerDetails(string TransId)
        {
            bool IsSuccess = false;
            // An empty TransId returns false at once. Otherwise every row whose TransId text
            // equals the argument goes to Deletemuliple and is committed by one Save, and the
            // result is true whenever GetMany hands back a non-null sequence.
            if (TransId != string.Empty)
            {
                var data = _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetMany(p => p.TransId.ToString() == TransId);
                if (data != null)
                {
                    _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.Deletemuliple(data);
                    _unitOfWork.Save();
                    IsSuccess = true;
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Use this Method when want to Get by TransId 
        /// </summary>
        /// <returns><see cref="IEnumerable{C13001_AccountLedgerDetailsEntity}"/></returns>
        public IEnumerable<C13001_AccountLedgerDetailsEntity> GetAccountLedgerDetails(string TransId)
        {
            // Exact match on TransId, so every line of that transaction is returned; null when
            // none match.
            var enumaccledgerdetails = (from orders in _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetMany(p=>p.TransId==TransId) select orders).ToList();
            if (enumaccledgerdetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountLedgerDetails, C13001_AccountLedgerDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountLedgerDetails>, List<C13001_AccountLedgerDetailsEntity>>(enumaccledgerdetails.ToList());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sets Credit to the given amount on every row with this TransId and AccountNo and leaves
        /// Debit and the other fields as they are. Example: called with (T1, 100, 250), both rows
        /// for T1 and account 100 end with Credit 250 and the result is true; with no matching row
        /// it is false.
        /// </summary>
        public bool UpdateAccountLedgerCreditDetails(string TransId, string AccountNo, decimal Credit)
        {
            bool IsSuccess = false;
            if (TransId != null)
            {
                var data = _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetMany(p => p.TransId== TransId && p.AccountNo==AccountNo);
                if (data!=null && data.Any())
                {
                    // Save runs once per row, so rows already saved stay committed if a later Save
                    // in the loop fails.
                    foreach(var d in data)
                    {
                        d.Credit = Credit;

                        _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.Update(d);
                        _unitOfWork.Save();
                        IsSuccess = true;
                    }
                    
                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Reads one row by key through GetByID; null when there is none.
        /// </summary>
        public C13001_AccountLedgerDetailsEntity GetAccountLedgerDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountLedgerDetails, C13001_AccountLedgerDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AccountLedgerDetails, C13001_AccountLedgerDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is handed to GetByID as the key of the row to overwrite. Every property of the
        /// entity that matches by name is copied onto the loaded row, nulls included, before Update
        /// and Save; a null entity or missing row returns false.
        /// </summary>
        public bool updateAccountLedgerDetails(string CompanyId, C13001_AccountLedgerDetailsEntity AccountLedgerDetailsentity)
        {
            bool result = false;
            if (AccountLedgerDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AccountLedgerDetailsEntity, DataModel.C13001_AccountLedgerDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(AccountLedgerDetailsentity, objDetails);
                    _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Loads the whole table into memory; null rather than an empty list when it has no rows.
        /// </summary>
        public IEnumerable<C13001_AccountLedgerDetailsEntity> GetAllAccountLedgerDetails()
        {
            var lstDetails = _unitOfWork.C13001_AccountLedgerDetailsRepopsitory.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountLedgerDetails, C13001_AccountLedgerDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C13001_AccountLedgerDetails>, List<C13001_AccountLedgerDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
