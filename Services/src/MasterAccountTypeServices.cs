/*
 * Maps master account type records between the Entities layer and the DataModel layer and performs
 * create, read, update and delete through the unit of work's MasterAccountTypeRepository. Each
 * write method changes the repository and then calls Save within the same call. Mapping methods
 * build a fresh AutoMapper configuration on every call. The read methods return null instead of an
 * empty result when nothing is found. Instances either share the static unit of work or own one
 * opened from a supplied connection string.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class MasterAccountTypeServices : IMasterAccountTypeServices
    {
        #region Private member variables...
        private readonly UnitOfWork _unitOfWork;
        #endregion

        public MasterAccountTypeServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Gives this instance its own UnitOfWork on the supplied connection, so it does not use
        /// the shared instance that the parameterless constructor takes.
        /// </summary>
        public MasterAccountTypeServices(string ConnectionString)
        {
            _unitOfWork = new UnitOfWork(ConnectionString);
        }

        /// <summary>
        /// Create new MasterAccountType object.
        /// </summary>
        /// <param name="masterAccountTypeEntity">Pass MasterAccountType entity as parameter</param>
        /// <returns>MasterName</returns>
        public string CreateMasterAccountType(MasterAccountTypeEntity masterAccountTypeEntity)
        {
            // Only these three fields are copied across; Save runs before the return, so the
            // returned MasterName is the one on the saved row.
            MasterAccountType masterAccountType = new MasterAccountType
            {
                MasterName = masterAccountTypeEntity.MasterName,
                AccountType = masterAccountTypeEntity.AccountType,
                MasterType = masterAccountTypeEntity.MasterType,
            };

            //Saving data
            _unitOfWork.MasterAccountTypeRepository.Insert(masterAccountType);

            //Save commit
            _unitOfWork.Save();

            return masterAccountType.MasterName;
        }

        /// <summary>
        /// Create new MasterAccountType objects.
        /// </summary>
        /// <param name="lstmasterAccountTypeEntity">Pass List of MasterAccountType entities as parameter</param>
        /// <returns>bool</returns>
        public bool CreateMasterAccountType(List<MasterAccountTypeEntity> lstmasterAccountTypeEntity)
        {
            // ToList throws on a null argument. An empty list skips mapping and saving but still
            // returns true. A non-empty list is inserted with one InsertMultiple call and
            // committed by one Save.
            List<MasterAccountTypeEntity> lstMasterAccountTypeEntity = lstmasterAccountTypeEntity.ToList();
            if (lstMasterAccountTypeEntity.Any())
            {
                // The map is built on each call and only from entity to data model, the direction
                // this insert needs.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterAccountTypeEntity, MasterAccountType>();
                });
                IMapper mapper = config.CreateMapper();
                List<MasterAccountType> materAccountTypeList = mapper.Map<List<MasterAccountTypeEntity>, List<MasterAccountType>>(lstMasterAccountTypeEntity);

                _unitOfWork.MasterAccountTypeRepository.InsertMultiple(materAccountTypeList);

                _unitOfWork.Save();
            }

            return true;
        }

        /// <summary>
        /// Delete existed MasterAccountType objects.
        /// </summary>
        /// <param name="masterId">Pass MasterName as parameter</param>
        /// <returns>bool</returns>
        public bool DeleteMasterAccountType(string masterId)
        {
            bool isSuccess = false;
            // Only the empty string is rejected here; null passes this check and reaches GetMany.
            if (masterId != string.Empty)
            {
                var storedRows = _unitOfWork.MasterAccountTypeRepository.GetMany(p => p.MasterName == masterId);

                // isSuccess reflects only that GetMany returned a non-null result, not how many
                // rows were deleted; every matching row is removed under one Save.
                if (storedRows != null)
                {
                    _unitOfWork.MasterAccountTypeRepository.Deletemuliple(storedRows);

                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Get all MasterAccountType objects.       
        /// </summary>
        /// <returns>List of MasterAccountType entities, or null when there are none</returns>
        public IEnumerable<MasterAccountTypeEntity> GetAllMasterAccountTypes()
        {
            // GetAll is materialized with ToList so that Any and the mapping work on one in-memory
            // list; ReverseMap registers both directions, though only model to entity is used
            // here.
            List<MasterAccountType> lstAccountTypes = _unitOfWork.MasterAccountTypeRepository.GetAll().ToList();
            if (lstAccountTypes.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterAccountType, MasterAccountTypeEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<MasterAccountType>, List<MasterAccountTypeEntity>>(lstAccountTypes);
            }

            return null;
        }

        /// <summary>
        /// Get MasterAccountType object as passed ID.
        /// </summary>
        /// <param name="masterId">Pass ID as parameter</param>
        /// <returns>MasterAccountTypeEntity</returns>
        public MasterAccountTypeEntity GetMasterAccountTypeById(string masterId)
        {
            // GetByID receives the string as given, and a missing row returns null without
            // building a mapper.
            MasterAccountType objMasterAccountType = _unitOfWork.MasterAccountTypeRepository.GetByID(masterId);
            if (objMasterAccountType != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterAccountType, MasterAccountTypeEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                return mapper.Map<MasterAccountType, MasterAccountTypeEntity>(objMasterAccountType);
            }

            return null;
        }

        /// <summary>
        /// Update existed MasterAccountType object.
        /// </summary>
        /// <param name="masterId">Pass ID as parameter</param>
        /// <param name="masterEntity">Pass MasterAccountType entity as parameter</param>
        /// <returns>bool</returns>
        public bool UpdateMasterAccountType(string masterId, MasterAccountTypeEntity masterEntity)
        {
            bool isSuccess = false;
            // A null entity, or a masterId with no stored row, leaves the data untouched and
            // returns false. MasterName is overwritten as well, so an update can change the value
            // that DeleteMasterAccountType matches on.
            if (masterEntity != null)
            {
                MasterAccountType objMasterAccountType = _unitOfWork.MasterAccountTypeRepository.GetByID(masterId);
                if (objMasterAccountType != null)
                {
                    objMasterAccountType.MasterName = masterEntity.MasterName;
                    objMasterAccountType.AccountType = masterEntity.AccountType;
                    objMasterAccountType.MasterType = masterEntity.MasterType;

                    _unitOfWork.MasterAccountTypeRepository.Update(objMasterAccountType);

                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }

            return isSuccess;
        }
    }
}
