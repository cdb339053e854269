/*
 * Stores module and submodule detail rows. It can create a row from an entity, clear every row,
 * read one row by key or all rows, and change one row's submodule id. Every repository call goes
 * through the unit of work held in the static UnitOfWorkOBJ field, and each write is followed by
 * Save. Reads become ModuleSubModuleDetailEntity objects through an AutoMapper map built per call;
 * ReverseMap also registers the opposite direction, which these methods do not use.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;
using Entities;
using DataModel;

namespace Services
{
    public class ModuleSubModuleDetailServices : IModuleSubModuleDetailServices
    {
        /// <summary>
        /// Shared with the other services that take the same static instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public ModuleSubModuleDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateModuleSubModuleDetail(ModuleSubModuleDetailEntity ModuleSubModuleDetailEntity)
        {
            var _ModuleSubModuleDetail = new DataModel.ModuleSubModuleDetail
            {
                SubModuleId=ModuleSubModuleDetailEntity.SubModuleId
            };

            _unitOfWork.ModuleSubModuleDetailRepository.Insert(_ModuleSubModuleDetail);
            _unitOfWork.Save();
            // Only SubModuleId is set on the new row, and it is returned as text after the save.
            return _ModuleSubModuleDetail.SubModuleId.ToString();
        }

        public bool DeleteModuleSubModuleDetail()
        {
            var IsDeleted = false;
            var key = _unitOfWork.ModuleSubModuleDetailRepository.GetAll();
            // An empty table returns false, so true means rows were found and passed to
            // Deletemuliple in one call followed by a single Save.
            if (key != null&& key.ToList().Count>0)
            {
                _unitOfWork.ModuleSubModuleDetailRepository.Deletemuliple(key);
                _unitOfWork.Save();
                IsDeleted = true;
            }
            return IsDeleted;
        }

        public ModuleSubModuleDetailEntity GetModuleSubModuleDetailById(int ReleaseNumber)
        {
            // ReleaseNumber is passed straight to GetByID as the key, and a key with no row gives
            // null.
            var key = _unitOfWork.ModuleSubModuleDetailRepository.GetByID(ReleaseNumber);
            if (key != null)
            {
                var config = new MapperConfiguration(
                           cfg => cfg.CreateMap<DataModel.ModuleSubModuleDetail, ModuleSubModuleDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();

                var mstEntity = mapper.Map<DataModel.ModuleSubModuleDetail, ModuleSubModuleDetailEntity>(key);
                return mstEntity;
            }

            return null;
        }
        public IEnumerable<ModuleSubModuleDetailEntity> GetAllModuleSubModuleDetail()
        {
            var mstEntity = _unitOfWork.ModuleSubModuleDetailRepository.GetAll().ToList();
            if (mstEntity.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.ModuleSubModuleDetail, ModuleSubModuleDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var moduleSubModuleEntities = mapper.Map<List<DataModel.ModuleSubModuleDetail>, List<ModuleSubModuleDetailEntity>>(mstEntity);
                return moduleSubModuleEntities;
            }

            // With no rows this returns null rather than an empty sequence.
            return null;
        }

       

        public bool UpdateModuleSubModuleDetail(int ReleaseNumber, ModuleSubModuleDetailEntity ModuleSubModuleDetailEntity)
        {
            var isUpdated = false;
            // A null entity or an unknown key leaves the store untouched and returns false.
            // Otherwise only SubModuleId is copied onto the stored row before Update and Save.
            if (ModuleSubModuleDetailEntity != null)
            {
                var mstEntity = _unitOfWork.ModuleSubModuleDetailRepository.GetByID(ReleaseNumber);
                if (mstEntity != null)
                {
                    mstEntity.SubModuleId = ModuleSubModuleDetailEntity.SubModuleId;
                    _unitOfWork.ModuleSubModuleDetailRepository.Update(mstEntity);
                    _unitOfWork.Save();
                    isUpdated = true;
                }
            }
            return isUpdated;
        }
    }
}
