/*
 * Moves the "other info" records of a master, made up of MasterName, MasterType, ten OI fields,
 * RowId and CompanyId, between Entities types and the DataModel types held by the unit of work's
 * repository. Creates and updates turn entities into DataModel objects, either by hand or through
 * an AutoMapper map built inside the call, pass them to the repository and call Save. Reads map
 * the stored objects back, grouped by MasterName or fetched by a single key. No state is kept
 * apart from the shared unit of work.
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
    /// Implementation of the master other info details services interface
    /// </summary>
    public class C10001_MasterOtherInfoDetailsService : IMasterOtherInfoDetailsServices
    {
        /// <summary>
        /// Unit of work object in private scope
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Takes the unit of work from the static UnitOfWorkOBJ._unitOfWork, so this service and
        /// the other services built the same way share one instance.
        /// </summary>
        public C10001_MasterOtherInfoDetailsService()
        {
             _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// Create master other info detail object
        /// </summary>
        /// <param name="MasterOtherInfoDetailsEntity">C10001_MasterOtherInfoDetailsEntity</param>
        /// <returns>string</returns>
        public string CreateMasterOtherInfoDetails(C10001_MasterOtherInfoDetailsEntity MasterOtherInfoDetailsEntity)
        {
            // Sets MasterName, MasterType, OI1 to OI10, RowId and CompanyId explicitly; any other
            // DataModel property keeps its default value.
            C10001_MasterOtherInfoDetails objCompanyOtherDetail = new C10001_MasterOtherInfoDetails
            {
                MasterName = MasterOtherInfoDetailsEntity.MasterName,
                MasterType = MasterOtherInfoDetailsEntity.MasterType,
                OI1 = MasterOtherInfoDetailsEntity.OI1,
                OI2 = MasterOtherInfoDetailsEntity.OI2,
                OI3 = MasterOtherInfoDetailsEntity.OI3,
                OI4 = MasterOtherInfoDetailsEntity.OI4,
                OI5 = MasterOtherInfoDetailsEntity.OI5,
                OI6 = MasterOtherInfoDetailsEntity.OI6,
                OI7 = MasterOtherInfoDetailsEntity.OI7,
                OI8 = MasterOtherInfoDetailsEntity.OI8,
                OI9 = MasterOtherInfoDetailsEntity.OI9,
                OI10 = MasterOtherInfoDetailsEntity.OI10,
                RowId = MasterOtherInfoDetailsEntity.RowId,
                CompanyId = MasterOtherInfoDetailsEntity.CompanyId
            };
            _unitOfWork.C10001_MasterOtherInfoDetailsRepository.Insert(objCompanyOtherDetail);
            _unitOfWork.Save();
            // Echoes the caller's MasterName back instead of returning any key produced by the
            // insert.
            return objCompanyOtherDetail.MasterName;
        }

        /// <summary>
        /// Create master other info detail objects
        /// </summary>
        /// <param name="lstMasterOtherInfoDetailsEntity">list<MasterOtherInfoDetailsEntity></param>
        /// <returns>bool</returns>
        public bool CreateMasterOtherInfoDetails(List<C10001_MasterOtherInfoDetailsEntity> lstMasterOtherInfoDetailsEntity)
        {
            // A null list makes ToList throw ArgumentNullException; an empty list inserts nothing
            // and saves nothing, yet true is still returned.
            var lstitem = lstMasterOtherInfoDetailsEntity.ToList();
            if (lstitem.Any())
            {
                // The configuration is built fresh on each call and maps entity to DataModel by
                // matching property names.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterOtherInfoDetailsEntity, C10001_MasterOtherInfoDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_MasterOtherInfoDetailsEntity>, List<C10001_MasterOtherInfoDetails>>(lstitem);
                _unitOfWork.C10001_MasterOtherInfoDetailsRepository.InsertMultiple(result);
                _unitOfWork.Save();

            }
            return true;
        }

        /// <summary>
        /// Delete master other info detail objects of a master
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>bool</returns>
        public bool DeleteMasterOtherInfoDetails(string MasterName)
        { 
            bool returnResult = false;
            // Compares only against string.Empty, so a null name still reaches the GetMany query.
            if (MasterName != string.Empty)
            {
                var result = _unitOfWork.C10001_MasterOtherInfoDetailsRepository.GetMany(p => p.MasterName == MasterName);
                // True means the delete and Save were issued, whether or not any row had this
                // MasterName.
                if (result != null)
                {
                    _unitOfWork.C10001_MasterOtherInfoDetailsRepository.Deletemuliple(result);
                    _unitOfWork.Save();
                    returnResult = true;
                }
            }

            return returnResult;
        }


        /// <summary>
        /// Get all other detail object
        /// </summary>
        /// <returns>IEnumerable<C10001_MasterOtherInfoDetailsEntity></returns>
        public IEnumerable<C10001_MasterOtherInfoDetailsEntity> GetAllMasterOtherInfoDetails()
        {
            var CompanyOtherDetail = _unitOfWork.C10001_MasterOtherInfoDetailsRepository.GetAll().ToList();

            if (CompanyOtherDetail.Any())
            {
                /// define maping for configuration
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C10001_MasterOtherInfoDetails, C10001_MasterOtherInfoDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_MasterOtherInfoDetails>, List<C10001_MasterOtherInfoDetailsEntity>>(CompanyOtherDetail.ToList());
                return result;
            }
            // Empty storage yields null instead of an empty sequence, which callers have to check
            // before looping.
            return null;
        }

        /// <summary>
        /// Get master other info details for the master name passed
        /// </summary>
        /// <param name="MasterName">MasterName</param>
        /// <returns>IEnumerable<C10001_MasterOtherInfoDetailsEntity></returns>
        public IEnumerable<C10001_MasterOtherInfoDetailsEntity> GetMasterOtherInfoDetails(string MasterName)
        {
            // Filters on MasterName equal to the argument before mapping; when nothing matches the
            // result is null, not an empty list.
            var CompanyOtherDetail = _unitOfWork.C10001_MasterOtherInfoDetailsRepository.GetMany(p => p.MasterName == MasterName).ToList();

            if (CompanyOtherDetail.Any())
            {
                /// define maping for configuration
                var config = new MapperConfiguration(cfg => {
                    cfg.CreateMap<C10001_MasterOtherInfoDetails, C10001_MasterOtherInfoDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<C10001_MasterOtherInfoDetails>, List<C10001_MasterOtherInfoDetailsEntity>>(CompanyOtherDetail.ToList());
                return result;
            }
            return null;
        }

        /// <summary>
        /// Fetches one row through GetByID with the Id string and returns its mapped entity, or
        /// null when GetByID finds nothing.
        /// </summary>
        public C10001_MasterOtherInfoDetailsEntity GetMasterOtherInfoDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_MasterOtherInfoDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_MasterOtherInfoDetails, C10001_MasterOtherInfoDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_MasterOtherInfoDetails, C10001_MasterOtherInfoDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Uses the CompanyId argument as the GetByID key, then copies the entity onto the loaded
        /// row and saves; a null entity or an unknown key returns false.
        /// </summary>
        public bool UpdateMasterOtherInfoDetails(string CompanyId, C10001_MasterOtherInfoDetailsEntity MasterOtherInfoDetailsEntity)
        {
            bool result = false;
            if (MasterOtherInfoDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_MasterOtherInfoDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_MasterOtherInfoDetailsEntity, DataModel.C10001_MasterOtherInfoDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Maps onto the existing objDetails rather than a new instance, overwriting
                    // every property that shares a name with the entity, OI fields and keys alike.
                    mapper.Map(MasterOtherInfoDetailsEntity, objDetails);
                    _unitOfWork.C10001_MasterOtherInfoDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
