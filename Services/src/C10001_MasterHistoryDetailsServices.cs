/*
 * Records and reads history entries for masters, each holding MasterId, MasterType, CompanyId,
 * UserId, ModifiedDate and Type, through the shared unit of work. Entries can be added one at a
 * time or as a list, read in full or filtered by MasterId, and removed together for one MasterId.
 * No method here updates a single entry. Each write commits immediately with Save, and the readers
 * return null when nothing matches.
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
    public class C10001_MasterHistoryDetailsServices : IMasterHistoryDetails
    {
        /// <summary>
        /// Read from UnitOfWorkOBJ._unitOfWork like the other services, so this service commits
        /// through the same instance those services captured if it was unchanged.
        /// </summary>
        readonly UnitOfWork _unitOfWork;
        public C10001_MasterHistoryDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        //Create
        public string CreateMasterHistoryDetails(C10001_MasterHistoryDetailsEntity MasterHistoryDetailsEntity)
        {
            // Six properties are copied by hand; any other property of the data model keeps its
            // default on single inserts.
            var objMasterHistoryDetails = new C10001_MasterHistoryDetails
            {
                MasterId = MasterHistoryDetailsEntity.MasterId,
                MasterType = MasterHistoryDetailsEntity.MasterType,
                CompanyId = MasterHistoryDetailsEntity.CompanyId,
                UserId = MasterHistoryDetailsEntity.UserId,
                ModifiedDate = MasterHistoryDetailsEntity.ModifiedDate,
                Type = MasterHistoryDetailsEntity.Type

            };
            _unitOfWork.C10001_MasterHistoryDetailsRepository.Insert(objMasterHistoryDetails);
            _unitOfWork.Save();
            return objMasterHistoryDetails.MasterId;
        }
        public bool CreateMasterHistoryDetails(List<C10001_MasterHistoryDetailsEntity> lstMasterHistoryDetailsEntity)
        {
            // ToList throws ArgumentNullException on a null list. An empty list skips the insert
            // and Save yet still returns true.
            List<C10001_MasterHistoryDetailsEntity> lstMasterHistoryDetails = lstMasterHistoryDetailsEntity.ToList();
            if (lstMasterHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterHistoryDetailsEntity, C10001_MasterHistoryDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C10001_MasterHistoryDetailsEntity>, List<C10001_MasterHistoryDetails>>(lstMasterHistoryDetails);
                _unitOfWork.C10001_MasterHistoryDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteMasterHistoryDetails(string MasterId)
        {
            bool returnvalue = false;
            // Rejects only the empty string; a null MasterId goes on to the query.
            if (MasterId != string.Empty)
            {
                var lstMasterHistoryDetails = _unitOfWork.C10001_MasterHistoryDetailsRepository.GetMany(p => p.MasterId == MasterId);
                // A non-null result holding no rows still passes, so true does not show that any
                // entry was deleted.
                if (lstMasterHistoryDetails != null)
                {
                    _unitOfWork.C10001_MasterHistoryDetailsRepository.Deletemuliple(lstMasterHistoryDetails);
                    _unitOfWork.Save();
                    returnvalue = true;
                }
            }
            return returnvalue;
        }
        public IEnumerable<C10001_MasterHistoryDetailsEntity> GetAllMasterHistoryDetails()
        {
            List<C10001_MasterHistoryDetails> lstMasterHistoryDetails = _unitOfWork.C10001_MasterHistoryDetailsRepository.GetAll().ToList();
            // Null, not an empty sequence, is returned when no entries are stored.
            if (lstMasterHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterHistoryDetails, C10001_MasterHistoryDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_MasterHistoryDetails>, List<C10001_MasterHistoryDetailsEntity>>(lstMasterHistoryDetails);
            }
            return null;
        }
        public IEnumerable<C10001_MasterHistoryDetailsEntity> GetMasterHistoryDetails(string MasterId)
        {
            List<C10001_MasterHistoryDetails> lstMasterHistoryDetails = _unitOfWork.C10001_MasterHistoryDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            // Returns null when no entry has this MasterId, so callers cannot tell "none" from a
            // failed lookup by the result alone.
            if (lstMasterHistoryDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_MasterHistoryDetails, C10001_MasterHistoryDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_MasterHistoryDetails>, List<C10001_MasterHistoryDetailsEntity>>(lstMasterHistoryDetails.ToList());
            }
            return null;
        }
    }
}
