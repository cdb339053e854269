/*
 * Stores and reads customer property rows, converting between Entities objects and the DataModel
 * rows held in the shared unit of work's C13001_CustomerPropertyDetailsRepository. MasterName
 * serves as the grouping value: the single create returns it, and both the string delete and the
 * filtered read match on it. Writes stage rows through the repository and commit with one Save per
 * call. They use either hand-copied fields or an AutoMapper configuration built inside the method.
 * A second delete takes whole rows and removes every stored row that equals one of them field by
 * field, and reads return null when nothing is found.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C13001_CustomerPropertyDetailsServices : I13001_CustomerPropertyDetailsServices
    {
        /// <summary>
        /// Assigned once from the shared static holder, and used by every method for repository
        /// access and Save.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C13001_CustomerPropertyDetailsServices()
        {
            // Uses the instance held by the static UnitOfWorkOBJ._unitOfWork when the service is
            // constructed.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateCustomerPropertyDetails(C13001_CustomerPropertyDetailsEntity CustomerPropertyDetailsEntity)
        {
            // Copies thirteen named fields by hand. MemberNo, MemberName, Relation and
            // ValueOfProperty exist on the model but are not set here, so they keep their
            // defaults. The list overload, by contrast, maps every property whose name matches.
            C13001_CustomerPropertyDetails gt = new C13001_CustomerPropertyDetails
            {
                MasterName = CustomerPropertyDetailsEntity.MasterName,
                MasterType = CustomerPropertyDetailsEntity.MasterType,
                SurveyNo = CustomerPropertyDetailsEntity.SurveyNo,
                NoOfAcers = CustomerPropertyDetailsEntity.NoOfAcers,
                Others1 = CustomerPropertyDetailsEntity.Others1,
                Others2 = CustomerPropertyDetailsEntity.Others2,
                VillageName = CustomerPropertyDetailsEntity.VillageName,
                Others3 = CustomerPropertyDetailsEntity.Others3,
                PassBookNo = CustomerPropertyDetailsEntity.PassBookNo,
                East = CustomerPropertyDetailsEntity.East,
                West = CustomerPropertyDetailsEntity.West,
                North = CustomerPropertyDetailsEntity.North,
                South = CustomerPropertyDetailsEntity.South,
            };
            _unitOfWork.C13001_CustomerPropertyDetailsRepository.Insert(gt);
            _unitOfWork.Save();
            // Returns the MasterName of the inserted row, which is the value the other methods
            // filter on.
            return gt.MasterName;
        }

        public bool CreateCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntity)
        {
            // A null list throws in ToList. An empty list inserts nothing and still reports true.
            List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntities = lstCustomerPropertyDetailsEntity.ToList();
            if (lstCustomerPropertyDetailsEntities.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_CustomerPropertyDetailsEntity, C13001_CustomerPropertyDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var lstModels = iMapper.Map<List<C13001_CustomerPropertyDetailsEntity>, List<C13001_CustomerPropertyDetails>>(lstCustomerPropertyDetailsEntities);

                // The whole mapped list is staged at once and committed by the single Save below.
                _unitOfWork.C13001_CustomerPropertyDetailsRepository.InsertMultiple(lstModels);

                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteCustomerPropertyDetails(string Id)
        {
            bool result = false;
            // The empty string is rejected, but any other Id is used as a MasterName filter. Every
            // row with that MasterName is therefore removed, not just a single row by key.
            if(Id !=string.Empty)
            {
                var storedRows = _unitOfWork.C13001_CustomerPropertyDetailsRepository.GetMany(p => p.MasterName == Id);
                // A non-null result is enough to proceed, so true is returned even when no row had
                // that MasterName.
                if(storedRows != null)
                {
                    _unitOfWork.C13001_CustomerPropertyDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public bool DeleteCustomerPropertyDetails(List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetailsEntity)
        {
            bool result = false;
            // A null list throws here. An empty list leaves the result false and deletes nothing,
            // whereas the create overload returns true on an empty list.
            List<C13001_CustomerPropertyDetailsEntity> lstPropertyEntities = lstCustomerPropertyDetailsEntity.ToList();
            if (lstPropertyEntities.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_CustomerPropertyDetailsEntity, C13001_CustomerPropertyDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // Mapping to models gives the comparison below the same property set that the
                // stored rows have. A given row that equals two stored rows in every compared
                // field removes both, because the comparison does not tell duplicates apart.
                var lstModels = iMapper.Map<List<C13001_CustomerPropertyDetailsEntity>, List<C13001_CustomerPropertyDetails>>(lstPropertyEntities);

                // The given rows carry no Id, so the stored rows equal to them are the ones removed.
                _unitOfWork.C13001_CustomerPropertyDetailsRepository.Deletemuliple(_unitOfWork.C13001_CustomerPropertyDetailsRepository.GetMany(p => lstModels.Any(e =>
                    e.MasterName == p.MasterName && e.MasterType == p.MasterType && e.SurveyNo == p.SurveyNo && e.NoOfAcers == p.NoOfAcers && e.Others1 == p.Others1 && e.Others2 == p.Others2
                    && e.Others3 == p.Others3 && e.VillageName == p.VillageName && e.PassBookNo == p.PassBookNo && e.East == p.East && e.West == p.West && e.North == p.North
                    && e.South == p.South && e.MemberNo == p.MemberNo && e.MemberName == p.MemberName && e.Relation == p.Relation && e.ValueOfProperty == p.ValueOfProperty)));

                // The result becomes true once Save runs, whether one, many or no stored rows
                // matched.
                _unitOfWork.Save();
                result = true;

            }
            return result;
        }

        public IEnumerable<C13001_CustomerPropertyDetailsEntity> GetAllCustomerPropertyDetails()
        {
            // Loads every row. An empty table returns null, not an empty sequence.
            var CustomerPropertyDetails = _unitOfWork.C13001_CustomerPropertyDetailsRepository.GetAll().ToList();
            if (CustomerPropertyDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_CustomerPropertyDetails, C13001_CustomerPropertyDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_CustomerPropertyDetails>, List<C13001_CustomerPropertyDetailsEntity>>(CustomerPropertyDetails);
                return lstEntities;
            }
            return null;
        }

        public IEnumerable<C13001_CustomerPropertyDetailsEntity> GetCustomerPropertyDetails(string TransId)
        {
            // The argument is compared with MasterName, the same field the single create returns
            // and the string delete filters on. All matching rows are loaded once by ToList.
            var CustomerPropertyDetails = _unitOfWork.C13001_CustomerPropertyDetailsRepository.GetMany(p => p.MasterName == TransId).ToList();
            if (CustomerPropertyDetails.Any())
            {
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C13001_CustomerPropertyDetails, C13001_CustomerPropertyDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var lstEntities = iMapper.Map<List<C13001_CustomerPropertyDetails>, List<C13001_CustomerPropertyDetailsEntity>>(CustomerPropertyDetails.ToList());
                return lstEntities;
            }
            // Null means no row has that MasterName.
            return null;
        }

        public C13001_CustomerPropertyDetailsEntity GetCustomerPropertyDetailsById(string Id)
        {
            // Looks the row up by its table key using Id. A missing row gives null rather than an
            // exception.
            var objDetails = _unitOfWork.C13001_CustomerPropertyDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_CustomerPropertyDetails, C13001_CustomerPropertyDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_CustomerPropertyDetails, C13001_CustomerPropertyDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateCustomerPropertyDetails(string CompanyId, C13001_CustomerPropertyDetailsEntity CustomerPropertyDetailsEntity)
        {
            bool result = false;
            if (CustomerPropertyDetailsEntity != null)
            {
                // The stored row is chosen by the key passed as CompanyId. The entity only
                // supplies the new values.
                var objDetails = _unitOfWork.C13001_CustomerPropertyDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_CustomerPropertyDetailsEntity, DataModel.C13001_CustomerPropertyDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Writes the entity's matching properties onto the loaded row in place, so
                    // null or default values in the entity overwrite the stored ones.
                    mapper.Map(CustomerPropertyDetailsEntity, objDetails);
                    _unitOfWork.C13001_CustomerPropertyDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False when the entity is null or when no row has that key.
            return result;
        }
    }
}
