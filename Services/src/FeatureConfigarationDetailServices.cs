/*
 * Handles create, read, update and delete for feature configuration records, each tied to a
 * ParentId and a ModuleId and holding a Status and a DefaultValue. All methods use the UnitOfWork
 * copied from UnitOfWorkOBJ in the constructor, and every write calls the repository and then
 * Save. Reads map records to FeatureConfigarationDetailEntity through an AutoMapper configuration
 * built on each call, and they return null when nothing is found. The key arrives as a string for
 * lookup and delete and as an int for update, and delete converts its string with Convert.ToInt32
 * before the lookup.
 */
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
    public  class FeatureConfigarationDetailServices:IFeatureConfigarationDetailServices
    {
        private readonly UnitOfWork _unitOfWork;
        /// <summary>
        /// constructor
        /// </summary>
        public FeatureConfigarationDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// To Create FeatureConfigarationDetail
        /// </summary>
        /// <param name="featureConfigarationDetailEntity"></param>
        /// <returns></returns>
        public int CreateFeatureConfigarationDetail(FeatureConfigarationDetailEntity featureConfigarationDetailEntity)
        {

            // The caller's Id is copied along with five other fields, and the method returns the
            // record's Id as read back after Save.
            FeatureConfigarationDetail _featureconfiguration = new FeatureConfigarationDetail
            {
                Id = featureConfigarationDetailEntity.Id,

                Name = featureConfigarationDetailEntity.Name,
                ParentId = featureConfigarationDetailEntity.ParentId,
                Status = featureConfigarationDetailEntity.Status,
                ModuleId = featureConfigarationDetailEntity.ModuleId,
                DefaultValue = featureConfigarationDetailEntity.DefaultValue


            };
            this._unitOfWork.FeatureConfigarationDetailRepository.Insert(_featureconfiguration);
            this._unitOfWork.Save();

            return _featureconfiguration.Id;
        }

        /// <summary>
        /// To Get All FeatureConfigarationDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<FeatureConfigarationDetailEntity> GetAllFeatureConfigarationDetail()
        {
            // All rows are loaded once; an empty table gives null rather than an empty list.
            var _FeatureConfiguration = _unitOfWork.FeatureConfigarationDetailRepository.GetAll().ToList();
            if (_FeatureConfiguration.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<FeatureConfigarationDetail, FeatureConfigarationDetailEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<FeatureConfigarationDetail>, List<FeatureConfigarationDetailEntity>>(_FeatureConfiguration);
            }
            return null;
        }

        /// <summary>
        /// To Get the FeatureConfigarationDetail by passing Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public FeatureConfigarationDetailEntity GetFeatureConfigarationDetailById(string Id)
        {
            // Here Id is handed to GetByID as a string, while UpdateFeatureConfigarationDetail
            // passes an int key.
            var _FeatureConfiguration = _unitOfWork.FeatureConfigarationDetailRepository.GetByID(Id);

            if (_FeatureConfiguration != null)
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<FeatureConfigarationDetail, FeatureConfigarationDetailEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<FeatureConfigarationDetail, FeatureConfigarationDetailEntity>(_FeatureConfiguration);

            }
            return null;
        }
        /// <summary>
        /// To Update the FeatureConfigarationDetail by passing Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool UpdateFeatureConfigarationDetail(int Id, FeatureConfigarationDetailEntity featureConfigarationDetailEntity)
        {
            // Stays false unless a record is found and saved, so a null entity or an unknown Id
            // returns false with nothing changed.
            var res = false;
            if (featureConfigarationDetailEntity != null)
            {
                var FeatureConfigurationUpdate = _unitOfWork.FeatureConfigarationDetailRepository.GetByID(Id);
                if (FeatureConfigurationUpdate != null)
                {
                    // The key is taken from the Id argument, so the tracked record keeps its key.
                    FeatureConfigurationUpdate.Id = Id;
                    // The five data fields are copied by hand, so any field not listed here keeps
                    // its stored value.
                    FeatureConfigurationUpdate.Name = featureConfigarationDetailEntity.Name;
                    FeatureConfigurationUpdate.ParentId = featureConfigarationDetailEntity.ParentId;
                    FeatureConfigurationUpdate.ModuleId = featureConfigarationDetailEntity.ModuleId;
                    FeatureConfigurationUpdate.DefaultValue = featureConfigarationDetailEntity.DefaultValue;
                    FeatureConfigurationUpdate.Status = featureConfigarationDetailEntity.Status;

                    // Update and Save run only after every field has been assigned.
                    this._unitOfWork.FeatureConfigarationDetailRepository.Update(FeatureConfigurationUpdate);
                    this._unitOfWork.Save();
                    res = true;


                }
            }
            return res;
        }

        public bool DeleteFeatureConfigarationDetail(string Id)
        {
            bool isDeleted = false;
            // Convert.ToInt32 throws FormatException for text that is not a whole number and gives
            // 0 for a null Id, so in that case the lookup is made with key 0.
            var objDetails = _unitOfWork.FeatureConfigarationDetailRepository.GetByID(System.Convert.ToInt32(Id));
            // Returns false when no record has the converted key, and true only after Delete and
            // Save.
            if (objDetails != null)
            {
                _unitOfWork.FeatureConfigarationDetailRepository.Delete(objDetails);
                _unitOfWork.Save();
                isDeleted = true;
            }
            return isDeleted;
        }
    }
}
