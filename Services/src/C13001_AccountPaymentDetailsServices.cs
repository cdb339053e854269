/*
 * Stores and reads account payment detail rows, each carrying a TransId with RowId, account,
 * customer, balance, narration, branch and body serial number, through the unit of work held by
 * UnitOfWorkOBJ. Each write ends in _unitOfWork.Save(), and each read maps DataModel rows into
 * C13001_AccountPaymentDetailsEntity with a mapper configuration created in that call. Deletion
 * and the list read select every row whose TransId text equals the argument, while the ById and
 * update methods reach one row through GetByID. Lookups return null instead of an empty result
 * when nothing is found.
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
    public class C13001_AccountPaymentDetailsServices : I13001_AccountPaymentDetailsServices
    {
        /// <summary>
        /// Shared unit of work from UnitOfWorkOBJ, used for every repository call and save below.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_AccountPaymentDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="AccountPaymentDetailsEntity"><see cref="C13001_AccountPaymentDetailsEntity"/> object required as a parameter</param>
        /// <returns><see cref="string"/></returns>
        public string CreatAccountPaymentDetails(C13001_AccountPaymentDetailsEntity AccountPaymentDetailsEntity)
        {
            // Copies the listed fields only; the list overload instead copies every property whose
            // name matches.
            DataModel.C13001_AccountPaymentDetails _paymentdetails = new DataModel.C13001_AccountPaymentDetails
            {
                TransId = AccountPaymentDetailsEntity.TransId,
                RowId = AccountPaymentDetailsEntity.RowId,
                AccountNo = AccountPaymentDetailsEntity.AccountNo,
                Customer = AccountPaymentDetailsEntity.Customer,
                Balance = AccountPaymentDetailsEntity.Balance,
                Narration = AccountPaymentDetailsEntity.Narration,
                AccountBranch = AccountPaymentDetailsEntity.AccountBranch,
                BodySerialNo = AccountPaymentDetailsEntity.BodySerialNo
            };
            _unitOfWork.C13001_AccountPaymentDetailsRepository.Insert(_paymentdetails);
            _unitOfWork.Save();
            return _paymentdetails.TransId.ToString();
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="lstAccountLedgerDetailsEntity">list of <see cref="C13001_AccountPaymentDetailsEntity"/> objects required as a parameter</param>
        /// <returns><see cref="bool"/></returns>
        public bool CreatAccountPaymentDetails(List<C13001_AccountPaymentDetailsEntity> lstAccountLedgerDetailsEntity)
        {
            // A null list throws here; an empty one skips mapping and saving but still returns
            // true.
            IEnumerable<C13001_AccountPaymentDetailsEntity> lstAccountLegDetailsEntity = (from orders in lstAccountLedgerDetailsEntity select orders).ToList();
            if (lstAccountLegDetailsEntity.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountPaymentDetailsEntity, DataModel.C13001_AccountPaymentDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var source = iMapper.Map<List<C13001_AccountPaymentDetailsEntity>, List<DataModel.C13001_AccountPaymentDetails>>(lstAccountLegDetailsEntity.ToList());

                // One InsertMultiple for the batch, committed by a single Save.
                _unitOfWork.C13001_AccountPaymentDetailsRepository.InsertMultiple(source);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAccountPaymentDetails(string TransId)
        {
            bool IsSuccess = false;
            // An empty TransId returns false without a query. Otherwise all rows whose TransId
            // text matches are removed together and saved once; true follows whenever GetMany
            // returns a non-null sequence.
            if (TransId != string.Empty)
            {
                var data = _unitOfWork.C13001_AccountPaymentDetailsRepository.GetMany(p => p.TransId.ToString() == TransId);
                if (data != null )
                {
                    _unitOfWork.C13001_AccountPaymentDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    IsSuccess = true;
                }
            }
            return IsSuccess;
        }
        /// <summary>
        /// Use this Method when want to Get by TransId 
        /// </summary>
        /// <returns><see cref="IEnumerable{C13001_AccountPaymentDetailsEntity}"/></returns>
        public IEnumerable<C13001_AccountPaymentDetailsEntity> GetAccountPaymentDetails(string TransId)
        {
            // TransId is compared as text, so every payment line of that transaction is returned;
            // null when there are none.
            var payaccountdetails = (from orders in _unitOfWork.C13001_AccountPaymentDetailsRepository.GetMany(p=>p.TransId.ToString()==TransId) select orders).ToList();
            if (payaccountdetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountPaymentDetails, C13001_AccountPaymentDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountPaymentDetails>, List<C13001_AccountPaymentDetailsEntity>>(payaccountdetails.ToList());
            }
            else
            {
                return null;
            }
        }

        public C13001_AccountPaymentDetailsEntity GetAccountPaymentDetailsById(string TransId)
        {
            // One row by key through GetByID, mapped to an entity; null when absent.
            var objDetails = _unitOfWork.C13001_AccountPaymentDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountPaymentDetails, C13001_AccountPaymentDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AccountPaymentDetails, C13001_AccountPaymentDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateAccountPaymentDetails(string CompanyId, C13001_AccountPaymentDetailsEntity AccountPaymentDetailsentity)
        {
            bool result = false;
            if (AccountPaymentDetailsentity != null)
            {
                // The argument named CompanyId is the key passed to GetByID for the row to
                // overwrite; a null entity or a missing row returns false without saving.
                var objDetails = _unitOfWork.C13001_AccountPaymentDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AccountPaymentDetailsEntity, DataModel.C13001_AccountPaymentDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every property matched by name is copied onto the loaded row, null values
                    // included, so partial entities blank out the fields they leave unset.
                    mapper.Map(AccountPaymentDetailsentity, objDetails);
                    _unitOfWork.C13001_AccountPaymentDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C13001_AccountPaymentDetailsEntity> GetAllAccountPaymentDetails()
        {
            // The whole table is read into memory; null comes back when it is empty.
            var lstDetails = _unitOfWork.C13001_AccountPaymentDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountPaymentDetails, C13001_AccountPaymentDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C13001_AccountPaymentDetails>, List<C13001_AccountPaymentDetailsEntity>>(lstDetails);
            }
            return null;
        }
    }
}
