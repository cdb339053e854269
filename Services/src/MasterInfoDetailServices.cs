/*
 * Stores and retrieves master info detail rows, which hold bank details (BankName, AccountNumber,
 * Branch and IFSC_Code) per MasterId and MasterType. Writes go through the repository of the unit
 * of work taken in the constructor and are persisted with Save. List inputs and query results are
 * converted between the Entities and DataModel types by an AutoMapper configuration built in each
 * call. Deletes work either on every row of a MasterId or on listed pairs of MasterId and
 * MasterType.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class MasterInfoDetailServices : IMasterInfoDetailServices
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ._unitOfWork at construction. All repository work and saves below
        /// use this instance.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public MasterInfoDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the six bank-detail fields by hand, inserts the row and saves it. It returns the
        /// MasterId that was passed in.
        /// </summary>
        public string CreateMasterInfoDetails(MasterInfoDetailEntity MasterInfoDetailsEntity)
        {
            DataModel.MasterInfoDetail MasterInfoDetails = new DataModel.MasterInfoDetail
            {
                MasterId = MasterInfoDetailsEntity.MasterId,
                MasterType = MasterInfoDetailsEntity.MasterType,
                BankName = MasterInfoDetailsEntity.BankName,
                AccountNumber = MasterInfoDetailsEntity.AccountNumber,
                Branch = MasterInfoDetailsEntity.Branch,
                IFSC_Code = MasterInfoDetailsEntity.IFSC_Code,
            };
            _unitOfWork.MasterInfoDetailRepository.Insert(MasterInfoDetails);
            _unitOfWork.Save();
            return MasterInfoDetails.MasterId;
        }
        /// <summary>
        /// Maps by matching property names, inserts all rows and saves once. An empty list does
        /// nothing but still returns true. A null list makes ToList throw ArgumentNullException.
        /// </summary>
        public bool CreateMasterInfoDetails(List<MasterInfoDetailEntity> lstMasterInfoDetailsEntity)
        {
            List<MasterInfoDetailEntity> MasterInfoDetailsEntitys = lstMasterInfoDetailsEntity.ToList();
            if (MasterInfoDetailsEntitys.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterInfoDetailEntity, DataModel.MasterInfoDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterInfoDetail> MasterInfoDetails = iMapper.Map<List<MasterInfoDetailEntity>, List<DataModel.MasterInfoDetail>>(MasterInfoDetailsEntitys);
                _unitOfWork.MasterInfoDetailRepository.InsertMultiple(MasterInfoDetails);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteMasterInfoDetails(string MasterId)
        {
            bool status = false;
            // An empty MasterId returns false. Otherwise every row with that MasterId is deleted,
            // across all MasterType values.
            if (MasterId != string.Empty)
            {
                IEnumerable<DataModel.MasterInfoDetail> MasterInfoDetail = _unitOfWork.MasterInfoDetailRepository.GetMany(p => p.MasterId == MasterId);
                // True follows whenever GetMany gives a non-null sequence, including one that
                // contains no rows.
                if (MasterInfoDetail != null)
                {
                    _unitOfWork.MasterInfoDetailRepository.Deletemuliple(MasterInfoDetail);
                    _unitOfWork.Save();
                    status = true;
                }
            }
            return status;
        }
        public bool DeleteMasterInfoDetails(List<MasterInfoDetailEntity> lstMasterInfoDetailsEntity)
        {
            bool status = false;
            List<MasterInfoDetailEntity> MasterInfoDetailEntitys = lstMasterInfoDetailsEntity.ToList();
            if (MasterInfoDetailEntitys.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<MasterInfoDetailEntity, DataModel.MasterInfoDetail>();
                });
                IMapper iMapper = config.CreateMapper();
                List<DataModel.MasterInfoDetail> MasterCodeDetail = iMapper.Map<List<MasterInfoDetailEntity>, List<DataModel.MasterInfoDetail>>(MasterInfoDetailEntitys);
                // A stored row is deleted only when both MasterId and MasterType match the same
                // input entry. For example, an input entry of M1 with type 2 removes the row for
                // M1 with type 2 but keeps M1 with type 3. Bank fields in the input play no part
                // in the match.
                _unitOfWork.MasterInfoDetailRepository.Deletemuliple(_unitOfWork.MasterInfoDetailRepository.GetMany(p => MasterCodeDetail.Any(d => d.MasterId == p.MasterId && d.MasterType == p.MasterType)));
                _unitOfWork.Save();
                status = true;
            }
            return status;
        }
        public IEnumerable<MasterInfoDetailEntity> GetAllMasterInfoDetails()
        {
            List<DataModel.MasterInfoDetail> MasterInfoDetail = _unitOfWork.MasterInfoDetailRepository.GetAll().ToList();
            if (MasterInfoDetail.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterInfoDetail, MasterInfoDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<MasterInfoDetailEntity> lstEntities = iMapper.Map<List<DataModel.MasterInfoDetail>, List<MasterInfoDetailEntity>>(MasterInfoDetail);
                return lstEntities;
            }
            // Returns null, not an empty list, when the table has no rows.
            return null;
        }
        /// <summary>
        /// Returns every row for the MasterId, of any MasterType, mapped to entities. It returns
        /// null when none exist.
        /// </summary>
        public IEnumerable<MasterInfoDetailEntity> GetMasterInfoDetails(string MasterId)
        {
            List<DataModel.MasterInfoDetail> MasterInfoDetail = _unitOfWork.MasterInfoDetailRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (MasterInfoDetail.Any())
            {
                MapperConfiguration config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.MasterInfoDetail, MasterInfoDetailEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                List<MasterInfoDetailEntity> lstEntities = iMapper.Map<List<DataModel.MasterInfoDetail>, List<MasterInfoDetailEntity>>(MasterInfoDetail.ToList());
                return lstEntities;
            }
            return null;
        }

    }
}
