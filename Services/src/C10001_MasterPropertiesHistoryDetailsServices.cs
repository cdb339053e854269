/*
 * Keeps a history of master property changes, each entry holding MasterId, MasterType, CompanyId,
 * UserId, ModifiedDate and Type, through the unit of work that these services share. Single
 * entries are built by property assignment, and lists are converted with an AutoMapper
 * configuration built on each call. Entries can be read in full or by MasterId and removed
 * together for one MasterId, and each write calls Save at once. The readers return null instead of
 * an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entities;
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;

namespace Services
{
    public class C10001_MasterPropertiesHistoryDetailsServices : IMasterPropertiesHistoryDetailsServices
    {
        /// <summary>
        /// Captured from UnitOfWorkOBJ._unitOfWork at construction; a later change to that member
        /// does not reach this service.
        /// </summary>
        readonly UnitOfWork _unitOfWork;
        public C10001_MasterPropertiesHistoryDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        //Create
        public string CreateMasterPropertiesHistoryDetails(C10001_MasterPropertiesHistoryDetailsEntity MasterPropertiesHistoryDetailsEntity)
        {
            // Properties are set one by one after construction; only the six assigned below are
            // taken from the entity, and any other property keeps its default.
            var objMasterPropertiesHistoryDetails = new C10001_MasterPropertiesHistoryDetails();

            objMasterPropertiesHistoryDetails.MasterId = MasterPropertiesHistoryDetailsEntity.MasterId;
            objMasterPropertiesHistoryDetails.MasterType = MasterPropertiesHistoryDetailsEntity.MasterType;
            objMasterPropertiesHistoryDetails.CompanyId = MasterPropertiesHistoryDetailsEntity.CompanyId;
            objMasterPropertiesHistoryDetails.UserId = MasterPropertiesHistoryDetailsEntity.UserId;
            objMasterPropertiesHistoryDetails.ModifiedDate = MasterPropertiesHistoryDetailsEntity.ModifiedDate;
            objMasterPropertiesHistoryDetails.Type = MasterPropertiesHistoryDetailsEntity.Type;

            _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.Insert(objMasterPropertiesHistoryDetails);
            _unitOfWork.Save();

            // Returns the inserted entry's MasterId as it stands after Save.
            return objMasterPropertiesHistoryDetails.MasterId;
        }
        public bool CreateMasterPropertiesHistoryDetails(List<C10001_MasterPropertiesHistoryDetailsEntity> lstMasterPropertiesHistoryDetailsEntity)
        {
            // A null list makes ToList throw ArgumentNullException; an empty list returns true
            // without inserting or saving.
            List<C10001_MasterPropertiesHistoryDetailsEntity> lstMasterPropertiesHistoryDetails = lstMasterPropertiesHistoryDetailsEntity.ToList();
            if (lstMasterPropertiesHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterPropertiesHistoryDetailsEntity, C10001_MasterPropertiesHistoryDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                // Properties are matched by name, so each entity in the list becomes one
                // data-model row, in order.
                var mappedRows = iMapper.Map<List<C10001_MasterPropertiesHistoryDetailsEntity>, List<C10001_MasterPropertiesHistoryDetails>>(lstMasterPropertiesHistoryDetails);
                // All mapped rows are added before the single Save commits them together.
                _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteMasterPropertiesHistoryDetails(string Masterid)
        {
            bool returnvalue = false;
            // Only the empty string is refused; a null Masterid reaches the query and is compared
            // to stored MasterId values.
            if (Masterid != string.Empty)
            {
                var lstMasterPropertiesHistoryDetails = _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.GetMany(p => p.MasterId == Masterid);
                // An empty but non-null result still runs the delete and Save and returns true.
                if (lstMasterPropertiesHistoryDetails != null)
                {
                    _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.Deletemuliple(lstMasterPropertiesHistoryDetails);
                    _unitOfWork.Save();
                    returnvalue = true;
                }
            }
            return returnvalue;
        }

        public IEnumerable<C10001_MasterPropertiesHistoryDetailsEntity> GetAllMasterPropertiesHistoryDetails()
        {
            List<C10001_MasterPropertiesHistoryDetails> lstMasterPropertiesHistoryDetails = _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.GetAll().ToList();
            // When no entries are stored, null is returned rather than an empty sequence.
            if (lstMasterPropertiesHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterPropertiesHistoryDetails, C10001_MasterPropertiesHistoryDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_MasterPropertiesHistoryDetails>, List<C10001_MasterPropertiesHistoryDetailsEntity>>(lstMasterPropertiesHistoryDetails);
            }
            return null;
        }
        public IEnumerable<C10001_MasterPropertiesHistoryDetailsEntity> GetMasterPropertiesHistoryDetails(string MasterId)
        {
            List<C10001_MasterPropertiesHistoryDetails> lstMasterPropertiesHistoryDetails = _unitOfWork.C10001_MasterPropertiesHistoryDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            // Null is returned when no entry has this MasterId, so callers must check for null
            // before enumerating.
            if (lstMasterPropertiesHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterPropertiesHistoryDetails, C10001_MasterPropertiesHistoryDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_MasterPropertiesHistoryDetails>, List<C10001_MasterPropertiesHistoryDetailsEntity>>(lstMasterPropertiesHistoryDetails.ToList());
            }
            return null;
        }
    }
}
