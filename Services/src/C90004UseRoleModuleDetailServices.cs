/*
 * Manages role-to-module rows that record a ModuleId, a companyId, a CanSelect flag and a RoleId
 * for a role. Creates copy fields by hand and return the new row's Id. Deletes and updates load a
 * row by key first and act only when one is found. Reads filter by RoleId or load the whole table,
 * then convert with an AutoMapper configuration built on each call. Every change goes through the
 * unit of work obtained at construction and is followed by Save.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public partial interface IUseRoleModuleDetailServices
    {
        /// <summary>
        /// Returns the Id of the new row, which is read only after Save has run.
        /// Create UseRoleModuleDetail.
        /// </summary>
        int CreateUseRoleModuleDetail
        (UseRoleModuleDetailEntity _UseRoleModuleDetailEntity);

        /// <summary>
        /// Delete UseRoleModuleDetail.
        /// </summary>
        bool DeleteUseRoleModuleDetail
        (int ModuleId);

        /// <summary>
        /// Returns null, not an empty list, when no rows exist, so callers must check for null
        /// before iterating.
        /// Get all UseRoleModuleDetail.
        /// </summary>
        IEnumerable<UseRoleModuleDetailEntity> GetAllUseRoleModuleDetail();

        /// <summary>
        /// Matches RoleId by exact string equality and returns null when the role has no rows.
        /// Get UseRoleModuleDetail based on RoleId.
        /// </summary>
        IEnumerable<UseRoleModuleDetailEntity> GetUseRoleModuleDetail
        (string RoleId);
    }

    public class UseRoleModuleDetailServices : IUseRoleModuleDetailServices
    {
        /// <summary>
        /// Obtained from UnitOfWorkOBJ when the service is constructed; all repository access and
        /// Save in this class use it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public UseRoleModuleDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public int CreateUseRoleModuleDetail
        (UseRoleModuleDetailEntity _UseRoleModuleDetailEntity)
        {
            // The initializer never sets Id, so any Id on the incoming entity is ignored and the
            // returned value comes from the stored row.
            UseRoleModuleDetail UseRoleModuleDetailEntity =
            new UseRoleModuleDetail
            {
                ModuleId = _UseRoleModuleDetailEntity.ModuleId,
                companyId = _UseRoleModuleDetailEntity.companyId,
                CanSelect = _UseRoleModuleDetailEntity.CanSelect,
                RoleId = _UseRoleModuleDetailEntity.RoleId
            };

            _unitOfWork.UseRoleModuleDetailRepository.Insert
                                        (UseRoleModuleDetailEntity);
            _unitOfWork.Save();
            return UseRoleModuleDetailEntity.Id;
        }

        public bool DeleteUseRoleModuleDetail(int ModuleId)
        {
            bool result = false;
            // ModuleId is passed to GetByID, so it finds a row only when it equals the primary
            // key, not when it merely matches the ModuleId column.
            UseRoleModuleDetail objUseRoleModuleDetail =
                                _unitOfWork.UseRoleModuleDetailRepository
                                .GetByID(ModuleId);

            // A missing row returns false with no Save.
            if (objUseRoleModuleDetail != null)
            {
                _unitOfWork.UseRoleModuleDetailRepository
                                        .Delete(objUseRoleModuleDetail);
                _unitOfWork.Save();
                result = true;
            }
            return result;
        }

        public IEnumerable<UseRoleModuleDetailEntity>
                                        GetAllUseRoleModuleDetail()
        {
            List<UseRoleModuleDetail> UseRoleModuleDetailEntity =
                    _unitOfWork.UseRoleModuleDetailRepository.GetAll().ToList();
            if (UseRoleModuleDetailEntity.Any())
            {
                // ReverseMap adds the entity-to-model direction as well, though only
                // model-to-entity is used here.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<UseRoleModuleDetail, UseRoleModuleDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UseRoleModuleDetail>,
                                List<UseRoleModuleDetailEntity>>
                                        (UseRoleModuleDetailEntity);
            }
            return null;
        }

        public IEnumerable<UseRoleModuleDetailEntity> GetUseRoleModuleDetail
        (string RoleId)
        {
            IEnumerable<UseRoleModuleDetail> objUseRoleModuleDetail =
                    _unitOfWork.UseRoleModuleDetailRepository.GetMany
                    (p => p.RoleId == RoleId);
            // An unknown RoleId returns null, not an empty list.
            if (objUseRoleModuleDetail.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<UseRoleModuleDetail, UseRoleModuleDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UseRoleModuleDetail>,
                                    List<UseRoleModuleDetailEntity>>
                                        (objUseRoleModuleDetail.ToList());
            }
            return null;
        }

        public UseRoleModuleDetailEntity GetUseRoleModuleDetailById(string ModuleId)
        {
            // Takes a string key, unlike the int key the delete above uses; both are passed
            // straight to GetByID.
            var objDetails = _unitOfWork.UseRoleModuleDetailRepository.GetByID(ModuleId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UseRoleModuleDetail, UseRoleModuleDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.UseRoleModuleDetail, UseRoleModuleDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUseRoleModuleDetail(string CompanyId, UseRoleModuleDetailEntity _UseRoleModuleDetailEntity)
        {
            bool result = false;
            if (_UseRoleModuleDetailEntity != null)
            {
                // CompanyId is used as the primary key for GetByID, so it must hold that key's
                // value rather than a company code.
                var objDetails = _unitOfWork.UseRoleModuleDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<UseRoleModuleDetailEntity, DataModel.UseRoleModuleDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // All matching properties, including nulls and Id, are copied from the entity
                    // over the loaded row before Update and Save.
                    mapper.Map(_UseRoleModuleDetailEntity, objDetails);
                    _unitOfWork.UseRoleModuleDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
