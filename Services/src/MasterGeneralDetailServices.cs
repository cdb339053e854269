/*
 * Manages master general detail rows, which carry a ShortName and a Description keyed by
 * MasterName. It converts them between the Entities and DataModel types. Each change goes to the
 * shared unit of work's repository and is then persisted with Save. Reads build an AutoMapper
 * configuration on each call and return null when nothing is found, not an empty result. Beyond
 * single create, bulk create, single and bulk delete, get and update, two operations work on
 * groups. One looks up a row by ShortName. The other rewrites ShortName and Description on every
 * row that shares a MasterName.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class MasterGeneralDetailServices : IMasterGeneralDetailServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ._unitOfWork in the constructor. All repository access and
        /// saving in this class goes through this one instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public MasterGeneralDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies MasterName, ShortName, Description and CompanyId by hand, inserts the row and
        /// saves it. It returns the CompanyId passed in.
        /// </summary>
        public string CreateMasterGeneralDetail(MasterGeneralDetailEntity masterGeneralDetailEntity)
        {
            DataModel.MasterGeneralDetail masterGeneralDetail = new DataModel.MasterGeneralDetail
            {
                MasterName = masterGeneralDetailEntity.MasterName,
                ShortName = masterGeneralDetailEntity.ShortName,
                Description = masterGeneralDetailEntity.Description,
                CompanyId = masterGeneralDetailEntity.CompanyId,
            };
            _unitOfWork.MasterGeneralDetailRepository.Insert(masterGeneralDetail);
            _unitOfWork.Save();
            return masterGeneralDetail.CompanyId;
        }
        /// <summary>
        /// Maps the whole list to DataModel rows by matching property names, then inserts them in
        /// one batch and saves once. An empty list inserts nothing, yet true is still returned.
        /// </summary>
        public bool CreateMasterGeneralDetail(List<MasterGeneralDetailEntity> lstmasterGeneralDetailEntity)
        {
            List<MasterGeneralDetailEntity> MasterGeneralDetailEntitys = lstmasterGeneralDetailEntity.ToList();
            if (MasterGeneralDetailEntitys.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterGeneralDetailEntity, DataModel.MasterGeneralDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterGeneralDetail> masterGeneralDetail = iMapper.Map<List<MasterGeneralDetailEntity>, List<DataModel.MasterGeneralDetail>>(MasterGeneralDetailEntitys);
                _unitOfWork.MasterGeneralDetailRepository.InsertMultiple(masterGeneralDetail);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteMasterGeneralDetail(string MasterName)
        {
            bool status = false;
            // An empty name returns false with no lookup. A null name is not stopped by this
            // check.
            if (MasterName != string.Empty)
            {
                DataModel.MasterGeneralDetail masterGeneralDetail = _unitOfWork.MasterGeneralDetailRepository.GetByID(MasterName);
                if (masterGeneralDetail != null)
                {
                    _unitOfWork.MasterGeneralDetailRepository.Delete(masterGeneralDetail);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }
        /// <summary>
        /// Each input entry counts only for its MasterName. Every stored row with a listed
        /// MasterName is deleted, whatever its ShortName or Description. For example, input names
        /// "A" and "B" remove all rows named "A" or "B".
        /// </summary>
        public bool DeleteMasterGeneralDetail(List<MasterGeneralDetailEntity> lstmasterGeneralDetailEntity)
        {
            bool status = false;
            List<MasterGeneralDetailEntity> MasterGeneralDetailEntitys = lstmasterGeneralDetailEntity.ToList();
            if (MasterGeneralDetailEntitys.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterGeneralDetailEntity, DataModel.MasterGeneralDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterGeneralDetail> masterGeneralDetail = iMapper.Map<List<MasterGeneralDetailEntity>, List<DataModel.MasterGeneralDetail>>(MasterGeneralDetailEntitys);
                _unitOfWork.MasterGeneralDetailRepository.Deletemuliple(_unitOfWork.MasterGeneralDetailRepository.GetMany(p => masterGeneralDetail.Any(d => d.MasterName == p.MasterName)));
                _unitOfWork.Save();
                // Set once the delete and Save have run, even if the query matched no rows. It
                // stays false only for an empty input list.
                status= true;
            }
            return status;
        }

        public IEnumerable<MasterGeneralDetailEntity> GetAllMasterGeneralDetail()
        {
            List<DataModel.MasterGeneralDetail> masterGeneralDetail = _unitOfWork.MasterGeneralDetailRepository.GetAll().ToList();
            // With no rows at all, the method returns null rather than an empty list.
            if (masterGeneralDetail.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterGeneralDetail, MasterGeneralDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<MasterGeneralDetailEntity> lstEntities = iMapper.Map<List<DataModel.MasterGeneralDetail>, List<MasterGeneralDetailEntity>>(masterGeneralDetail);
                return lstEntities;
            }
            return null;
        }

        public MasterGeneralDetailEntity GetMasterGeneralDetailById(string MasterName)
        {
            DataModel.MasterGeneralDetail masterGeneralDetail = _unitOfWork.MasterGeneralDetailRepository.GetByID(MasterName);
            if (masterGeneralDetail != null)
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterGeneralDetail, MasterGeneralDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                MasterGeneralDetailEntity masterEntity = iMapper.Map<DataModel.MasterGeneralDetail, MasterGeneralDetailEntity>(masterGeneralDetail);
                return masterEntity;
            }
            return null;
        }
        /// <summary>
        /// Returns false for a null entity, or when no row exists for the MasterName argument.
        /// </summary>
        public bool UpdateMasterGeneralDetail(string MasterName, MasterGeneralDetailEntity masterGeneralDetailEntity)
        {
            bool status = false;
            if (masterGeneralDetailEntity != null)
            {
                DataModel.MasterGeneralDetail masterGeneralDetail = _unitOfWork.MasterGeneralDetailRepository.GetByID(MasterName);
                if (masterGeneralDetail != null)
                {
                    // The lookup used the MasterName argument, and the row's MasterName is then
                    // set from the entity. That value may differ from the lookup key.
                    masterGeneralDetail.MasterName = masterGeneralDetailEntity.MasterName;
                    masterGeneralDetail.ShortName = masterGeneralDetailEntity.ShortName;
                    masterGeneralDetail.Description = masterGeneralDetailEntity.Description;
                    masterGeneralDetail.CompanyId = masterGeneralDetailEntity.CompanyId;
                    _unitOfWork.MasterGeneralDetailRepository.Update(masterGeneralDetail);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }
        public MasterGeneralDetailEntity GetMasterGeneralDetailByShortName(string ShortName, int MasterType)
        {
            // Filters on ShortName only.
            List<DataModel.MasterGeneralDetail> masterGeneralDetails = _unitOfWork.MasterGeneralDetailRepository.GetMany(p => p.ShortName == ShortName).ToList();
            if (masterGeneralDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterGeneralDetail, MasterGeneralDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<MasterGeneralDetailEntity> masterGeneralDetail = iMapper.Map<List<DataModel.MasterGeneralDetail>, List<MasterGeneralDetailEntity>>(masterGeneralDetails);
                // When several rows share the ShortName, the whole list is mapped but only the
                // first is returned. Which row comes first depends on the order GetMany yields
                // them in.
                return masterGeneralDetail[0];
            }
            return null;
        }
        /// <summary>
        /// The MasterId argument is compared against the MasterName column. Every row with that
        /// MasterName gets the same new ShortName and Description.
        /// </summary>
        public bool UpdateDescription(string MasterId,string ShortName, string Description)
        {
            bool updated = false;
            // A null MasterId skips everything and returns false.
            if(MasterId != null)
            {
                IEnumerable<DataModel.MasterGeneralDetail> masterGeneralDetails = _unitOfWork.MasterGeneralDetailRepository.GetMany(p => p.MasterName == MasterId);
                if(masterGeneralDetails!= null && masterGeneralDetails.Any())
                {
                    foreach (MasterGeneralDetail item in masterGeneralDetails)
                    {
                        item.ShortName = ShortName;
                        item.Description = Description;
                        _unitOfWork.MasterGeneralDetailRepository.Update(item);
                        // Save runs after each row is updated rather than once after the loop.
                        // Rows saved earlier stay saved even if a later update fails.
                        _unitOfWork.Save();
                        // True once at least one matching row has been updated and saved.
                        updated= true;
                    }
                   
                }
            }
            return updated;
        }




    }
}
