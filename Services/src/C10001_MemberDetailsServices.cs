/*
 * Stores and reads member-detail rows, converting between the Entities-layer
 * C10001_MemberDetailsEntity and the DataModel C10001_MemberDetails. Each write goes through
 * C10001_MemberDetailsRepository and then calls Save, so every public write method commits its own
 * change. Reads build a fresh AutoMapper configuration on each call and return null rather than an
 * empty result when nothing matches. Deletes and list reads select rows by MasterId, while the
 * single read and the update look a row up through GetByID.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_MemberDetailsServices : IMemberDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from UnitOfWorkOBJ; every repository call and Save in this
        /// class goes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_MemberDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Only MasterId, MemberSeries, MemberNo and Mastertype are copied by hand, so any other
        /// property on the entity is not stored; the value returned is the MasterId the caller
        /// supplied.
        /// </summary>
        public string CreateMemberDetails(C10001_MemberDetailsEntity MemberDetailsEntity)
        {
            C10001_MemberDetails data = new C10001_MemberDetails()
            {
                MasterId = MemberDetailsEntity.MasterId,
                MemberSeries = MemberDetailsEntity.MemberSeries,
                MemberNo = MemberDetailsEntity.MemberNo,
                Mastertype = MemberDetailsEntity.Mastertype,
            };
            _unitOfWork.C10001_MemberDetailsRepository.Insert(data);
            _unitOfWork.Save();
            return data.MasterId;
        }

        public bool CreateMemberDetails(List<C10001_MemberDetailsEntity> lstMemberDetailsEntity)
        {
            var lstC10001_MemberDetailsEntity = lstMemberDetailsEntity.ToList();
            // An empty list skips both the insert and Save but still returns true, so the result
            // does not tell whether anything was written.
            if (lstC10001_MemberDetailsEntity.Any())
            {
                // AutoMapper copies every property whose name matches, so this overload can store
                // fields the single-row overload leaves out.
                var List = new MapperConfiguration(cfg => cfg.CreateMap<C10001_MemberDetailsEntity, C10001_MemberDetails>()).CreateMapper()
                .Map<List<C10001_MemberDetailsEntity>, List<C10001_MemberDetails>>(lstC10001_MemberDetailsEntity);
                _unitOfWork.C10001_MemberDetailsRepository.InsertMultiple(List);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteMemberDetails(string MasterId)
        {
            bool isDeleted = false;
            // Only the empty string is rejected here; a null id still reaches the query.
            if (MasterId != string.Empty)
            {
                var lstMemberDetails = _unitOfWork.C10001_MemberDetailsRepository.GetMany(p => p.MasterId == MasterId);
                // isDeleted becomes true whenever GetMany returns a non-null result, even one with
                // no rows, and Deletemuliple and Save still run.
                if (lstMemberDetails != null)
                { _unitOfWork.C10001_MemberDetailsRepository.Deletemuliple(lstMemberDetails); _unitOfWork.Save(); isDeleted = true; }
            }
            return isDeleted;
        }

        public IEnumerable<C10001_MemberDetailsEntity> GetMemberDetails(string MasterId)
        {
            var lstMemberDetails = _unitOfWork.C10001_MemberDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            // Callers get null, not an empty sequence, when no row has this MasterId, so they must
            // check for null.
            if (lstMemberDetails.Any())
            {
                // ReverseMap also registers the entity-to-model direction, which this call does
                // not use.
                return new MapperConfiguration(cfg => cfg.CreateMap<C10001_MemberDetails, C10001_MemberDetailsEntity>().ReverseMap()).CreateMapper()
                .Map<List<C10001_MemberDetails>, List<C10001_MemberDetailsEntity>>(lstMemberDetails.ToList());
            }
            return null;
        }

        public C10001_MemberDetailsEntity GetMemberDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_MemberDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_MemberDetails, C10001_MemberDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_MemberDetails, C10001_MemberDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateMemberDetails(string MasterId, C10001_MemberDetailsEntity MemberDetailsEntity)
        {
            bool result = false;
            if (MemberDetailsEntity != null)
            {
                // The row is found by the MasterId argument passed to GetByID, not by the MasterId
                // inside the entity.
                var objDetails = _unitOfWork.C10001_MemberDetailsRepository.GetByID(MasterId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_MemberDetailsEntity, DataModel.C10001_MemberDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded object overwrites every property whose name matches
                    // with the entity's value, nulls included, before Update and Save persist it;
                    // the method returns false when the entity is null or no row is found.
                    mapper.Map(MemberDetailsEntity, objDetails);
                    _unitOfWork.C10001_MemberDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
