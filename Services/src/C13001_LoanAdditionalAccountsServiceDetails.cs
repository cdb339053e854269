/*
 * Stores and reads additional-account rows for a loan through
 * C13001_LoanAdditionalAccountsRepository, on the unit of work taken from the static
 * UnitOfWorkOBJ. There are two insert forms: one copies five fields by hand and returns the
 * TransId, the other maps a whole list with AutoMapper. Every write calls Save right after its
 * repository call. Reads map rows back to C13001_LoanAdditionalAccountsEntity and return null when
 * no row matches.
 */
using AutoMapper;
using Entities;
using System.Linq;

namespace Services
{
    public class C13001_LoanAdditionalAccountsServiceDetails : I13001_LoanAdditionalAccountsServiceDetails
    {
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;
        public C13001_LoanAdditionalAccountsServiceDetails()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Builds the row field by field, so only TransId, Date, Amount, Account and RowId are set,
        /// and any other data-model property keeps its default. A null entity throws a
        /// NullReferenceException at the first property read. The returned TransId is read from the
        /// row after Save.
        /// </summary>
        public string CreatLoanAdditionalAccountsDetails(C13001_LoanAdditionalAccountsEntity PaymentDetailsEntity)
        {
            var newRow = new DataModel.C13001_LoanAdditionalAccounts
            {
                TransId = PaymentDetailsEntity.TransId,
                Date = PaymentDetailsEntity.Date,
                Amount = PaymentDetailsEntity.Amount,
                Account = PaymentDetailsEntity.Account,
                RowId=PaymentDetailsEntity.RowId
            };
                _unitOfWork.C13001_LoanAdditionalAccountsRepository.Insert(newRow);
                _unitOfWork.Save();
                return newRow.TransId;
        }

        /// <summary>
        /// List insert: an empty list skips mapping and saving but still returns true. A null list
        /// throws at ToList.
        /// </summary>
        public bool CreateLoanAdditionalAccountsDetails(System.Collections.Generic.List<C13001_LoanAdditionalAccountsEntity> lstPaymentDetailsEntity)
        {
            var _dataLST = lstPaymentDetailsEntity.ToList();
            if (_dataLST.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanAdditionalAccountsEntity, DataModel.C13001_LoanAdditionalAccounts>());
                var mapper = configobj.CreateMapper();
                var aObjlst = mapper.Map<System.Collections.Generic.List<C13001_LoanAdditionalAccountsEntity>, System.Collections.Generic.List<DataModel.C13001_LoanAdditionalAccounts>>(_dataLST);
                _unitOfWork.C13001_LoanAdditionalAccountsRepository.InsertMultiple(aObjlst);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes all rows whose TransId equals Id. Only string.Empty returns false early. A null
        /// Id passes that comparison and reaches GetMany.
        /// </summary>
        public bool DeleteLoanAdditionalAccountsDetails(string Id)
        {
            bool booldelete = false;
            if (Id != string.Empty)
            {
                var objPaymentAdditDetails = _unitOfWork.C13001_LoanAdditionalAccountsRepository.GetMany(p => p.TransId == Id);
                // True is returned whenever GetMany gives a non-null result, even one holding no
                // rows.
                if (objPaymentAdditDetails != null)
                {
                    _unitOfWork.C13001_LoanAdditionalAccountsRepository.Deletemuliple(objPaymentAdditDetails);
                    _unitOfWork.Save();
                    booldelete = true;
                }
            }
            return booldelete;
        }

        /// <summary>
        /// Returns null rather than an empty list when the table holds no rows.
        /// </summary>
        public System.Collections.Generic.IEnumerable<C13001_LoanAdditionalAccountsEntity> GetAllLoanAdditionalAccountsDetails()
        {
            var lobjpaymentadditaionaldetails = _unitOfWork.C13001_LoanAdditionalAccountsRepository.GetAll().ToList();
                if (lobjpaymentadditaionaldetails.Any())
                {
                    var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanAdditionalAccounts, 
                        C13001_LoanAdditionalAccountsEntity>().ReverseMap());
                    var mapper = configobj.CreateMapper();
                    return mapper.Map<System.Collections.Generic.List<DataModel.C13001_LoanAdditionalAccounts>,
                        System.Collections.Generic.List<C13001_LoanAdditionalAccountsEntity>>(lobjpaymentadditaionaldetails);
                }
   
            return null;
        }

        public System.Collections.Generic.IEnumerable<C13001_LoanAdditionalAccountsEntity> GetLoanAdditionalAccountsDetails(string TransId)
        {
            
            // Unlike the other TransId lookups, this loads every row with GetAll and ToList and
            // only then filters by TransId in memory. The work therefore grows with the whole
            // table, not with the number of matches.
            var lobjpaymentadditaionaldetails = _unitOfWork.C13001_LoanAdditionalAccountsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (lobjpaymentadditaionaldetails.Any())
            {
                var configobj = new MapperConfiguration(cfg => cfg.CreateMap<DataModel.C13001_LoanAdditionalAccounts, C13001_LoanAdditionalAccountsEntity>().ReverseMap());
                var mapper = configobj.CreateMapper();
                return mapper.Map<System.Collections.Generic.List<DataModel.C13001_LoanAdditionalAccounts>,
                    System.Collections.Generic.List<C13001_LoanAdditionalAccountsEntity>>(lobjpaymentadditaionaldetails.ToList());
            }

            return null;

        }

        /// <summary>
        /// Fetches one row by key with GetByID and maps it to an entity, or returns null when no
        /// row exists.
        /// </summary>
        public C13001_LoanAdditionalAccountsEntity GetLoansLoanAdditionalAccountsDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanAdditionalAccountsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanAdditionalAccounts, C13001_LoanAdditionalAccountsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanAdditionalAccounts, C13001_LoanAdditionalAccountsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID. AutoMapper copies every same-named property from
        /// the entity onto the loaded row, including null or default ones, before Update and Save.
        /// A false result means the entity was null or no row had that key.
        /// </summary>
        public bool UpdateLoanAdditionalAccountsDetails(string CompanyId, C13001_LoanAdditionalAccountsEntity PaymentDetailsEntity)
        {
            bool result = false;
            if (PaymentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanAdditionalAccountsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanAdditionalAccountsEntity, DataModel.C13001_LoanAdditionalAccounts>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(PaymentDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanAdditionalAccountsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
