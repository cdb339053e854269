/*
 * Manages role-right rows that hold per-form permission flags (access, edit, delete, print, SMS,
 * mail) for a role, module, form, company and menu type. Create copies each field by hand and
 * returns the new row's Id. Delete and update look a row up by key and change it only when one
 * exists, calling Save afterwards. Reads return every row or the rows for one RoleId, converted by
 * an AutoMapper configuration built on each call, and return null when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public partial interface IUseRoleRightDetailServices
    {
        /// <summary>
        /// Create UseRoleRightDetail.
        /// </summary>
        int CreateUseRoleRightDetail
        (UseRoleRightDetailEntity _UseRoleRightDetailEntity);

        /// <summary>
        /// Returns true only when a row was found by key and deleted.
        /// Delete UseRoleRightDetail.
        /// </summary>
        bool DeleteUseRoleRightDetail
        (int ModuleId);

        /// <summary>
        /// Returns null when the table is empty.
        /// Get all UseRoleRightDetail.
        /// </summary>
        IEnumerable<UseRoleRightDetailEntity> GetAllUseRoleRightDetail();

        /// <summary>
        /// Get UseRoleRightDetail based on RoleId.
        /// </summary>
        IEnumerable<UseRoleRightDetailEntity> GetUseRoleRightDetail
        (string RoleId);
    }

    public class UseRoleRightDetailServices : IUseRoleRightDetailServices
    {
        /// <summary>
        /// Obtained from UnitOfWorkOBJ at construction; every repository call and Save in this
        /// class use it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public UseRoleRightDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public int CreateUseRoleRightDetail
        (UseRoleRightDetailEntity _UseRoleRightDetailEntity)
        {
            // Eleven fields are copied by hand and Id is not among them, so the caller's Id is
            // ignored and the stored row's Id is returned after Save.
            UseRoleRightDetail UseRoleRightDetailEntity =
            new UseRoleRightDetail
            {
                ModuleId = _UseRoleRightDetailEntity.ModuleId,
                FormId = _UseRoleRightDetailEntity.FormId,
                CompanyId = _UseRoleRightDetailEntity.CompanyId,
                MenuTypeId = _UseRoleRightDetailEntity.MenuTypeId,
                CanAccess = _UseRoleRightDetailEntity.CanAccess,
                CanEdt = _UseRoleRightDetailEntity.CanEdt,
                CanDelete = _UseRoleRightDetailEntity.CanDelete,
                CanAPrint = _UseRoleRightDetailEntity.CanAPrint,
                CanASMS = _UseRoleRightDetailEntity.CanASMS,
                CanMail = _UseRoleRightDetailEntity.CanMail,
                RoleId = _UseRoleRightDetailEntity.RoleId
            };

            _unitOfWork.UseRoleRightDetailRepository.Insert
                                        (UseRoleRightDetailEntity);
            _unitOfWork.Save();
            return UseRoleRightDetailEntity.Id;
        }

        public bool DeleteUseRoleRightDetail(int ModuleId)
        {
            bool result = false;
            // The int is passed to GetByID, so it must equal the primary key; a row whose ModuleId
            // column matches but whose key differs is not found.
            UseRoleRightDetail objUseRoleRightDetail =
                                _unitOfWork.UseRoleRightDetailRepository
                                .GetByID(ModuleId);

            if (objUseRoleRightDetail != null)
            {
                _unitOfWork.UseRoleRightDetailRepository
                                        .Delete(objUseRoleRightDetail);
                _unitOfWork.Save();
                result = true;
            }
            return result;
        }

        public IEnumerable<UseRoleRightDetailEntity>
                                        GetAllUseRoleRightDetail()
        {
            List<UseRoleRightDetail> UseRoleRightDetailEntity =
                    _unitOfWork.UseRoleRightDetailRepository.GetAll().ToList();
            // The table is loaded in full with ToList before Any, so the check and the mapping use
            // the same rows.
            if (UseRoleRightDetailEntity.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // Properties are matched by name; a permission flag whose name differs between
                    // the two types would stay at its default in the result.
                    cfg.CreateMap<UseRoleRightDetail, UseRoleRightDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UseRoleRightDetail>,
                                List<UseRoleRightDetailEntity>>
                                        (UseRoleRightDetailEntity);
            }
            return null;
        }

        public IEnumerable<UseRoleRightDetailEntity> GetUseRoleRightDetail
        (string RoleId)
        {
            IEnumerable<UseRoleRightDetail> objUseRoleRightDetail =
                    _unitOfWork.UseRoleRightDetailRepository.GetMany
                    (p => p.RoleId == RoleId);
            // No rows for the RoleId gives null, so callers must test for null before iterating.
            if (objUseRoleRightDetail.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<UseRoleRightDetail, UseRoleRightDetailEntity>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<UseRoleRightDetail>,
                                    List<UseRoleRightDetailEntity>>
                                        (objUseRoleRightDetail.ToList());
            }
            return null;
        }

        public UseRoleRightDetailEntity GetUseRoleRightDetailById(string ModuleId)
        {
            // A string key is passed to GetByID here, while the delete passes an int.
            var objDetails = _unitOfWork.UseRoleRightDetailRepository.GetByID(ModuleId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UseRoleRightDetail, UseRoleRightDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.UseRoleRightDetail, UseRoleRightDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUseRoleRightDetail(string CompanyId, UseRoleRightDetailEntity _UseRoleRightDetailEntity)
        {
            bool result = false;
            if (_UseRoleRightDetailEntity != null)
            {
                // CompanyId is passed to GetByID as the primary key, so it must hold that key's
                // value.
                var objDetails = _unitOfWork.UseRoleRightDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<UseRoleRightDetailEntity, DataModel.UseRoleRightDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Every matching property of the entity, nulls and Id included, overwrites the
                    // loaded row, so the entity must carry complete values.
                    mapper.Map(_UseRoleRightDetailEntity, objDetails);
                    _unitOfWork.UseRoleRightDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
