/*
 * Moves address detail records between the Entities types that callers use and the DataModel types
 * stored through the unit of work's address repository. Writes build DataModel objects, either
 * field by field or through an AutoMapper map configured inside the call, hand them to the
 * repository and then call Save; reads fetch DataModel objects and map them back to entities.
 * Records are grouped by MasterName, and the list delete picks single rows by MasterName,
 * MasterType and RowId together. The only state is the unit of work, so the methods need no
 * particular call order.
 */
using AutoMapper;

namespace Services
{
    using System.Collections.Generic;
    using System.Linq;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using Resolver;

    /// <summary>
    /// Implementation of the address info details services interface
    /// </summary>
    public class C10001_AddressInfoDetailsServices : IAddressInfoDetailsServices
    {
        /// <summary>
        /// Unit of work object in private scope
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Reads the static UnitOfWorkOBJ._unitOfWork rather than taking one as a parameter, so
        /// every service built this way works on that same instance.
        /// </summary>
        public C10001_AddressInfoDetailsServices()
        {
             _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// Create address info detail object
        /// </summary>
        /// <param name="AddressInfoDetailsEntity">C10001_AddressInfoDetailsEntity</param>
        /// <returns>string</returns>
        public string CreateAddressInfoDetails(C10001_AddressInfoDetailsEntity AddressInfoDetailsEntity)
        {
            // Copies the listed fields by hand, so any DataModel property not named here is left
            // at its default when the row is inserted.
            C10001_AddressInfoDetails objAddressInfoDetails = new C10001_AddressInfoDetails
            {
                MasterName = AddressInfoDetailsEntity.MasterName,
                MasterType = AddressInfoDetailsEntity.MasterType,
                Salutation = AddressInfoDetailsEntity.Salutation,
                RelationType = AddressInfoDetailsEntity.RelationType,
                RelationName = AddressInfoDetailsEntity.RelationName,
                Address1 = AddressInfoDetailsEntity.Address1,
                Address2 = AddressInfoDetailsEntity.Address2,
                Address3 = AddressInfoDetailsEntity.Address3,
                Address4 = AddressInfoDetailsEntity.Address4,
                City = AddressInfoDetailsEntity.City,              
                District = AddressInfoDetailsEntity.District,
                State = AddressInfoDetailsEntity.State,
                Country = AddressInfoDetailsEntity.Country,
                PIN = AddressInfoDetailsEntity.PIN,
                ContactPerson = AddressInfoDetailsEntity.ContactPerson,
                Telephone = AddressInfoDetailsEntity.Telephone,
                Mobile1 = AddressInfoDetailsEntity.Mobile1,
                Mobile2 = AddressInfoDetailsEntity.Mobile2,
                Email = AddressInfoDetailsEntity.Email,
                AddressType = AddressInfoDetailsEntity.AddressType,
                RowId = AddressInfoDetailsEntity.RowId,
                CompanyId = AddressInfoDetailsEntity.CompanyId
            };
            _unitOfWork.C10001_AddressInfoDetailsRepository.Insert(objAddressInfoDetails);
            _unitOfWork.Save();
            // Returns the caller's own MasterName, not a generated key, so two inserts for the
            // same master return the same string.
            return objAddressInfoDetails.MasterName;
        }

        /// <summary>
        /// Create address info detail objects
        /// </summary>
        /// <param name="lstAddressInfoDetailsEntity">list<lstAddressInfoDetailsEntity></param>
        /// <returns>bool</returns>
        public bool CreateAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetailsEntity)
        {
            // ToList throws ArgumentNullException when the argument is null; an empty list skips
            // mapping, insert and Save but the method still returns true.
            var lstitem = lstAddressInfoDetailsEntity.ToList();
            if (lstitem.Any())
            {
                // The map is configured on each call and covers only the entity-to-DataModel
                // direction, copying every property whose name matches on both types.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AddressInfoDetailsEntity, C10001_AddressInfoDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_AddressInfoDetailsEntity>, List<C10001_AddressInfoDetails>>(lstitem);
                _unitOfWork.C10001_AddressInfoDetailsRepository.InsertMultiple(result);
                _unitOfWork.Save();

            }
            return true;
        }

        /// <summary>
        /// Delete address info detail objects of a master
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>bool</returns>
        public bool DeleteAddressInfoDetails(string MasterName)
        { 
            bool returnResult = false;
            // Only the empty string is refused: a null MasterName does not equal string.Empty and
            // goes on to the query.
            if (MasterName != string.Empty)
            {
                var result = _unitOfWork.C10001_AddressInfoDetailsRepository.GetMany(p => p.MasterName == MasterName);
                // True reports that Deletemuliple and Save ran; the number of matched rows is
                // never checked.
                if (result != null)
                {
                    _unitOfWork.C10001_AddressInfoDetailsRepository.Deletemuliple(result);
                    _unitOfWork.Save();
                    returnResult = true;
                }
            }

            return returnResult;
        }


        /// <summary>
        /// Get all detail object
        /// </summary>
        /// <returns>IEnumerable<C10001_AddressInfoDetailsEntity></returns>
        public IEnumerable<C10001_AddressInfoDetailsEntity> GetAllAddressInfoDetails()
        {
            var AddressInfoDetail = _unitOfWork.C10001_AddressInfoDetailsRepository.GetAll().ToList();

            if (AddressInfoDetail.Any())
            {
                /// define maping for configuration
                var config = new MapperConfiguration(cfg => {
                    // ReverseMap also registers the entity-to-DataModel direction, though only the
                    // DataModel-to-entity mapping is used below.
                    cfg.CreateMap<C10001_AddressInfoDetails, C10001_AddressInfoDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_AddressInfoDetails>, List<C10001_AddressInfoDetailsEntity>>(AddressInfoDetail.ToList());
                return result;
            }
            // Returns null rather than an empty sequence when no rows exist, so callers must test
            // for null before enumerating.
            return null;
        }

        /// <summary>
        /// Get address info details for the master name passed
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>IEnumerable<C10001_AddressInfoDetailsEntity></returns>
        public IEnumerable<C10001_AddressInfoDetailsEntity> GetAddressInfoDetails(string MasterName)
        {
            // Same steps as the full read but limited to rows whose MasterName equals the
            // argument; no match also gives null rather than an empty list.
            var AddressInfoDetail = _unitOfWork.C10001_AddressInfoDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();

            if (AddressInfoDetail.Any())
            {
                /// define maping for configuration
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C10001_AddressInfoDetails, C10001_AddressInfoDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_AddressInfoDetails>, List<C10001_AddressInfoDetailsEntity>>(AddressInfoDetail.ToList());
                return result;
            }
            return null;
        }

        /// <summary>
        /// Deletes stored rows that match any entity in the list on MasterName, MasterType and
        /// RowId, and no other field is compared. For example, entities (A, Customer, 1) and (A,
        /// Customer, 2) remove those two rows and leave (A, Vendor, 1). An empty list returns false
        /// without calling Save.
        /// </summary>
        public bool DeleteAddressInfoDetails(List<C10001_AddressInfoDetailsEntity> lstAddressInfoDetailsEntity)
        {
            bool returnresult = false;
            var lstitem = lstAddressInfoDetailsEntity.ToList();
            if (lstitem.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AddressInfoDetailsEntity, C10001_AddressInfoDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                // The mapped DataModel objects only feed the match predicate below; the rows
                // actually removed are the ones GetMany returns.
                var result = iMapper.Map<List<C10001_AddressInfoDetailsEntity>, List<C10001_AddressInfoDetails>>(lstitem);
                _unitOfWork.C10001_AddressInfoDetailsRepository.Deletemuliple(_unitOfWork.C10001_AddressInfoDetailsRepository.GetMany(p => result.Any(d => d.MasterName == p.MasterName && d.MasterType == p.MasterType && d.RowId == p.RowId)));
                _unitOfWork.Save();
                returnresult = true;
            }
            return returnresult;
        }

        /// <summary>
        /// Looks up one row by the string key handed to GetByID and maps it to an entity; a missing
        /// row yields null.
        /// </summary>
        public C10001_AddressInfoDetailsEntity GetAddressInfoDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_AddressInfoDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AddressInfoDetails, C10001_AddressInfoDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_AddressInfoDetails, C10001_AddressInfoDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the stored row through GetByID with the CompanyId argument, overwrites it in place
        /// from the entity and saves; false means either a null entity or no row for that key.
        /// </summary>
        public bool UpdateAddressInfoDetails(string CompanyId, C10001_AddressInfoDetailsEntity AddressInfoDetailsEntity)
        {
            bool result = false;
            if (AddressInfoDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_AddressInfoDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_AddressInfoDetailsEntity, DataModel.C10001_AddressInfoDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This Map overload writes onto the already loaded objDetails instead of
                    // creating a new object, copying every same-named property, RowId and
                    // CompanyId included.
                    mapper.Map(AddressInfoDetailsEntity, objDetails);
                    _unitOfWork.C10001_AddressInfoDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
