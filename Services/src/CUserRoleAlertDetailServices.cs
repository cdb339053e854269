/*
 * Manages the rows that link a user role to an alert, each carrying a Status and a DefaultValue.
 * It converts them between UserRoleAlertDetailEntity and the UserRoleAlertDetail row type. Lists
 * can be read or deleted by role or by alert through GetMany filters, while single-row reads and
 * updates go through GetByID. Every write is committed at once with Save on the shared unit of
 * work. Every read returns null rather than an empty collection when nothing matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Links user roles to alerts; rows can be removed either by role or by alert.
    /// </summary>
    public class CUserRoleAlertDetailServices : IUserRoleAlertDetailServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ holder, so this service works on the same
        /// repositories and pending changes as the other services.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public CUserRoleAlertDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Deletes every alert link for the role; true comes back even when the role had none.
        /// </summary>
        public bool DeleteUserRoleAlertDetailsById(string UserRole)
        {
            // Stays false only for an exactly empty role: "" returns false without touching the
            // repository.
            var result = false;

            // Only the exact empty string is rejected; null still reaches the query.
            if (UserRole != string.Empty)
            {
                // Matches UserRole exactly, so every alert linked to that role is selected.
                var model = _unitOfWork.UserRoleAlertDetailRepository.GetMany(x => x.UserRole == UserRole);

                if (model != null)
                {
                    // The matched links go to one Deletemuliple call and are committed by one
                    // Save.
                    _unitOfWork.UserRoleAlertDetailRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }
            return result;
        }

        /// <summary>
        /// Removes the alert from every role at once.
        /// </summary>
        public bool DeleteUserRoleAlertDetailsByAlert(string AlertID)
        {
            var result = false;

            // As in the role overload, only an exactly empty AlertID is rejected, and null is
            // passed on to the query.
            if (AlertID != string.Empty)
            {
                var model = _unitOfWork.UserRoleAlertDetailRepository.GetMany(x => x.AlertId == AlertID);

                // The null check does not detect an empty match, so an alert linked to no role
                // still returns true.
                if (model != null)
                {
                    _unitOfWork.UserRoleAlertDetailRepository.Deletemuliple(model);
                    _unitOfWork.Save();
                    result = true;

                }

            }
            return result;
        }

        public string InsertIUserRoleAlertDetailServicesDetails(UserRoleAlertDetailEntity UserRoleAlertEntity)
        {
            // Copies the four link fields by hand, and any other property of UserRoleAlertDetail
            // keeps its default.
            UserRoleAlertDetail _objE = new UserRoleAlertDetail
            {
                UserRole = UserRoleAlertEntity.UserRole,
                AlertId = UserRoleAlertEntity.AlertId,
                Status = UserRoleAlertEntity.Status,
                DefaultValue = UserRoleAlertEntity.DefaultValue
                
            };

            _unitOfWork.UserRoleAlertDetailRepository.Insert(_objE);
            // Save commits the new link before the method returns.
            _unitOfWork.Save();
            // Returns the role name, so callers cannot tell which alert row was added.
            return _objE.UserRole;
        }

        /// <summary>
        /// An empty list writes nothing but the method still returns true.
        /// </summary>
        public bool InsertIUserRoleAlertDetailServicesDetails(List<UserRoleAlertDetailEntity> lstUserRoleAlertEntity)
        {
            // ToList throws ArgumentNullException on a null list; otherwise it copies the list for
            // the mapper.
            var searchResults = lstUserRoleAlertEntity.ToList();
            if (searchResults.Any())
            {
                // The configuration is rebuilt on each call and copies properties by matching
                // name.
                var _userRoleAlertDetaileToDataModelMapper = new MapperConfiguration(cfg => cfg.CreateMap<UserRoleAlertDetailEntity, UserRoleAlertDetail>()).CreateMapper();

                var _iEnumerableDataModel = _userRoleAlertDetaileToDataModelMapper.Map<List<UserRoleAlertDetailEntity>, List<UserRoleAlertDetail>>(searchResults);
                // Three entities become three rows, handed to one InsertMultiple and written by
                // the single Save below.
                _unitOfWork.UserRoleAlertDetailRepository.InsertMultiple(_iEnumerableDataModel);
                _unitOfWork.Save();
            }
            return true;
        }

        public IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertDetails(string UserRole)
        {
            // ToList runs the query once, so the Any check and the mapping work on the same
            // materialised rows.
            var searchResults = _unitOfWork.UserRoleAlertDetailRepository.GetMany(x => x.UserRole == UserRole).ToList();
            if (searchResults.Any())
            {
                var _userRoleAlertDataModelToEntityMapper = new MapperConfiguration(cfg => cfg.CreateMap<UserRoleAlertDetail, UserRoleAlertDetailEntity>().ReverseMap()).CreateMapper();
                return _userRoleAlertDataModelToEntityMapper.Map<List<UserRoleAlertDetail>, List<UserRoleAlertDetailEntity>>(searchResults.ToList());
            }
            // A role with no alerts yields null rather than an empty list.
            return null;
        }

        public IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertDetailsbyAlert(string AlertId)
        {
            var searchResults = _unitOfWork.UserRoleAlertDetailRepository.GetMany(x => x.AlertId == AlertId).ToList();
            if (searchResults.Any())
            {
                var _userRoleAlertDataModelToEntityMapper = new MapperConfiguration(cfg => cfg.CreateMap<UserRoleAlertDetail, UserRoleAlertDetailEntity>().ReverseMap()).CreateMapper();
                return _userRoleAlertDataModelToEntityMapper.Map<List<UserRoleAlertDetail>, List<UserRoleAlertDetailEntity>>(searchResults.ToList());
            }
            // An alert assigned to no role yields null; callers must check for it.
            return null;
        }

        /// <summary>
        /// Returns one row found by GetByID, whereas UserRoleAlertDetails returns every row whose
        /// UserRole matches; a missing row gives null.
        /// </summary>
        public UserRoleAlertDetailEntity UserRoleAlertDetailsById(string UserRole)
        {
            var objDetails = _unitOfWork.UserRoleAlertDetailRepository.GetByID(UserRole);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserRoleAlertDetail, UserRoleAlertDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.UserRoleAlertDetail, UserRoleAlertDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUserRoleAlertDetails(string companyId, UserRoleAlertDetailEntity UserRoleAlertEntity)
        {
            bool result = false;
            if (UserRoleAlertEntity != null)
            {
                // The row is located by passing companyId to GetByID rather than the entity's
                // UserRole or AlertId.
                var objDetails = _unitOfWork.UserRoleAlertDetailRepository.GetByID(companyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<UserRoleAlertDetailEntity, DataModel.UserRoleAlertDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // AutoMapper overwrites each same-named property on the loaded row from the
                    // entity, null values included, so the entity must carry every value the row
                    // should keep.
                    mapper.Map(UserRoleAlertEntity, objDetails);
                    _unitOfWork.UserRoleAlertDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False when the entity is null or no row matched, and no Save happens then.
            return result;
        }

        public IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertAllDetails()
        {
            // Loads every link in the table into memory before mapping.
            var lstDetails = _unitOfWork.UserRoleAlertDetailRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserRoleAlertDetail, UserRoleAlertDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.UserRoleAlertDetail>, List<UserRoleAlertDetailEntity>>(lstDetails);
            }
            return null;
        }
    }
}
