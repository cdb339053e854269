/*
 * Audit detail rows are written, removed and read through the shared unit of work's
 * C10001_AuditDetailsRepository, converting between C10001_AuditDetailsEntity and the
 * C10001_AuditDetails data class. Each write goes through the repository and then calls Save
 * before returning. Reads map rows back to entity lists with an AutoMapper configuration built on
 * each call, and they return null rather than an empty list when nothing is found. Deletion and
 * lookup both match on TransId, so all rows sharing a TransId are handled together.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;

namespace Services
{
    public class C10001_AuditDetailsServices : IC10001_AuditDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_AuditDetailsServices()
        {
            // The unit of work is read from UnitOfWorkOBJ._unitOfWork when the service is
            // constructed, not passed in. The other services in this document read the same
            // member, so they share whatever instance it holds at that moment.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /*Create Audit Details*/
        public string CreateAuditDetails(C10001_AuditDetailsEntity AuditDetailsEntity)
        {

            // Only these five fields are copied from the entity; any other property of the data
            // class keeps its default.
            C10001_AuditDetails _AuditDetails = new C10001_AuditDetails()
            {
                TransId = AuditDetailsEntity.TransId,
                TTransId = AuditDetailsEntity.TTransId,
                Remark = AuditDetailsEntity.Remark,
                TUserId = AuditDetailsEntity.TUserId,
                Status = AuditDetailsEntity.Status,
            };
            _unitOfWork.C10001_AuditDetailsRepository.Insert(_AuditDetails);
            _unitOfWork.Save();
            return _AuditDetails.TransId;

        }

        /*Create Audit Details with list*/
        public bool CreateAuditDetails(List<C10001_AuditDetailsEntity> lstAuditDetailsEntity)
        {
            // ToList throws on a null list. An empty list skips the insert and Save but still
            // returns true.
            List<C10001_AuditDetailsEntity> _lstAuditDetailsEntity = lstAuditDetailsEntity.ToList();
            if (_lstAuditDetailsEntity.Any())
            {
                List<C10001_AuditDetails> _lstAuditDetails = new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditDetailsEntity, C10001_AuditDetails>()).CreateMapper().Map<List<C10001_AuditDetailsEntity>, List<C10001_AuditDetails>>(_lstAuditDetailsEntity);
                _unitOfWork.C10001_AuditDetailsRepository.InsertMultiple(_lstAuditDetails);
                _unitOfWork.Save();
            }
            return true;
        }

        /*Delete Audit Details*/
        public bool DeleteAuditDetails(string Id)
        {
            bool IsDeleted = false;
            // Only the empty string is turned away; a null Id passes and is used in the TransId
            // match.
            if (Id != string.Empty)
            {
                IEnumerable<C10001_AuditDetails> _AuditDetails = _unitOfWork.C10001_AuditDetailsRepository.GetMany(p => p.TransId == Id);
                // True follows from any non-null GetMany result; whether it holds rows is not
                // checked.
                if (_AuditDetails != null)
                {
                    _unitOfWork.C10001_AuditDetailsRepository.Deletemuliple(_AuditDetails);
                    _unitOfWork.Save();
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        /*Get All Audit Details */
        public IEnumerable<C10001_AuditDetailsEntity> GetAllAuditDetails()
        {
            var lstAuditDetails = _unitOfWork.C10001_AuditDetailsRepository.GetAll().ToList();
            if (lstAuditDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditDetails, C10001_AuditDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C10001_AuditDetails>, List<C10001_AuditDetailsEntity>>(lstAuditDetails);
            }
            return null;
        }

        /*Get Audit Details*/
        public IEnumerable<C10001_AuditDetailsEntity> GetAuditDetails(string TransId)
        {
            // Every row is loaded before the TransId filter runs in memory. With no match the
            // caller gets null, not an empty sequence.
            var _lstAuditDetails = _unitOfWork.C10001_AuditDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (_lstAuditDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditDetails, C10001_AuditDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C10001_AuditDetails>, List<C10001_AuditDetailsEntity>>(_lstAuditDetails.ToList());
            }
            return null;
        }

    }
}
