/*
 * Stores and reads paid hire detail records by translating between the Entities and DataModel
 * types and writing through the shared unit of work. The single insert copies its five fields by
 * hand and returns the TransId, while the batch insert, reads and update use an AutoMapper
 * configuration built inside each call. Each write ends with one Save. Rows are selected by
 * TransId for the delete and list calls and by GetByID for the single read and the update; misses
 * give null or false.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// This class contains all the operation with Paid Hire Details.
    /// </summary>
    public class C13001_PaidHireDetailsServiceDetails : I13001_PaidHireDetailsServiceDetails
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ holder in the constructor and used for every
        /// repository call and Save below.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_PaidHireDetailsServiceDetails()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies TransId, Date, Amount, Account and RowId into a new row, so any other field is
        /// not stored by this path; a null entity throws on the first property read. Returns the
        /// TransId read from the row after Save.
        /// </summary>
        public string CreatPaidHireDetails(C13001_PaidHireDetailsEntity PaymentDetailsEntity)
        {
            /* This function is used to Create PaidHireDetails */
            DataModel.C13001_PaidHireDetails objPaidHireDetails = new DataModel.C13001_PaidHireDetails
            {
                TransId = PaymentDetailsEntity.TransId,
                Date = PaymentDetailsEntity.Date,
                Amount = PaymentDetailsEntity.Amount,
                Account = PaymentDetailsEntity.Account,
                RowId = PaymentDetailsEntity.RowId,
            };
            this._unitOfWork.C13001_PaidHireDetailsRepository.Insert(objPaidHireDetails);
            _unitOfWork.Save();
            return objPaidHireDetails.TransId;
        }
        /// <summary>
        /// An empty list writes nothing and still returns true, and a null list throws from ToList,
        /// so the result only signals that no exception occurred.
        /// </summary>
        public bool CreatePaidHireDetails(List<C13001_PaidHireDetailsEntity> lstPaymentDetailsEntity)
        {
            /* This function is used to Create PaidHireDetails */
            List<C13001_PaidHireDetailsEntity> lst = lstPaymentDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_PaidHireDetailsEntity, DataModel.C13001_PaidHireDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C13001_PaidHireDetailsEntity>, List<DataModel.C13001_PaidHireDetails>>(lst);

                _unitOfWork.C13001_PaidHireDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes all rows sharing this TransId in one Save; Id "H2" with two matching rows
        /// removes both. An empty string returns false at once, and otherwise the result follows
        /// the null check on what GetMany returns.
        /// </summary>
        public bool DeletePaidHireDetails(string Id)
        {
            /* This function is used to Delete PaidHireDetails */
            bool isDeleted = false;
            if (Id != string.Empty)
            {
                var objPaidHireDetails = _unitOfWork.C13001_PaidHireDetailsRepository.GetMany(p => p.TransId == Id);
                if (objPaidHireDetails != null)
                {
                    _unitOfWork.C13001_PaidHireDetailsRepository.Deletemuliple(objPaidHireDetails);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when the repository has no rows.
        /// </summary>
        public IEnumerable<C13001_PaidHireDetailsEntity> GetAllPaidHireDetails()
        {
            /* This function is used to Get All PaidHireDetails */
            List<DataModel.C13001_PaidHireDetails> lstPaidHireDetails = _unitOfWork.C13001_PaidHireDetailsRepository.GetAll().ToList();
            if (lstPaidHireDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_PaidHireDetails, C13001_PaidHireDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_PaidHireDetails>, List<C13001_PaidHireDetailsEntity>>(lstPaidHireDetails);
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Filters by TransId in memory after loading every row through GetAll and ToList; no match
        /// gives null.
        /// </summary>
        public IEnumerable<C13001_PaidHireDetailsEntity> GetPaidHireDetails(string TransId)
        {
            /* This function is used to Get PaidHireDetails by TransId */
            List<DataModel.C13001_PaidHireDetails> lstPaidHireDetails = _unitOfWork.C13001_PaidHireDetailsRepository.GetAll().ToList().Where(x => x.TransId == TransId).ToList();
            if (lstPaidHireDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_PaidHireDetails, C13001_PaidHireDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_PaidHireDetails>, List<C13001_PaidHireDetailsEntity>>(lstPaidHireDetails.ToList());
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Looks up by the repository key via GetByID, not by TransId; null on a miss.
        /// </summary>
        public C13001_PaidHireDetailsEntity GetPaidHireDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_PaidHireDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_PaidHireDetails, C13001_PaidHireDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_PaidHireDetails, C13001_PaidHireDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key given to GetByID; false comes back when the entity is null or no
        /// row has that key.
        /// </summary>
        public bool UpdatePaidHireDetails(string CompanyId, C13001_PaidHireDetailsEntity PaymentDetailsEntity)
        {
            bool result = false;
            if (PaymentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_PaidHireDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_PaidHireDetailsEntity, DataModel.C13001_PaidHireDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Overwrites the loaded row's matching properties in place rather than making
                    // a new object, so Update and Save persist that row.
                    mapper.Map(PaymentDetailsEntity, objDetails);
                    _unitOfWork.C13001_PaidHireDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
