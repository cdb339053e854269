/*
 * Creates, reads, updates and deletes module records that pair a ModuleId with a ModuleName and a
 * CompanyId. Each method goes through the UnitOfWork copied from UnitOfWorkOBJ in the constructor,
 * and every write is followed by Save. Reads turn records into ModuleDetailEntity objects with an
 * AutoMapper configuration built fresh on each call, and they return null when nothing matches.
 * Single-key methods pass either an int or a string to GetByID, depending on the method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
    public class ModuleDetailServices: IModuleDetailServices
    {
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Constructor
        /// </summary>
        public ModuleDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// To Create ModuleDetail
        /// </summary>
        /// <param name="_ModuleDetailEntity">Objetct of ModuleDetailEntity</param>
        /// <returns></returns>
        public int CreateModuleDetail(ModuleDetailEntity _ModuleDetailEntity)
        {

            // ModuleId is taken from the input, and that same ModuleId is returned once the insert
            // has been saved.
            ModuleDetail _ModuleDetail = new ModuleDetail()
            {
                ModuleId = _ModuleDetailEntity.ModuleId,

                ModuleName = _ModuleDetailEntity.ModuleName,
                CompanyId=_ModuleDetailEntity.CompanyId
            };

            this._unitOfWork.ModuleDetailRepository.Insert(_ModuleDetail);
            this._unitOfWork.Save();

            return _ModuleDetail.ModuleId;
        }
        /// <summary>
        /// To Get All ModuleDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ModuleDetailEntity> GetAllModuleDetail()
        {
            var _ModuleDetail = _unitOfWork.ModuleDetailRepository.GetAll().ToList();
            if (_ModuleDetail.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<ModuleDetail, ModuleDetailEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<ModuleDetail>, List<ModuleDetailEntity>>(_ModuleDetail);
            }
            return null;
        }
        /// <summary>
        /// To Get the ModuleDetails by Passing ModuleIds
        /// </summary>
        /// <param name="ModuleIds"></param>
        /// <returns></returns>
        public IEnumerable<ModuleDetailEntity> GetModuleDetail(IEnumerable<int> ModuleIds)
        {
            // Keeps the records whose ModuleId is in ModuleIds; for ModuleIds {1, 4}, only modules
            // 1 and 4 come back, and ids with no record are skipped without error.
            var _Modules = _unitOfWork.ModuleDetailRepository.GetMany(p => ModuleIds.Contains(p.ModuleId));

            // An empty ModuleIds list matches nothing, so the method returns null rather than an
            // empty list.
            if (_Modules.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<ModuleDetail, ModuleDetailEntity>().ReverseMap(); }).CreateMapper();
                // ToList materialises the matches before mapping, because the mapper is given List
                // types.
                return _mapper.Map<List<ModuleDetail>, List<ModuleDetailEntity>>(_Modules.ToList());
            }

            return null;
        }

        /// <summary>
        /// To Delete ModuleDetail
        /// </summary>
        /// <param name="ModuleId"></param>
        /// <returns></returns>
        public bool DeleteModuleDetail(int ModuleId)
        {
            bool _result = false;
            // Looks up by the int ModuleId; a missing record leaves the result false and nothing
            // is saved.
            var _ModuleDetail = this._unitOfWork.ModuleDetailRepository.GetByID(ModuleId);

            if (_ModuleDetail != null)
            {
                this._unitOfWork.ModuleDetailRepository.Delete(_ModuleDetail);
                this._unitOfWork.Save();
                _result = true;
            }
            return _result;
        }

        public ModuleDetailEntity GetModuleDetailById(string ModuleId)
        {
            // Here the key arrives as a string, unlike in DeleteModuleDetail, and it is given to
            // GetByID unchanged.
            var objDetails = _unitOfWork.ModuleDetailRepository.GetByID(ModuleId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.ModuleDetail, ModuleDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.ModuleDetail, ModuleDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateModuleDetail(string CompanyId, ModuleDetailEntity _ModuleDetailEntity)
        {
            bool result = false;
            if (_ModuleDetailEntity != null)
            {
                // The CompanyId argument is the key given to GetByID, and the record found is the
                // one that gets overwritten.
                var objDetails = _unitOfWork.ModuleDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Only the entity-to-record map is registered; Map then copies the
                        // same-named properties, ModuleId included, onto the loaded record before
                        // Update and Save.
                        cfg.CreateMap<ModuleDetailEntity, DataModel.ModuleDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(_ModuleDetailEntity, objDetails);
                    _unitOfWork.ModuleDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
