/*
 * Stores and reads multiple deposit detail records, translating between the Entities and DataModel
 * types and writing through the shared unit of work. CreatMultipleDepositDetails builds one row by
 * hand and returns its TransId, while the batch insert, reads and update build an AutoMapper
 * configuration per call. Every write finishes with a single Save. TransId picks rows for the
 * delete and list calls and GetByID picks them for the single read and the update, with misses
 * reported as null or false.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// This class contains all the operation with MultipleDepositDetails.
    /// </summary>
    public class C13001_MultipleDepositDetailsServices : I13001_MultipleDepositDetailsServices
    {
        /// <summary>
        /// Set in the constructor from the static UnitOfWorkOBJ holder; all repository work and
        /// commits in this class run through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_MultipleDepositDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies eight fields, including AccountNo, MemberNo, AccountType and BodySerialNo, into a
        /// new row; a field left out of this initializer is not stored, and a null entity throws on
        /// the first property read. The returned TransId is read from the row after Save.
        /// </summary>
        public string CreatMultipleDepositDetails(C13001_MultipleDepositDetailsEntity PaymentDetailsEntity)
        {
            /* This function is used to Create MultipleDepositDetailss */
            DataModel.C13001_MultipleDepositDetails objMultipleDepositDetails = new DataModel.C13001_MultipleDepositDetails
            {
                TransId = PaymentDetailsEntity.TransId,
                AccountNo = PaymentDetailsEntity.AccountNo,
                Customer = PaymentDetailsEntity.Customer,
                Amount = PaymentDetailsEntity.Amount,
                MemberNo = PaymentDetailsEntity.MemberNo,
                AccountType = PaymentDetailsEntity.AccountType,
                RowId = PaymentDetailsEntity.RowId,
                BodySerialNo = PaymentDetailsEntity.BodySerialNo,
            };
            this._unitOfWork.C13001_MultipleDepositDetailsRepository.Insert(objMultipleDepositDetails);
            _unitOfWork.Save();
            return objMultipleDepositDetails.TransId;
        }
        /// <summary>
        /// Maps the batch in one call and inserts it with InsertMultiple before a single Save. An
        /// empty list writes nothing and still returns true, and a null list throws from ToList.
        /// </summary>
        public bool CreateMultipleDepositDetails(List<C13001_MultipleDepositDetailsEntity> lstPaymentDetailsEntity)
        {
            /* This function is used to Create MultipleDepositDetails */
            List<C13001_MultipleDepositDetailsEntity> lst = lstPaymentDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_MultipleDepositDetailsEntity, DataModel.C13001_MultipleDepositDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C13001_MultipleDepositDetailsEntity>, List<DataModel.C13001_MultipleDepositDetails>>(lst);

                _unitOfWork.C13001_MultipleDepositDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Removes every row with this TransId together; for example, Id "D5" matching four deposit
        /// rows deletes all four with one Save. An empty string returns false without a lookup, and
        /// otherwise the result follows only the null check on what GetMany returns.
        /// </summary>
        public bool DeleteMultipleDepositDetails(string Id)
        {
            /* This function is used to Delete MultipleDepositDetails */
            bool isDeleted = false;
            if (Id != string.Empty)
            {
                var objMultipleDepositDetails = _unitOfWork.C13001_MultipleDepositDetailsRepository.GetMany(p => p.TransId == Id);
                if (objMultipleDepositDetails != null)
                {
                    _unitOfWork.C13001_MultipleDepositDetailsRepository.Deletemuliple(objMultipleDepositDetails);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Gives null instead of an empty sequence when no rows exist, so callers must test for
        /// null.
        /// </summary>
        public IEnumerable<C13001_MultipleDepositDetailsEntity> GetAllMultipleDepositDetails()
        {
            /* This function is used to Get All MultipleDepositDetails */
            List<DataModel.C13001_MultipleDepositDetails> lstMultipleDepositDetails = _unitOfWork.C13001_MultipleDepositDetailsRepository.GetAll().ToList();
            if (lstMultipleDepositDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-data-model direction, which this
                    // read does not use.
                    cfg.CreateMap<DataModel.C13001_MultipleDepositDetails, C13001_MultipleDepositDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_MultipleDepositDetails>, List<C13001_MultipleDepositDetailsEntity>>(lstMultipleDepositDetails);
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Pulls all rows through GetAll and ToList, then filters by TransId in memory; no matching
        /// row gives null.
        /// </summary>
        public IEnumerable<C13001_MultipleDepositDetailsEntity> GetMultipleDepositDetails(string TransId)
        {
            /* This function is used to Get MultipleDepositDetails by TransId */
            List<DataModel.C13001_MultipleDepositDetails> lstMultipleDepositDetails = _unitOfWork.C13001_MultipleDepositDetailsRepository.GetAll().ToList().Where(x => x.TransId == TransId).ToList();
            if (lstMultipleDepositDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_MultipleDepositDetails, C13001_MultipleDepositDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_MultipleDepositDetails>, List<C13001_MultipleDepositDetailsEntity>>(lstMultipleDepositDetails.ToList());
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Uses GetByID with the repository key, not TransId; null when nothing is found.
        /// </summary>
        public C13001_MultipleDepositDetailsEntity GetMultipleDepositDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_MultipleDepositDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_MultipleDepositDetails, C13001_MultipleDepositDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_MultipleDepositDetails, C13001_MultipleDepositDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID; false means the entity was null or no row has
        /// that key.
        /// </summary>
        public bool UpdateMultipleDepositDetails(string CompanyId, C13001_MultipleDepositDetailsEntity PaymentDetailsEntity)
        {
            bool result = false;
            if (PaymentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_MultipleDepositDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_MultipleDepositDetailsEntity, DataModel.C13001_MultipleDepositDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This Map overload writes the entity's matching properties onto the loaded
                    // row instead of creating a new object, so Update and Save persist the changed
                    // row.
                    mapper.Map(PaymentDetailsEntity, objDetails);
                    _unitOfWork.C13001_MultipleDepositDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
