/*
 * Keeps a dated history of role assignments per user, where each record holds a UserId, a RoleId,
 * an AreaId and a WEF date from which it applies. Besides create, read, update and delete,
 * GetPresentUSerAssignRoleDetail finds the assignment in force on a given day. All methods use the
 * UnitOfWork copied from UnitOfWorkOBJ in the constructor, and each write is followed by Save.
 * Reads map records to USerAssignRoleDetailEntity with an AutoMapper configuration built on each
 * call, and they return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using AutoMapper;
using Entities;
using DataModel;

namespace Services
{
    public class USerAssignRoleDetailServices: IUSerAssignRoleDetailServices
    {

        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Constructor
        /// </summary>
        public USerAssignRoleDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// To Create USerAssignRoleDetail
        /// </summary>
        /// <param name="_USerAssignRoleDetailEntity">Objetct of USerAssignRoleDetailEntity</param>
        /// <returns></returns>
        public string CreateUSerAssignRoleDetail(USerAssignRoleDetailEntity _USerAssignRoleDetailEntity)
        {

            // Four fields are copied from the input, and the method returns the RoleId from the
            // input.
            USerAssignRoleDetail _USerAssignRoleDetail = new USerAssignRoleDetail()
            {
                UserId = _USerAssignRoleDetailEntity.UserId,

                RoleId = _USerAssignRoleDetailEntity.RoleId,
                AreaId= _USerAssignRoleDetailEntity.AreaId,
                WEF= _USerAssignRoleDetailEntity.WEF
            };

            this._unitOfWork.USerAssignRoleDetailRepository.Insert(_USerAssignRoleDetail);
            this._unitOfWork.Save();

            return _USerAssignRoleDetail.RoleId;
        }
        /// <summary>
        /// To Get All USerAssignRoleDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<USerAssignRoleDetailEntity> GetAllUSerAssignRoleDetail()
        {
            var _USerAssignRoleDetail = _unitOfWork.USerAssignRoleDetailRepository.GetAll().ToList();
            if (_USerAssignRoleDetail.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<USerAssignRoleDetail, USerAssignRoleDetailEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<USerAssignRoleDetail>, List<USerAssignRoleDetailEntity>>(_USerAssignRoleDetail);
            }
            return null;
        }
        /// <summary>
        /// To Get the USerAssignRoleDetails by Passing UserId
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public IEnumerable<USerAssignRoleDetailEntity> GetUSerAssignRoleDetail(string UserId)
        {
            // All of the user's assignments come back, in the order GetMany yields them.
            var USerAssignRole = _unitOfWork.USerAssignRoleDetailRepository.GetMany(p => p.UserId == UserId);

            if (USerAssignRole.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<USerAssignRoleDetail, USerAssignRoleDetailEntity>().ReverseMap(); }).CreateMapper();
                return _mapper.Map<List<USerAssignRoleDetail>, List<USerAssignRoleDetailEntity>>(USerAssignRole.ToList());
            }

            return null;
        }

        /// <summary>
        /// Returns the assignment with the latest WEF on or before dtDate's day, filled with only
        /// WEF, UserId and RoleId; AreaId is not copied into the result.
        /// </summary>
        public USerAssignRoleDetailEntity GetPresentUSerAssignRoleDetail(string UserId, DateTime dtDate)
        {

            // Comparing .Date on both sides ignores the time of day, so a WEF at 18:00 on day D
            // qualifies for a dtDate at 09:00 on D.
            var GetFinalGrp = from qry in _unitOfWork.USerAssignRoleDetailRepository.GetMany(p => p.UserId == UserId && p.WEF.Value.Date <= dtDate.Date)
                              group qry by qry.WEF into g
                              orderby g.Key descending
                              select g;

            // Groups are ordered by WEF descending, so the first group holds the latest qualifying
            // WEF; with no qualifying record it is null.
            var _FinalGrp = GetFinalGrp.FirstOrDefault();
            // If two records share the latest WEF, the first of them is taken.
            var _UserAssign = _FinalGrp != null ? _FinalGrp.First() : null;
            if (_UserAssign != null)
            {
                // Convert.ToDateTime of the nullable WEF gives DateTime.MinValue if the WEF is
                // null.
                return new USerAssignRoleDetailEntity()
                {
                    WEF=Convert.ToDateTime(_UserAssign.WEF),
                    UserId=_UserAssign.UserId,
                    RoleId=_UserAssign.RoleId
                };
            }
            return null;
        }
        /// <summary>
        /// To Delete USerAssignRoleDetail
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool DeleteUSerAssignRoleDetail(string Id)
        {
            bool _result = false;
            // Only an empty Id is refused up front, returning false without a lookup.
            if (Id != string.Empty)
            {
                var _UserAssignRole = this._unitOfWork.USerAssignRoleDetailRepository
                .GetByID(Id);

                // An Id with no record also returns false, and true comes only after Delete and
                // Save.
                if (_UserAssignRole != null)
                {
                    this._unitOfWork.USerAssignRoleDetailRepository.Delete(_UserAssignRole);
                    this._unitOfWork.Save();
                    _result = true;
                }
            }
            return _result;
        }

        public USerAssignRoleDetailEntity GetUSerAssignRoleDetailById(string Id)
        {
            // Id goes to GetByID unchanged, and a missing record gives null.
            var objDetails = _unitOfWork.USerAssignRoleDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.USerAssignRoleDetail, USerAssignRoleDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.USerAssignRoleDetail, USerAssignRoleDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUSerAssignRoleDetail(string CompanyId, USerAssignRoleDetailEntity _USerAssignRoleDetailEntity)
        {
            bool result = false;
            if (_USerAssignRoleDetailEntity != null)
            {
                // The CompanyId argument is what GetByID uses as the key, and the record it
                // returns is the one that gets overwritten.
                var objDetails = _unitOfWork.USerAssignRoleDetailRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Map copies the same-named properties, RoleId, AreaId and WEF among them,
                        // from the entity onto the loaded record before Update and Save.
                        cfg.CreateMap<USerAssignRoleDetailEntity, DataModel.USerAssignRoleDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(_USerAssignRoleDetailEntity, objDetails);
                    _unitOfWork.USerAssignRoleDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
