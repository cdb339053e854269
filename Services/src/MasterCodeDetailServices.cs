/*
 * Creates, bulk-inserts, deletes, reads and updates master code detail rows, converting between
 * the Entities types and the DataModel types. Every method works through the unit of work taken in
 * the constructor: it first changes or queries a repository, then calls Save to persist any
 * change. Lists are converted with an AutoMapper configuration built inside each call. That
 * mapping copies properties whose names match. Lookups and single deletes use MasterName as the
 * key. List deletes match only on MasterName.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class MasterCodeDetailServices : IMasterCodeDetailServices
    {
        /// <summary>
        /// The unit of work is read from UnitOfWorkOBJ._unitOfWork, not created here. Every
        /// repository call and Save in this class goes through that instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public MasterCodeDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies only MasterName, Code and CompanyId into a new DataModel row, then inserts it and
        /// saves it.
        /// </summary>
        public string CreateMasterCodeDetail(MasterCodeDetailEntity masterCodeDetailEntity)
        {
            DataModel.MasterCodeDetail masterCodeDetail = new DataModel.MasterCodeDetail
            {
                MasterName = masterCodeDetailEntity.MasterName,
                Code = masterCodeDetailEntity.Code,
                CompanyId = masterCodeDetailEntity.CompanyId,
            };
            _unitOfWork.MasterCodeDetailRepository.Insert(masterCodeDetail);
            _unitOfWork.Save();
            // The value returned is the CompanyId passed in, not a generated key.
            return masterCodeDetail.CompanyId;
        }
        /// <summary>
        /// Returns true whether or not anything was inserted. An empty list skips the insert and
        /// still returns true. A null list makes ToList throw ArgumentNullException.
        /// </summary>
        public bool CreateMasterCodeDetail(List<MasterCodeDetailEntity> lstmasterCodeDetailEntity)
        {
            List<MasterCodeDetailEntity> MasterCodeDetailEntitys = lstmasterCodeDetailEntity.ToList();
            if (MasterCodeDetailEntitys.Any())
            {
                // The mapping runs only from entity to DataModel. Properties are copied by
                // matching name, so a new column needs the same property name on both types.
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterCodeDetailEntity, DataModel.MasterCodeDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterCodeDetail> MasterCodeDetail = iMapper.Map<List<MasterCodeDetailEntity>, List<DataModel.MasterCodeDetail>>(MasterCodeDetailEntitys);
                _unitOfWork.MasterCodeDetailRepository.InsertMultiple(MasterCodeDetail);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteMasterCodeDetail(List<MasterCodeDetailEntity> lstmasterCodeDetailEntity)
        {
            bool status = false;
            List<MasterCodeDetailEntity> MasterCodeDetails = lstmasterCodeDetailEntity.ToList();
            if (MasterCodeDetails.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterCodeDetailEntity, DataModel.MasterCodeDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterCodeDetail> MasterCodeDetail = iMapper.Map<List<MasterCodeDetailEntity>, List<DataModel.MasterCodeDetail>>(MasterCodeDetails);
                // Rows are matched by MasterName alone, and Code and CompanyId are ignored. For
                // example, an input entry with MasterName "A" and Code "1" removes every stored
                // row whose MasterName is "A". The result is still true if nothing matched.
                _unitOfWork.MasterCodeDetailRepository.Deletemuliple(_unitOfWork.MasterCodeDetailRepository.GetMany(p => MasterCodeDetail.Any(d => d.MasterName == p.MasterName)));
                _unitOfWork.Save();
                status = true;
            }
            return status;
        }
        public bool DeleteMasterCodeDetail(string MasterName)
        {
            bool status = false;
            // Only the empty string is rejected here. A null name is passed on to GetByID.
            if (MasterName != string.Empty)
            {
                DataModel.MasterCodeDetail masterCodeDetail = _unitOfWork.MasterCodeDetailRepository.GetByID(MasterName);
                // A name with no stored row returns false, and nothing is saved.
                if (masterCodeDetail != null)
                {
                    _unitOfWork.MasterCodeDetailRepository.Delete(masterCodeDetail);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }
        public IEnumerable<MasterCodeDetailEntity> GetAllMasterCodeDetail()
        {
            List<DataModel.MasterCodeDetail> masterCodeDetail = _unitOfWork.MasterCodeDetailRepository.GetAll().ToList();
            if (masterCodeDetail.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterCodeDetail, MasterCodeDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<MasterCodeDetailEntity> lstEntities = iMapper.Map<List<DataModel.MasterCodeDetail>, List<MasterCodeDetailEntity>>(masterCodeDetail);
                return lstEntities;
            }
            // An empty table gives null rather than an empty sequence, so callers must check for
            // null.
            return null;
        }
        /// <summary>
        /// Returns null when GetByID finds no row. Otherwise the row is mapped through AutoMapper
        /// by matching property names.
        /// </summary>
        public MasterCodeDetailEntity GetMasterCodeDetailById(string MasterName)
        {
            DataModel.MasterCodeDetail masterCodeDetail = _unitOfWork.MasterCodeDetailRepository.GetByID(MasterName);
            if (masterCodeDetail != null)
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterCodeDetail, MasterCodeDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                MasterCodeDetailEntity masterEntity = iMapper.Map<DataModel.MasterCodeDetail, MasterCodeDetailEntity>(masterCodeDetail);
                return masterEntity;
            }
            return null;
        }
        public bool UpdateMasterCodeDetail(string MasterName, MasterCodeDetailEntity masterCodeDetailEntity)
        {
            bool status = false;
            // A null entity returns false before any lookup is made.
            if (masterCodeDetailEntity != null)
            {
                DataModel.MasterCodeDetail masterCodeDetail = _unitOfWork.MasterCodeDetailRepository.GetByID(MasterName);
                if (masterCodeDetail != null)
                {
                    // The row is found by the MasterName argument, then its MasterName is set from
                    // the entity. That value may differ from the key that was used for the lookup.
                    masterCodeDetail.MasterName = masterCodeDetailEntity.MasterName;
                    masterCodeDetail.Code = masterCodeDetailEntity.Code;
                    masterCodeDetail.CompanyId = masterCodeDetailEntity.CompanyId;
                    _unitOfWork.MasterCodeDetailRepository.Update(masterCodeDetail);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }
    }
}
