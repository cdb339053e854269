/*
 * Stores and reads loan vehicle detail records by mapping between the Entities types and the
 * DataModel types with an AutoMapper configuration built inside each method. Writes map entities
 * to data model rows, pass them to the repository on the shared unit of work and end with one
 * Save, while reads map repository rows back to entities. TransId selects the rows for the delete
 * and list queries, and the single read and the update go through GetByID. Lookups that find
 * nothing give null or false instead of throwing.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// This class contains all the operation with LoanVehicleDetails.
    /// </summary>
    public class C13001_LoanVehicleDetailsServices : IC13001_LoanVehicleDetailsServices
    {
        /// <summary>
        /// Read once from the static UnitOfWorkOBJ holder in the constructor; every repository call
        /// and every Save in this class go through this one object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_LoanVehicleDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Maps the whole batch to data model rows, inserts them through InsertMultiple and commits
        /// once with Save. An empty list writes nothing and still returns true, and a null list
        /// throws from ToList before any write, so a true result only means no exception occurred.
        /// </summary>
        public bool CreateLoanVehicleDetails(List<C13001_LoanVehicleDetailsEntity> lstLoanVehicleDetails)
        {
            /* This function is used to Create LoanVehicleDetails */
            List<C13001_LoanVehicleDetailsEntity> lst = lstLoanVehicleDetails.ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanVehicleDetailsEntity, DataModel.C13001_LoanVehicleDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var objLoanVehicleDetails = iMapper.Map<List<C13001_LoanVehicleDetailsEntity>, List<DataModel.C13001_LoanVehicleDetails>>(lst);

                _unitOfWork.C13001_LoanVehicleDetailsRepository.InsertMultiple(objLoanVehicleDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// A null entity skips the insert and still returns true, so the result does not tell the
        /// caller whether a row was written.
        /// </summary>
        public bool CreateLoanVehicleDetails(C13001_LoanVehicleDetailsEntity LoanVehicleDetailsEntity)
        {
            /* This function is used to Create LoanVehicleDetails */

            var compEntity = LoanVehicleDetailsEntity;

            if (compEntity != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanVehicleDetailsEntity, DataModel.C13001_LoanVehicleDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var objLoanVehicleDetails = iMapper.Map<C13001_LoanVehicleDetailsEntity, DataModel.C13001_LoanVehicleDetails>(compEntity);

                _unitOfWork.C13001_LoanVehicleDetailsRepository.Insert(objLoanVehicleDetails);
                _unitOfWork.Save();
            }
            return true;
        }


        /// <summary>
        /// Removes every row whose TransId equals Id rather than one row by key; for example, Id
        /// "T7" with three matching rows removes all three and commits them with one Save. An empty
        /// string skips the lookup and returns false, and otherwise the result follows only the
        /// null check on what GetMany returns, not how many rows matched.
        /// </summary>
        public bool DeleteLoanVehicleDetails(string Id)
        {
            /* This function is used to Delete LoanVehicleDetails */
            bool isDeleted = false;
            if (Id != string.Empty)
            {
                var objLoanVehicleDetails = _unitOfWork.C13001_LoanVehicleDetailsRepository.GetMany(p => p.TransId == Id);
                if (objLoanVehicleDetails != null)
                {
                    _unitOfWork.C13001_LoanVehicleDetailsRepository.Deletemuliple(objLoanVehicleDetails);
                    _unitOfWork.Save();
                    isDeleted = true;
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Returns null rather than an empty sequence when the repository has no rows, so callers
        /// must check for null before enumerating.
        /// </summary>
        public IEnumerable<C13001_LoanVehicleDetailsEntity> GetAllLoanVehicleDetails()
        {
            /* This function is used to Get All LoanVehicleDetailss */
            List<DataModel.C13001_LoanVehicleDetails> lstLoanVehicleDetails = _unitOfWork.C13001_LoanVehicleDetailsRepository.GetAll().ToList();
            if (lstLoanVehicleDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanVehicleDetails, C13001_LoanVehicleDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_LoanVehicleDetails>, List<C13001_LoanVehicleDetailsEntity>>(lstLoanVehicleDetails);
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// The TransId predicate goes to GetMany, so only matching rows are mapped; two rows with
        /// TransId "T7" give a list of two entities, and no match gives null.
        /// </summary>
        public IEnumerable<C13001_LoanVehicleDetailsEntity> GetLoanVehicleDetails(string TransId)
        {
            /* This function is used to Get LoanVehicleDetails by TransId */
            List<DataModel.C13001_LoanVehicleDetails> lstLoanVehicleDetails = _unitOfWork.C13001_LoanVehicleDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (lstLoanVehicleDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanVehicleDetails, C13001_LoanVehicleDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<DataModel.C13001_LoanVehicleDetails>, List<C13001_LoanVehicleDetailsEntity>>(lstLoanVehicleDetails.ToList());
                return lstEntities;
            }

            return null;
        }

        /// <summary>
        /// Looks up by the repository key through GetByID, not by TransId; a miss returns null.
        /// </summary>
        public C13001_LoanVehicleDetailsEntity GetLoanVehicleDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_LoanVehicleDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanVehicleDetails, C13001_LoanVehicleDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanVehicleDetails, C13001_LoanVehicleDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID and picks the row to change; false comes back
        /// when the entity is null or no row has that key.
        /// </summary>
        public bool UpdateLoanVehicleDetails(string CompanyId, C13001_LoanVehicleDetailsEntity LoanVehicleDetailsEntity)
        {
            bool result = false;
            if (LoanVehicleDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanVehicleDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanVehicleDetailsEntity, DataModel.C13001_LoanVehicleDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This Map overload copies matching properties onto the row already loaded
                    // from the repository instead of creating a new object, so Update and Save
                    // persist the loaded row with the new values.
                    mapper.Map(LoanVehicleDetailsEntity, objDetails);
                    _unitOfWork.C13001_LoanVehicleDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
