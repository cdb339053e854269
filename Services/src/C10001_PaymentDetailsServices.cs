/*
 * Saves and reads payment detail rows, each bound to a TransId and holding account, customer,
 * amount, payment mode and type, transfer type, instrument number, date and details, RowId,
 * BodySerialNo and CompanyId. Methods convert between Entities objects and the DataModel rows in
 * C10001_PaymentDetailsRepository, committing each write through the shared unit of work with an
 * immediate Save. TransId selects a transaction's rows for the bulk delete and the per-transaction
 * read, while GetByID's key serves the single read and the update. Reads yield null rather than an
 * empty list when nothing is found.
 */
namespace Services
{
    using System.Collections.Generic;
    using System.Linq;
    using DataModel.UnitOfWork;
    using DataModel;
    using Entities;
    using AutoMapper;
    public class C10001_PaymentDetailsServices : IPaymentDetailsServices
    {
        /// <summary>
        /// Comes from UnitOfWorkOBJ._unitOfWork when the service is built, so it is the same
        /// instance other code reaches through that member.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_PaymentDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies every field by hand, CompanyId and RowId included, then inserts and saves; the
        /// TransId returned is the caller's own value.
        /// </summary>
        public string CreatePaymentDetails(C10001_PaymentDetailsEntity PaymentDetailsEntity)
        {
            C10001_PaymentDetails objData = new C10001_PaymentDetails()
            {

                TransId = PaymentDetailsEntity.TransId,
                AccountId = PaymentDetailsEntity.AccountId,
                Customer = PaymentDetailsEntity.Customer,
                Amount = PaymentDetailsEntity.Amount,
                PaymentMode = PaymentDetailsEntity.PaymentMode,
                PaymentType = PaymentDetailsEntity.PaymentType,
                TransferType = PaymentDetailsEntity.TransferType,
                InstrumentNo = PaymentDetailsEntity.InstrumentNo,
                InstrumentDate = PaymentDetailsEntity.InstrumentDate,
                InstrumentDetails = PaymentDetailsEntity.InstrumentDetails,
                RowId = PaymentDetailsEntity.RowId,
                BodySerialNo = PaymentDetailsEntity.BodySerialNo,
                CompanyId= PaymentDetailsEntity.CompanyId
            };

            _unitOfWork.C10001_PaymentDetailsRepository.Insert(objData);
            _unitOfWork.Save();
            return objData.TransId;
        }


        /// <summary>
        /// Property names drive the mapping here rather than hand copies. An empty list returns
        /// true with no Save; a null list throws in ToList.
        /// </summary>
        public bool CreatePaymentDetails(List<C10001_PaymentDetailsEntity> lstPaymentDetailsEntity)
        {
            List<C10001_PaymentDetailsEntity> data = lstPaymentDetailsEntity.ToList();

            if (data.Any())
            {

                #region converting database model to entity...

                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_PaymentDetailsEntity, C10001_PaymentDetails>());
                var mapper = config.CreateMapper();

                List<C10001_PaymentDetails> lstModels = mapper.Map<List<C10001_PaymentDetailsEntity>, List<C10001_PaymentDetails>>(data);

                _unitOfWork.C10001_PaymentDetailsRepository.InsertMultiple(lstModels);
                _unitOfWork.Save();
                #endregion
            }
            return true;
        }


        /// <summary>
        /// Id is compared with TransId, so all payment rows of that transaction go. The result is
        /// false only for an empty Id, and true whenever GetMany returns non-null, whether or not
        /// any rows matched.
        /// </summary>
        public bool DeletePaymentDetails(string Id)
        {
            bool blnresult = false;
            if (Id != string.Empty)
            {
                var data = _unitOfWork.C10001_PaymentDetailsRepository.GetMany(p => p.TransId == Id);

                if (data != null)
                {
                    _unitOfWork.C10001_PaymentDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    blnresult = true;
                }
            }
            return blnresult;
        }


        public IEnumerable<C10001_PaymentDetailsEntity> GetAllPaymentDetails()
        {
            List<C10001_PaymentDetails> PaymentDetailsList = _unitOfWork.C10001_PaymentDetailsRepository.GetAll().ToList();
            if (PaymentDetailsList.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_PaymentDetails, C10001_PaymentDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                List<C10001_PaymentDetailsEntity> listPaymentDetails = mapper.Map<List<C10001_PaymentDetails>, List<C10001_PaymentDetailsEntity>>(PaymentDetailsList.ToList<C10001_PaymentDetails>());
                return listPaymentDetails;
            }
            return null;
        }

        /// <summary>
        /// Unlike the other per-TransId reads, every row is loaded with GetAll and ToList first and
        /// then filtered in memory, so the whole table is read on each call.
        /// </summary>
        public IEnumerable<C10001_PaymentDetailsEntity> GetPaymentDetails(string TransId)
        {
            List<C10001_PaymentDetails> PaymentDetailsList = _unitOfWork.C10001_PaymentDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (PaymentDetailsList.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_PaymentDetails, C10001_PaymentDetailsEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                List<C10001_PaymentDetailsEntity> listPaymentDetails = mapper.Map<List<C10001_PaymentDetails>, List<C10001_PaymentDetailsEntity>>(PaymentDetailsList.ToList<C10001_PaymentDetails>());
                return listPaymentDetails;
            }
            return null;
        }

        /// <summary>
        /// One row by repository key, or null.
        /// </summary>
        public C10001_PaymentDetailsEntity GetPaymentDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_PaymentDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PaymentDetails, C10001_PaymentDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_PaymentDetails, C10001_PaymentDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is only the key handed to GetByID. The entity's mapped properties overwrite
        /// the loaded object in place, then Update and Save run; false for a null entity or a key
        /// with no row.
        /// </summary>
        public bool UpdatePaymentDetails(string CompanyId, C10001_PaymentDetailsEntity PaymentDetailsEntity)
        {
            bool result = false;
            if (PaymentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_PaymentDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_PaymentDetailsEntity, DataModel.C10001_PaymentDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(PaymentDetailsEntity, objDetails);
                    _unitOfWork.C10001_PaymentDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
