/*
 * Maps SMS transaction detail entities to and from DataModel rows, and stores them through a
 * repository on a shared UnitOfWork. Every method uses the instance the constructor picks up from
 * UnitOfWorkOBJ, so CreateUOFWOBJ.CreateUnitofWorkObject must have set it beforehand. Writes copy
 * fields one by one and call Save straight away. Reads fetch rows, turn them into entity lists
 * with an AutoMapper configuration built on each call, and return null instead of an empty list
 * when nothing matches.
 */
using Entities;

using AutoMapper;

using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_SMSTransactionDetailsServices : ISmsTransactionDetailsServices
    {
        /// <summary>
        /// Captured once at construction, so a later CreateUnitofWorkObject call that replaces the
        /// static instance does not reach an existing service object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_SMSTransactionDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateSMSTransactionDetails(C10001_SMSTransactionDetailsEntity SMSTransactionDetailsEntity)
        {
            // The ten fields are copied by hand, so a new column must be added both here and in
            // UpdateSMSTransactionDetails.
            var Obj = new DataModel.C10001_SMSTransactionDetails
            {
                CompanyId = SMSTransactionDetailsEntity.CompanyId,
                Transaction = SMSTransactionDetailsEntity.Transaction,
                Phone1 = SMSTransactionDetailsEntity.Phone1,
                Message1 = SMSTransactionDetailsEntity.Message1,
                Phone2 = SMSTransactionDetailsEntity.Phone2,
                Message2 = SMSTransactionDetailsEntity.Message2,
                MessageType = SMSTransactionDetailsEntity.MessageType,
                IsDPhone1 = SMSTransactionDetailsEntity.IsDPhone1,
                IsDPhone2 = SMSTransactionDetailsEntity.IsDPhone2,
                SetLanguage = SMSTransactionDetailsEntity.SetLanguage,
            };
            _unitOfWork.C10001_SMSTransactionDetailsRepository.Insert(Obj);
            _unitOfWork.Save();
            // Returns the CompanyId the caller supplied, not any key generated by the insert.
            return Obj.CompanyId;
        }

        public bool DeleteSMSTransactionDetails(string Companyid)
        {
            bool isRowDeleted = false;
            // An empty id skips the query entirely, and the method returns false.
            if (Companyid!=string.Empty)
            {
                var objResult = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetMany(p => p.CompanyId == Companyid);
                // isRowDeleted becomes true whenever GetMany returns a non-null result, even one
                // with no rows, so true does not prove that anything was removed.
                if (objResult != null)
                {
                    _unitOfWork.C10001_SMSTransactionDetailsRepository.Deletemuliple(objResult);
                    _unitOfWork.Save();
                    isRowDeleted = true;
                }
            }

            return isRowDeleted;
        }

        public bool DeleteSMSTransactionMessageDetails(string Transaction, string MessageType)
        {
            bool isRowDeleted = false;
            if (Transaction != string.Empty)
            {
                var objResult = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetMany(p => (p.Transaction == Transaction && p.MessageType == MessageType));
                if (objResult != null)
                {
                    // ToList takes a snapshot of the matches before deleting. Save runs inside the
                    // loop, so each row is committed separately, and a failure midway leaves the
                    // earlier deletes in place.
                    foreach (var objResultitem in objResult.ToList())
                    {
                        _unitOfWork.C10001_SMSTransactionDetailsRepository.Delete(objResultitem);
                        _unitOfWork.Save();
                    }
                    isRowDeleted = true;
                }

            }

            return isRowDeleted;
        }

        public IEnumerable<C10001_SMSTransactionDetailsEntity> GetAllSMSTransactionDetails()
        {
            var objResult = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetAll().ToList();
            // An empty table yields null rather than an empty sequence, so callers must test for
            // null before enumerating.
            if (objResult.Any())
            {
                // The mapping is rebuilt on every call and maps the row and entity properties by
                // name.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_SMSTransactionDetails, C10001_SMSTransactionDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                var objVM = mapper.Map<List<DataModel.C10001_SMSTransactionDetails>, List<C10001_SMSTransactionDetailsEntity>>(objResult);
                return objVM;
            }

            return null;

        }

        public IEnumerable<C10001_SMSTransactionDetailsEntity> GetSMSTransactionDetails(string Companyid)
        {
            var objResult = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetMany(p => p.Transaction == Companyid).ToList();
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_SMSTransactionDetails, C10001_SMSTransactionDetailsEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();

                var objVM = mapper.Map<List<DataModel.C10001_SMSTransactionDetails>, List<C10001_SMSTransactionDetailsEntity>>(objResult.ToList());
                return objVM;
            }

            return null;
        }

        public IEnumerable<C10001_SMSTransactionDetailsEntity> GetSMSTransactionMessageDetails(string Transaction, string MessageType)
        {
            var objResult = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetMany(p => (p.Transaction == Transaction && p.MessageType == MessageType)).ToList();
            // As with the other reads, no matching pair of Transaction and MessageType gives null
            // rather than an empty list.
            if (objResult.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_SMSTransactionDetails, C10001_SMSTransactionDetailsEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();

                var objVM = mapper.Map<List<DataModel.C10001_SMSTransactionDetails>, List<C10001_SMSTransactionDetailsEntity>>(objResult.ToList());
                return objVM;
            }

            return null;
        }

        public bool UpdateSMSTransactionDetails(string Transaction, string MessageType, C10001_SMSTransactionDetailsEntity SMSTransactionDetailsEntity)
        {
            bool isRowUpdated = false;
            // A null entity returns false without touching the store.
            if (SMSTransactionDetailsEntity != null)
            {
                // The row is looked up by GetByID with Transaction as the key. When nothing is
                // found, the method returns false and saves nothing.
                var Obj = _unitOfWork.C10001_SMSTransactionDetailsRepository.GetByID(Transaction);


                if (Obj != null)
                {
                    // All ten columns are overwritten from the entity, including CompanyId and
                    // Transaction themselves. Fields left null in the entity therefore overwrite
                    // stored values.
                    Obj.CompanyId = SMSTransactionDetailsEntity.CompanyId;
                    Obj.Transaction = SMSTransactionDetailsEntity.Transaction;
                    Obj.Phone1 = SMSTransactionDetailsEntity.Phone1;
                    Obj.Message1 = SMSTransactionDetailsEntity.Message1;
                    Obj.Phone2 = SMSTransactionDetailsEntity.Phone2;
                    Obj.Message2 = SMSTransactionDetailsEntity.Message2;
                    Obj.MessageType = SMSTransactionDetailsEntity.MessageType;
                    Obj.IsDPhone1 = SMSTransactionDetailsEntity.IsDPhone1;
                    Obj.IsDPhone2 = SMSTransactionDetailsEntity.IsDPhone2;
                    Obj.SetLanguage = SMSTransactionDetailsEntity.SetLanguage;

                    _unitOfWork.C10001_SMSTransactionDetailsRepository.Update(Obj);
                    _unitOfWork.Save();
                    isRowUpdated = true;
                }
            }

            return isRowUpdated;
        }
    }
}
