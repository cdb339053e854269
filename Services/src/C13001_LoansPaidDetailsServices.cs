/*
 * Stores and reads paid loan detail records through the shared unit of work, mapping between the
 * Entities and DataModel types. The single insert copies its fields by hand and returns the
 * TransId, while the batch insert, reads and update build an AutoMapper configuration inside each
 * call, and every write ends with one Save. Rows are chosen by TransId for the delete and list
 * calls and by GetByID for the single read and the update; empty results come back as null or
 * false.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// This class contains all the operation with Loans Paid Details.
    /// </summary>
    public class C13001_LoansPaidDetailsServices : I13001_LoansPaidDetailsServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ holder when the service is built; every repository
        /// call and Save here uses it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoansPaidDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the seven fields one by one into a new data model row, so a field added to both
        /// types is not stored by this path until it is added to this initializer. A null entity
        /// throws on the first property read. Returns the TransId read from the inserted row after
        /// Save.
        /// </summary>
        public string CreatLoansPaidDetailsDetails(C13001_LoansPaidDetailsEntity PaymentDetailsEntity)
        {
            /* This function is used to Create LoansPaidDetailss */
            DataModel.C13001_LoansPaidDetails objLoansPaidDetails = new DataModel.C13001_LoansPaidDetails
            {
                TransId = PaymentDetailsEntity.TransId,
                Date = PaymentDetailsEntity.Date,
                Amount = PaymentDetailsEntity.Amount,
                Principle = PaymentDetailsEntity.Principle,
                Intesest = PaymentDetailsEntity.Intesest,
                AdditionalIntesest = PaymentDetailsEntity.AdditionalIntesest,
                RowId = PaymentDetailsEntity.RowId,
            };
            this._unitOfWork.C13001_LoansPaidDetailsEntityRepository.Insert(objLoansPaidDetails);
            _unitOfWork.Save();
            return objLoansPaidDetails.TransId;
        }
        /// <summary>
        /// An empty list writes nothing but still returns true, and a null list throws from ToList,
        /// so true only means no exception occurred.
        /// </summary>
        public bool CreateLoansPaidDetailsDetails(List<C13001_LoansPaidDetailsEntity> lstPaymentDetailsEntity)
        {
            /* This function is used to Create LoansPaidDetails */
            List<C13001_LoansPaidDetailsEntity> lst = lstPaymentDetailsEntity.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoansPaidDetailsEntity, DataModel.C13001_LoansPaidDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var objLoansPaidDetailss = iMapper.Map<List<C13001_LoansPaidDetailsEntity>, List<DataModel.C13001_LoansPaidDetails>>(lst);

                _unitOfWork.C13001_LoansPaidDetailsEntityRepository.InsertMultiple(objLoansPaidDetailss);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes all rows sharing the given TransId in one Save, not a single row by key; an
        /// empty string returns false without a lookup, and true follows only from GetMany
        /// returning a non-null result.
        /// </summary>
        public bool DeleteLoansPaidDetailsDetails(string Id)
        {
            /* This function is used to Delete LoansPaidDetails */
            bool isDeleted = false;
            if (Id != string.Empty)
            {
                var objLoansPaidDetails = _unitOfWork.C13001_LoansPaidDetailsEntityRepository.GetMany(p => p.TransId == Id);
                if (objLoansPaidDetails != null)
                {
                    _unitOfWork.C13001_LoansPaidDetailsEntityRepository.Deletemuliple(objLoansPaidDetails);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the repository holds no rows.
        /// </summary>
        public IEnumerable<C13001_LoansPaidDetailsEntity> GetAllLoansPaidDetailsDetails()
        {
            /* This function is used to Get All LoansPaidDetails */
            List<DataModel.C13001_LoansPaidDetails> lstLoansPaidDetails = _unitOfWork.C13001_LoansPaidDetailsEntityRepository.GetAll().ToList();
            if (lstLoansPaidDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoansPaidDetails, C13001_LoansPaidDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_LoansPaidDetails>, List<C13001_LoansPaidDetailsEntity>>(lstLoansPaidDetails);
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Loads every row with GetAll, then filters by TransId in memory with LINQ to Objects
        /// after ToList; for instance, two rows with TransId "P3" give two entities, and no match
        /// gives null.
        /// </summary>
        public IEnumerable<C13001_LoansPaidDetailsEntity> GetLoansPaidDetailsDetails(string TransId)
        {
            /* This function is used to Get LoansPaidDetails by TransId */
            List<DataModel.C13001_LoansPaidDetails> lstLoansPaidDetails = _unitOfWork.C13001_LoansPaidDetailsEntityRepository.GetAll().ToList().Where(x => x.TransId == TransId).ToList();
            if (lstLoansPaidDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoansPaidDetails, C13001_LoansPaidDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_LoansPaidDetails>, List<C13001_LoansPaidDetailsEntity>>(lstLoansPaidDetails.ToList());
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Reads by the repository key through GetByID rather than by TransId; a miss returns null.
        /// </summary>
        public C13001_LoansPaidDetailsEntity GetLoansPaidDetailsDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoansPaidDetailsEntityRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoansPaidDetails, C13001_LoansPaidDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoansPaidDetails, C13001_LoansPaidDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key given to GetByID for the row to change; false comes back when the
        /// entity is null or that key finds no row.
        /// </summary>
        public bool UpdateLoansPaidDetailsDetails(string CompanyId, C13001_LoansPaidDetailsEntity PaymentDetailsEntity)
        {
            bool result = false;
            if (PaymentDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoansPaidDetailsEntityRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoansPaidDetailsEntity, DataModel.C13001_LoansPaidDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies the entity's matching properties onto the loaded row in place, so
                    // Update and Save write the loaded object with the new values.
                    mapper.Map(PaymentDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoansPaidDetailsEntityRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
