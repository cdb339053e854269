/*
 * Keeps account status rows, each recording an AccountNo, the TransId that created it, a date, a
 * bool Status and, once closed, a ClosingTransId and ClosingDate.
 * updateAccountStatusDetailsWithAccountNo stamps a closing transaction, date and status on every
 * row of an account, and updateAccountStatusDetailsWithTransId reverses that for the rows a given
 * transaction closed, setting Status back to true and clearing the closing fields. All access goes
 * through the unit of work from UnitOfWorkOBJ, each change is followed by _unitOfWork.Save(), and
 * lookups that find nothing return null. Reads build their AutoMapper configuration inside each
 * call.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Resolver;
using Services;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AccountStatusDetailsServices : I13001_AccountStatusDetailsServices
    {
        /// <summary>
        /// Shared unit of work from UnitOfWorkOBJ; every query and save in this class goes through
        /// it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_AccountStatusDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="AccountStatusEntity"><see cref="C13001_AccountStatusDetailsEntity"/> object required as a parameter</param>
        /// <returns><see cref="string"/></returns>
        public string CreateAccountStatusDetails(C13001_AccountStatusDetailsEntity AccountStatusEntity)
        {
            // ClosingTransId and ClosingDate are stored as the caller gives them, so a row can be
            // created already closed.
            DataModel.C13001_AccountStatusDetails _AccountStatus = new DataModel.C13001_AccountStatusDetails
            {
                TransId = AccountStatusEntity.TransId,
                AccountNo = AccountStatusEntity.AccountNo,
                Date = AccountStatusEntity.Date,
                Status = AccountStatusEntity.Status,
                ClosingTransId = AccountStatusEntity.ClosingTransId,
                ClosingDate = AccountStatusEntity.ClosingDate
            };
            _unitOfWork.C13001_AccountStatusDetailsRepository.Insert(_AccountStatus);
            _unitOfWork.Save();
            return _AccountStatus.TransId;
        }
        /// <summary>
        /// Use this Method when want to Create 
        /// </summary>
        /// <param name="lstAccountStatusEntity">list of <see cref="C13001_AccountStatusDetailsEntity"/> objects required as a parameter</param>
        /// <returns><see cref="bool"/></returns>
        public bool CreateAccountStatusDetails(List<C13001_AccountStatusDetailsEntity> lstAccountStatusEntity)
        {
            // A null list throws here; an empty list skips the insert and still returns true.
            IEnumerable<C13001_AccountStatusDetailsEntity> lstAccountStatusDetailsEntity = (from orders in lstAccountStatusEntity select orders).ToList();
            if (lstAccountStatusDetailsEntity.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountStatusDetailsEntity, DataModel.C13001_AccountStatusDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var source = iMapper.Map<List<C13001_AccountStatusDetailsEntity>, List<DataModel.C13001_AccountStatusDetails>>(lstAccountStatusDetailsEntity.ToList());

                // The mapped batch is inserted at once and committed by one Save.
                _unitOfWork.C13001_AccountStatusDetailsRepository.InsertMultiple(source);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteAccountStatusDetails(string TransId)
        {
            bool IsSuccess = false;
            // An empty TransId returns false without a query. Otherwise every row created by that
            // TransId is deleted and saved together; rows that merely name it as ClosingTransId
            // are not touched.
            if (TransId != string.Empty)
            {
                var data = _unitOfWork.C13001_AccountStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                if (data != null)
                {
                    _unitOfWork.C13001_AccountStatusDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    IsSuccess = true;
                }
            }
            return IsSuccess;
        }
        /// <summary>
        /// Use this Method when want to Get by TransId 
        /// </summary>
        /// <returns><see cref="IEnumerable{C13001_AccountStatusDetailsEntity}"/></returns>
        public IEnumerable<C13001_AccountStatusDetailsEntity> GetAccountStatusDetails(string TransId)
        {
            // Rows created by this TransId; null when none exist.
            var payaccountdetails = (from orders in _unitOfWork.C13001_AccountStatusDetailsRepository.GetMany(p => p.TransId == TransId) select orders).ToList();
            if (payaccountdetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountStatusDetails, C13001_AccountStatusDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountStatusDetails>, List<C13001_AccountStatusDetailsEntity>>(payaccountdetails.ToList());
            }
            else
            {
                return null;
            }
        }

        public IEnumerable<C13001_AccountStatusDetailsEntity> GetAllAccountStatusDetails()
        {
            // Reads the whole table into memory; null rather than an empty list when it has no
            // rows.
            var enumaccstates = (from orders in _unitOfWork.C13001_AccountStatusDetailsRepository.GetAll() select orders).ToList();
            if (enumaccstates.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountStatusDetails, C13001_AccountStatusDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountStatusDetails>, List<C13001_AccountStatusDetailsEntity>>(enumaccstates.ToList());
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Stamps every row for AccountNo with the closing date, closing transaction and status
        /// given, returning true if any row was found. Only a null AccountNo is turned away.
        /// Example: account A7 with two rows, called with (A7, T9, false, d), leaves both with
        /// ClosingTransId T9, ClosingDate d and Status false.
        /// </summary>
        public bool updateAccountStatusDetailsWithAccountNo(string AccountNo, string TransId, bool status, DateTime Date)
        {
            bool IsSuccess = false;
            if (AccountNo != null)
            {
                var data = _unitOfWork.C13001_AccountStatusDetailsRepository.GetMany(p => p.AccountNo == AccountNo);
                if (data != null && data.Any())
                {
                    // Each row is updated and saved in turn, so rows saved before a failing Save
                    // stay committed.
                    foreach (var d in data)
                    {
                        d.ClosingDate = Date;
                        d.ClosingTransId = TransId;
                        d.Status = status;
                        _unitOfWork.C13001_AccountStatusDetailsRepository.Update(d);
                        _unitOfWork.Save();
                        IsSuccess = true;
                    }

                }
            }
            return IsSuccess;
        }

        /// <summary>
        /// Undoes the stamp above for one closing transaction: only rows whose ClosingTransId
        /// equals TransId are reset. In the example, calling with T9 sets Status back to true on
        /// both A7 rows and clears their closing fields, while rows closed by another transaction
        /// keep their closing data.
        /// </summary>
        public bool updateAccountStatusDetailsWithTransId(string TransId)
        {
            bool IsSuccess = false;
            if (TransId != null)
            {
                var data = _unitOfWork.C13001_AccountStatusDetailsRepository.GetMany(p => p.ClosingTransId == TransId);
                if (data != null && data.Any())
                {
                    foreach (var d in data)
                    {
                        d.ClosingDate = null;
                        d.ClosingTransId = "";
                        d.Status = true;
                        _unitOfWork.C13001_AccountStatusDetailsRepository.Update(d);
                        _unitOfWork.Save();
                        IsSuccess = true;
                    }

                }
            }
            return IsSuccess;
        }

        public IEnumerable<C13001_AccountStatusDetailsEntity> GetAccountStatusDetailsWithANo(string AccountNo)
        {
            // All status rows for one account, whichever transaction created them; null when the
            // account has none.
            var enumaccstates = (from orders in _unitOfWork.C13001_AccountStatusDetailsRepository.GetMany(p=>p.AccountNo==AccountNo) select orders).ToList();
            if (enumaccstates.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountStatusDetails, C13001_AccountStatusDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C13001_AccountStatusDetails>, List<C13001_AccountStatusDetailsEntity>>(enumaccstates.ToList());
            }
            else
            {
                return null;
            }
        }

        public C13001_AccountStatusDetailsEntity GetAccountStatusDetailsById(string TransId)
        {
            // One row by key through GetByID; null when it is absent.
            var objDetails = _unitOfWork.C13001_AccountStatusDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AccountStatusDetails, C13001_AccountStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AccountStatusDetails, C13001_AccountStatusDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateAccountStatusDetails(string CompanyId, C13001_AccountStatusDetailsEntity AccountStatusEntity)
        {
            bool result = false;
            if (AccountStatusEntity != null)
            {
                // CompanyId is passed to GetByID as the key of the row to replace; a null entity
                // or missing row returns false and nothing is saved.
                var objDetails = _unitOfWork.C13001_AccountStatusDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AccountStatusDetailsEntity, DataModel.C13001_AccountStatusDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies every property matched by name onto the loaded row, nulls included,
                    // so ClosingTransId and ClosingDate are overwritten too.
                    mapper.Map(AccountStatusEntity, objDetails);
                    _unitOfWork.C13001_AccountStatusDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
