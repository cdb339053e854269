/*
 * Manages the links between areas and branches through the shared unit of work. Creation copies
 * Branch, AreaId and CompanyId into a new row and saves it. Delete, single read and update each
 * find one row through GetByID with a string key. Listing reads either all rows or the rows for
 * one AreaId. Each read builds its own AutoMapper configuration to turn rows into entity objects
 * and returns null rather than an empty result when nothing is found.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Service for the branches assigned to each area. Each area-to-branch link is a separate row.
    /// </summary>
    public class CUserAreas_BranchesServiceDetails : IUserAreas_BranchesServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CUserAreas_BranchesServiceDetails()
        {
            // The unit of work is taken from the static holder at construction, so this service
            // shares it with the other services built the same way.
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Adds one branch-to-area link. It does not check for an existing identical link, so the
        /// same pair can be stored twice.
        /// </summary>
        public string CreateUserAreas_BranchesDetail(UserAreas_BranchesEntity _USerAssignRoleDetailEntity)
        {
            // Only Branch, AreaId and CompanyId are set. Every other column keeps its default
            // value.
            DataModel.UserAreas_Branches USerAssignRoleDetailRepository = new DataModel.UserAreas_Branches()
            {
                Branch = _USerAssignRoleDetailEntity.Branch,
                AreaId =_USerAssignRoleDetailEntity.AreaId,
                CompanyId=_USerAssignRoleDetailEntity.CompanyId
            };
            _unitOfWork.UserAreas_BranchesRepository.Insert(USerAssignRoleDetailRepository);
            _unitOfWork.Save();
            // Returns the Branch value the caller passed in, not a generated key.
            return USerAssignRoleDetailRepository.Branch;
        }

        

        /// <summary>
        /// Looks up the row by primary key with a string id, which assumes the key of the link
        /// table is a string. It returns false when no such row exists.
        /// </summary>
        public bool DeleteUserAreas_BranchesDetail(string Id)
        {
            bool isDeleted = false;
            // Only the empty string is rejected. A null Id still reaches GetByID.
            if (Id != string.Empty)
            {

                var UserAreas_BranchesRepository = _unitOfWork.UserAreas_BranchesRepository.GetByID(Id);
                if (UserAreas_BranchesRepository != null)
                {
                    _unitOfWork.UserAreas_BranchesRepository.Delete(UserAreas_BranchesRepository);
                    // Save runs right after the single Delete, so the removal is committed before
                    // the method returns true.
                    _unitOfWork.Save();
                    isDeleted = true;
                }

            }

            return isDeleted;
        }

        

        public IEnumerable<UserAreas_BranchesEntity> GetAllUserAreas_BranchesDetail()
        {
            // The whole table is loaded into memory before the empty check.
            List<DataModel.UserAreas_Branches> _UserAreas_BranchesRepositoryList = _unitOfWork.UserAreas_BranchesRepository.GetAll().ToList();
            if (_UserAreas_BranchesRepositoryList != null && _UserAreas_BranchesRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserAreas_Branches, UserAreas_BranchesEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var UserAssignRoleDetailEntity = mapper.Map<List<DataModel.UserAreas_Branches>, List<UserAreas_BranchesEntity>>(_UserAreas_BranchesRepositoryList);
                return UserAssignRoleDetailEntity;
            }
            // An empty table gives null, which matches the other readers.
            return null;
        }


        /// <summary>
        /// Returns every branch linked to the area, or null when there are none.
        /// </summary>
        public IEnumerable<UserAreas_BranchesEntity> GetUserAreas_BranchesDetail(string AreaId)
        {
           
            
                // GetMany is enumerated twice here, once by Any and again by ToList, which may
                // mean two queries.
                var _UserAreas_BranchesRepositoryList = _unitOfWork.UserAreas_BranchesRepository.GetMany(p => p.AreaId == AreaId);
                if (_UserAreas_BranchesRepositoryList.Any())
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<DataModel.UserAreas_Branches, UserAreas_BranchesEntity>().ReverseMap();
                    });

                    IMapper mapper = config.CreateMapper();
                    // ToList turns the query into the List type that the Map call's generic
                    // arguments expect.
                    var UserAreas_BranchesEntity = mapper.Map<List<DataModel.UserAreas_Branches>, List<UserAreas_BranchesEntity>>(_UserAreas_BranchesRepositoryList.ToList());
                    return UserAreas_BranchesEntity;
                }
                return null;
               
            
        }

        public UserAreas_BranchesEntity GetUserAreas_BranchesDetailById(string Id)
        {
            // A missing key yields null from this method, not an exception.
            var objDetails = _unitOfWork.UserAreas_BranchesRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserAreas_Branches, UserAreas_BranchesEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.UserAreas_Branches, UserAreas_BranchesEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The CompanyId argument is passed to GetByID. The row is therefore found by its primary
        /// key value, not by filtering a CompanyId column.
        /// </summary>
        public bool UpdateUserAreas_BranchesDetail(string CompanyId, UserAreas_BranchesEntity _USerAssignRoleDetailEntity)
        {
            bool result = false;
            // A null entity returns false without touching the repository.
            if (_USerAssignRoleDetailEntity != null)
            {
                var objDetails = _unitOfWork.UserAreas_BranchesRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Only the entity-to-row direction is configured, because the map writes
                        // onto an existing row.
                        cfg.CreateMap<UserAreas_BranchesEntity, DataModel.UserAreas_Branches>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // This overload copies onto the already loaded row. Every same-named property
                    // is overwritten, including values the caller left null or default.
                    mapper.Map(_USerAssignRoleDetailEntity, objDetails);
                    _unitOfWork.UserAreas_BranchesRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // False means either the entity was null or no row had that key.
            return result;
        }
    }
}
