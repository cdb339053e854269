/*
 * Audit status rows, which can be several per TransId, each holding a Status flag and a UserId,
 * are created, updated, deleted and read through the shared unit of work's
 * C10001_AuditStatusDetailsRepository. Writes copy fields or map entities with AutoMapper, call
 * the repository and then Save. Reads map rows back and return null when nothing matches. The two
 * updateAuditStatusDetails overloads differ: the one taking a UserId also records that user and
 * inserts a row when the TransId has none, while the other only changes Status on existing rows.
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
    public class C10001_AuditStatusDetailsServices : IC10001_AuditStatusDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C10001_AuditStatusDetailsServices()
        {
            // Taken from the same UnitOfWorkOBJ._unitOfWork member that the other services here
            // use.
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /*Create  Audit Status Details*/
        public string CreateAuditStatusDetails(C10001_AuditStatusDetailsEntity AccountStatusEntity)
        {

            C10001_AuditStatusDetails _AuditStatusDetails = new C10001_AuditStatusDetails()
            {
                TransId = AccountStatusEntity.TransId,
                UserId = AccountStatusEntity.UserId,
                Status = AccountStatusEntity.Status,
            };
            // Status, UserId and TransId are the only fields set, and the TransId returned is read
            // from the inserted object after Save.
            _unitOfWork.C10001_AuditStatusDetailsRepository.Insert(_AuditStatusDetails);
            _unitOfWork.Save();
            return _AuditStatusDetails.TransId;

        }

        /*Create Audit Status Details*/
        public bool CreateAuditStatusDetails(List<C10001_AuditStatusDetailsEntity> lstAccountStatusEntity)
        {
            // A null list makes ToList throw. An empty list does nothing yet still reports true.
            List<C10001_AuditStatusDetailsEntity> _lstAuditStatus = lstAccountStatusEntity.ToList();
            if (_lstAuditStatus.Any())
            {
                List<C10001_AuditStatusDetails> _lstAccountStatus = new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditStatusDetailsEntity, C10001_AuditStatusDetails>()).CreateMapper().Map<List<C10001_AuditStatusDetailsEntity>, List<C10001_AuditStatusDetails>>(_lstAuditStatus);
                _unitOfWork.C10001_AuditStatusDetailsRepository.InsertMultiple(_lstAccountStatus);
                _unitOfWork.Save();
            }
            return true;
        }


        /*Delete Audit Status Details*/
        public bool DeleteAuditStatusDetails(string TransId)
        {
            bool IsDeleted = false;
            // A null TransId passes this check; only the empty string is rejected.
            if (TransId != string.Empty)
            {
                IEnumerable<C10001_AuditStatusDetails> _lstAuditStatus = _unitOfWork.C10001_AuditStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                // True follows from any non-null result, and whether it holds rows is not checked,
                // so true does not show that a row was removed.
                if (_lstAuditStatus != null)
                {
                    _unitOfWork.C10001_AuditStatusDetailsRepository.Deletemuliple(_lstAuditStatus);
                    _unitOfWork.Save();
                    IsDeleted = true;
                }
            }
            return IsDeleted;
        }

        /*Get Audit Status Details*/
        public IEnumerable<C10001_AuditStatusDetailsEntity> GetAuditStatusDetails(string TransId)
        {
            // Unlike GetAuditDetails in the audit details service, the TransId filter is handed to
            // GetMany rather than applied after loading every row.
            var _lstAuditStatus = _unitOfWork.C10001_AuditStatusDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (_lstAuditStatus.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditStatusDetails, C10001_AuditStatusDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C10001_AuditStatusDetails>, List<C10001_AuditStatusDetailsEntity>>(_lstAuditStatus.ToList());
            }
            return null;
        }

      
        /*Get All Audit Status Details */
        public IEnumerable<C10001_AuditStatusDetailsEntity> GetAllAuditStatusDetails()
        {
            var lstAccountStatus = _unitOfWork.C10001_AuditStatusDetailsRepository.GetAll().ToList();

            if (lstAccountStatus.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_AuditStatusDetails, C10001_AuditStatusDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C10001_AuditStatusDetails>, List<C10001_AuditStatusDetailsEntity>>(lstAccountStatus);
            }
            return null;
        }

        /*Update Audit Status Details */
        public bool updateAuditStatusDetails(string UserId, string TransId, bool status)
        {
            bool IsUpdated = false;

            // Only null is rejected here, so an empty TransId is matched and, when it has no row,
            // inserted like any other value.
            if (TransId != null)
            {
                IEnumerable<C10001_AuditStatusDetails> lstAccountStatusDetails = _unitOfWork.C10001_AuditStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                if (lstAccountStatusDetails != null && lstAccountStatusDetails.Any())
                {
                    // Every row with the TransId gets the new Status and UserId, and Save runs
                    // once per row. For example, two rows under one TransId give two Update and
                    // Save calls, both ending with true.
                    foreach (var item in lstAccountStatusDetails)
                    {
                        item.Status = status;
                        item.UserId = UserId;
                        _unitOfWork.C10001_AuditStatusDetailsRepository.Update(item);
                        _unitOfWork.Save();
                        IsUpdated = true;
                    }
                }
                else
                {
                    // With no row for the transaction, one is created with the status passed in.
                    C10001_AuditStatusDetails _C10001_AuditStatusDetails = new C10001_AuditStatusDetails();
                    _C10001_AuditStatusDetails.TransId = TransId;
                    _C10001_AuditStatusDetails.UserId = UserId;
                    _C10001_AuditStatusDetails.Status = status;
                    _unitOfWork.C10001_AuditStatusDetailsRepository.Insert(_C10001_AuditStatusDetails);
                    _unitOfWork.Save();
                    IsUpdated = true;



                }
            }
            // True when rows were changed or inserted; false for a null TransId.
            return IsUpdated;
        }

        /*Update Audit Status Details */
        public bool updateAuditStatusDetails(string TransId, bool status)
        {
            bool IsUpdated = false;

            // A null TransId, or one with no rows, returns false; unlike the overload taking a
            // UserId, nothing is inserted.
            if (TransId != null)
            {
                IEnumerable<C10001_AuditStatusDetails> lstAccountStatusDetails = _unitOfWork.C10001_AuditStatusDetailsRepository.GetMany(p => p.TransId == TransId);
                if (lstAccountStatusDetails != null && lstAccountStatusDetails.Any())
                {
                    foreach (var item in lstAccountStatusDetails)
                    {
                        // Only Status changes, so each row keeps the UserId it already had.
                        item.Status = status;
                        _unitOfWork.C10001_AuditStatusDetailsRepository.Update(item);
                        _unitOfWork.Save();
                        IsUpdated = true;
                    }
                }
            }
            return IsUpdated;
        }

        public C10001_AuditStatusDetailsEntity GetAuditStatusDetailsById(string TransId)
        {
            // GetByID is given the TransId as its key and yields a single object or null.
            // GetAuditStatusDetails, by contrast, can return several rows for the same TransId.
            var objDetails = _unitOfWork.C10001_AuditStatusDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                // The map is declared with ReverseMap, but only the data-to-entity direction is
                // used here.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AuditStatusDetails, C10001_AuditStatusDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_AuditStatusDetails, C10001_AuditStatusDetailsEntity>(objDetails);
            }
            return null;
        }
    }
}
