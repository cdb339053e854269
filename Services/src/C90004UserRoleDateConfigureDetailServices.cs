/*
 * Manages user-role date settings, where each row records whether a role in a company may edit
 * dates. Create copies CompanyId, RoleId and CanDateEdit by hand and returns the RoleId it was
 * given. Delete and update load a row by primary key and act only when one exists. Reads return
 * every row or those for one RoleId, mapped with an AutoMapper configuration built on each call.
 * Each change goes through the unit of work obtained at construction and is followed by Save.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public partial interface IUserRoleDateConfigureDetailServices
    {
        /// <summary>
        /// Returns the RoleId that was passed in, not a generated key.
        /// Create UserRoleDateConfigureDetail.
        /// </summary>
        string CreateUserRoleDateConfigureDetail
        (UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity);

        /// <summary>
        /// The parameter is passed to GetByID as the key, so it must hold the row's primary key
        /// value.
        /// Delete UserRoleDateConfigureDetail.
        /// </summary>
        bool DeleteUserRoleDateConfigureDetail
        (string ModuleId);

        /// <summary>
        /// Get all UserRoleDateConfigureDetail.
        /// </summary>
        IEnumerable<UserRoleDateConfigureDetailEntity> GetAllUserRoleDateConfigureDetail();

        IEnumerable<UserRoleDateConfigureDetailEntity> GetUserRoleDateConfigureDetail
        (string RoleId);
    }



    public class UserRoleDateConfigureDetailServices : IUserRoleDateConfigureDetailServices
    {
        /// <summary>
        /// Obtained from UnitOfWorkOBJ when the service is built; all repository calls and Save
        /// here go through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public UserRoleDateConfigureDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateUserRoleDateConfigureDetail
        (UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity)
        {
            // Only three fields are copied, so any other property of the entity is not stored by
            // this method.
            UserRoleDateConfigureDetail UserRoleDateConfigureDetailEntity =
            new UserRoleDateConfigureDetail
            {
                CompanyId = _UserRoleDateConfigureDetailEntity.CompanyId,
                RoleId = _UserRoleDateConfigureDetailEntity.RoleId,
                CanDateEdit=_UserRoleDateConfigureDetailEntity.CanDateEdit
                
            };

            _unitOfWork.UserRoleDateConfigureDetailRepository.Insert
                                        (UserRoleDateConfigureDetailEntity);
            _unitOfWork.Save();
            return UserRoleDateConfigureDetailEntity.RoleId;
        }

        public bool DeleteUserRoleDateConfigureDetail(string ModuleId)
        {
            bool result = false;
            // A null key returns false without a lookup; an empty string still goes to GetByID.
            if (ModuleId != null)
            {
                UserRoleDateConfigureDetail objUserRoleDateConfigureDetail =
                _unitOfWork.UserRoleDateConfigureDetailRepository
                .GetByID(ModuleId);

                // No row for the key returns false and leaves the store untouched.
                if (objUserRoleDateConfigureDetail != null)
                {
                    _unitOfWork.UserRoleDateConfigureDetailRepository
                                     .Delete(objUserRoleDateConfigureDetail);
                    _unitOfWork.Save();
                    result = true;
                }
            }
           
            return result;
        }

        public IEnumerable<UserRoleDateConfigureDetailEntity>
                                        GetAllUserRoleDateConfigureDetail()
        {
            List<UserRoleDateConfigureDetail> UserRoleDateConfigureDetailEntity =
                    _unitOfWork.UserRoleDateConfigureDetailRepository.GetAll().ToList();
            // Loads the whole table into memory first; an empty table returns null, not an empty
            // list.
            if (UserRoleDateConfigureDetailEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap registers the opposite direction too, though this method only
                    // maps model to entity.
                    cfg.CreateMap<UserRoleDateConfigureDetail, UserRoleDateConfigureDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UserRoleDateConfigureDetail>,
                                List<UserRoleDateConfigureDetailEntity>>
                                        (UserRoleDateConfigureDetailEntity);
            }
            return null;
        }

        public IEnumerable<UserRoleDateConfigureDetailEntity> GetUserRoleDateConfigureDetail
        (string RoleId)
        {
            IEnumerable<UserRoleDateConfigureDetail> objUserRoleDateConfigureDetail =
                    _unitOfWork.UserRoleDateConfigureDetailRepository.GetMany
                    (p => p.RoleId == RoleId);
            // An unknown RoleId returns null, so callers must check for null before iterating.
            if (objUserRoleDateConfigureDetail.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<UserRoleDateConfigureDetail, UserRoleDateConfigureDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UserRoleDateConfigureDetail>,
                                    List<UserRoleDateConfigureDetailEntity>>
                                        (objUserRoleDateConfigureDetail.ToList());
            }
            return null;
        }

        public UserRoleDateConfigureDetailEntity GetUserRoleDateConfigureDetailById(string ModuleId)
        {
            // ModuleId is used as the primary key, following the same key rule as the delete
            // above.
            var objDetails = _unitOfWork.UserRoleDateConfigureDetailRepository.GetByID(ModuleId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserRoleDateConfigureDetail, UserRoleDateConfigureDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.UserRoleDateConfigureDetail, UserRoleDateConfigureDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUserRoleDateConfigureDetail(string CompanyId, UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity)
        {
            bool result = false;
            if (_UserRoleDateConfigureDetailEntity != null)
            {
                // CompanyId is handed to GetByID as the key, so it must hold the row's primary key
                // value, which may not be the company column.
                var objDetails = _unitOfWork.UserRoleDateConfigureDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<UserRoleDateConfigureDetailEntity, DataModel.UserRoleDateConfigureDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // The mapper copies every matching property of the entity, nulls included,
                    // over the loaded row. Update and Save then write all of those values back.
                    mapper.Map(_UserRoleDateConfigureDetailEntity, objDetails);
                    _unitOfWork.UserRoleDateConfigureDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
