/*
 * Keeps C13001_LienStatusDetails rows, each holding a TransId, deposit and loan numbers, a Status
 * flag and closing fields, through the repository on the shared unit of work. Besides create,
 * delete and read methods shaped like those of the other services here, it has updates that find
 * rows by LoanNO, by LoanNO together with DepositNO, or by ClosingTransId, and rewrite a few
 * fields in place. updateLienStatusDetailsWithAccountNo writes Status, ClosingTransId and
 * ClosingDate. updateLienStatusDetailsWithTransId finds rows by that ClosingTransId and resets
 * them, so it only matches rows after the first has stored a closing TransId. Loaded rows are
 * changed and saved one at a time, and reads return null when nothing matches.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_LienStatusDetailsService : IC13001_LienStatusDetailsEntityService
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_LienStatusDetailsService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateLienStatusDetails(C13001_LienStatusDetailsEntity AccountStatusEntity)
        {
            // All eight fields come from the caller, including Status and the closing fields,
            // which are given no starting value here.
            DataModel.C13001_LienStatusDetails successState = new DataModel.C13001_LienStatusDetails()
            {
                TransId = AccountStatusEntity.TransId,
                DepositNO = AccountStatusEntity.DepositNO,
                RenewalDepositNO = AccountStatusEntity.RenewalDepositNO,
                LoanNO = AccountStatusEntity.LoanNO,
                Date = AccountStatusEntity.Date,
                Status = AccountStatusEntity.Status,
                ClosingTransId = AccountStatusEntity.ClosingTransId,
                ClosingDate = AccountStatusEntity.ClosingDate


            };


            _unitOfWork.C13001_LienStatusDetailsRepository.Insert(successState);
            _unitOfWork.Save();
            // The TransId returned is the value GetLienStatusDetails and DeleteLienStatusDetails
            // use to find rows.
            return successState.TransId;
        }

        public bool CreateLienStatusDetails(List<C13001_LienStatusDetailsEntity> lstAccountStatusEntity)
        {


            // A null list throws from ToList. An empty one returns true with no insert or Save.
            var actStateList = lstAccountStatusEntity.ToList();
            if (actStateList.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LienStatusDetailsEntity, DataModel.C13001_LienStatusDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C13001_LienStatusDetailsEntity>, List<DataModel.C13001_LienStatusDetails>>(actStateList);
                _unitOfWork.C13001_LienStatusDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();

            }



            return true;
        }

        public bool DeleteLienStatusDetails(string TransId)
        {
            bool returnStatus = false;
            // Only string.Empty is refused, and null goes on to the query. True is returned
            // whenever GetMany yields a non-null result, whether or not any rows matched.
            if (TransId != string.Empty)
            {
                var listAccState = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                if (listAccState != null)
                {
                    _unitOfWork.C13001_LienStatusDetailsRepository.Deletemuliple(listAccState);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            }
            return returnStatus;
        }

        public IEnumerable<C13001_LienStatusDetailsEntity> GetLienStatusDetails(string TransId)
        {
            var actState = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (actState.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LienStatusDetails, C13001_LienStatusDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<DataModel.C13001_LienStatusDetails>, List<C13001_LienStatusDetailsEntity>>(actState.ToList());
                return mappedRows;
            }
            else
                return null;

        }

        public IEnumerable<C13001_LienStatusDetailsEntity> GetAllLienStatusDetails()
        {
            var allLienRows = _unitOfWork.C13001_LienStatusDetailsRepository.GetAll().ToList();

            if (allLienRows.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LienStatusDetails, C13001_LienStatusDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<DataModel.C13001_LienStatusDetails>, List<C13001_LienStatusDetailsEntity>>(allLienRows.ToList());
                return mappedRows;

            }
            else
                return null;
        }

        public bool updateLienStatusDetailsWithAccountNo(string LoanNo, string TransId, bool status , DateTime Date)
        {
            bool returnStatus = false;
            // A null LoanNo returns false without a query. An empty string is still searched.
            if (LoanNo != null)
            {
                var listAccDetails = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => p.LoanNO == LoanNo);
                if ((listAccDetails != null) && (listAccDetails.Any()))
                {
                    // Every row with this LoanNO gets the same Status, ClosingTransId and
                    // ClosingDate, whatever its DepositNO.
                    foreach (var item in listAccDetails)
                    {
                        item.Status = status;
                        item.ClosingTransId = TransId;
                        item.ClosingDate = Date;
                        _unitOfWork.C13001_LienStatusDetailsRepository.Update(item);
                        // Save is called once per row inside the loop, so a failure partway leaves
                        // the earlier rows already saved.
                        _unitOfWork.Save();
                        returnStatus = true;
                    }
                }
            }
            return returnStatus;
        }

        public bool updateLienStatusDetailsWithRenewalAccountNo(string LoanNo, string DepositNO, string RenewalDepositNo)
        {
            bool returnStatus = false;
            if (LoanNo != null)
            {
                // Both LoanNO and DepositNO must match, so only the lien on that one deposit is
                // moved to the renewal number.
                var listAccDetails = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => (p.LoanNO == LoanNo) && (p.DepositNO == DepositNO));
                if ((listAccDetails != null) && (listAccDetails.Any()))
                {
                    foreach (var item in listAccDetails)
                    {
                        // The renewal number replaces DepositNO itself and RenewalDepositNO is
                        // left alone. For example, a row with loan L and deposit D1, renewed to
                        // D2, afterwards reads loan L and deposit D2.
                        item.DepositNO = RenewalDepositNo;
                        _unitOfWork.C13001_LienStatusDetailsRepository.Update(item);
                        _unitOfWork.Save();
                        returnStatus = true;
                    }
                }
            }
            return returnStatus;
        }

        public bool updateLienStatusDetailsWithTransId(string TransId)
        {
                bool returnStatus = false;
                if (TransId != null)
                {
                    // This selects the rows closed under this TransId, the value
                    // updateLienStatusDetailsWithAccountNo wrote into ClosingTransId.
                    var listAccDetails = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => p.ClosingTransId == TransId);
                    if ((listAccDetails != null) && (listAccDetails.Any()))
                    {
                        foreach (var item in listAccDetails)
                        {
                            // Status becomes true regardless of its earlier value, ClosingTransId
                            // becomes an empty string and ClosingDate null. RenewalDepositNO,
                            // which only the create and general update paths here write, is
                            // blanked as well.
                            item.Status = true;
                            item.ClosingTransId = "";
                            item.ClosingDate = null;
                            item.RenewalDepositNO = "";
                            _unitOfWork.C13001_LienStatusDetailsRepository.Update(item);
                            _unitOfWork.Save();
                            returnStatus = true;
                        }
                    }
                }
                return returnStatus;
        }

        public IEnumerable<C13001_LienStatusDetailsEntity> GetLienStatusDetailsWithANo(string LoanNo)
        {
            // This has the same shape as GetLienStatusDetails but is keyed on LoanNO, so it
            // returns every deposit row tied to that loan.
            var actState = _unitOfWork.C13001_LienStatusDetailsRepository.GetMany(p => p.LoanNO == LoanNo).ToList();

            if (actState.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LienStatusDetails, C13001_LienStatusDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<DataModel.C13001_LienStatusDetails>, List<C13001_LienStatusDetailsEntity>>(actState.ToList());
                return mappedRows;
            }
            else
                return null;
        }

        public C13001_LienStatusDetailsEntity GetLienStatusDetailsById(string TransId)
        {
            // The TransId argument is used as the key for GetByID, and null comes back when no row
            // has that key.
            var objDetails = _unitOfWork.C13001_LienStatusDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LienStatusDetails, C13001_LienStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LienStatusDetails, C13001_LienStatusDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool updateLienStatusDetails(string CompanyId, C13001_LienStatusDetailsEntity AccountStatusEntity)
        {
            bool result = false;
            if (AccountStatusEntity != null)
            {
                // The row is found by passing CompanyId to GetByID as the key, not by any field of
                // AccountStatusEntity. False is returned for a null entity or a missing row.
                var objDetails = _unitOfWork.C13001_LienStatusDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LienStatusDetailsEntity, DataModel.C13001_LienStatusDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded row copies every member with a matching name, so
                    // fields the caller left unset overwrite the stored values rather than being
                    // skipped.
                    mapper.Map(AccountStatusEntity, objDetails);
                    _unitOfWork.C13001_LienStatusDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
    
}
