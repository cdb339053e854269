/*
 * Keeps a dated history of active status per user, where each record holds a UserId, an
 * ActiveStatus and a WEF date from which it applies. Besides create, read, update and delete,
 * GetPresentUSerAssignActiveStatusDetail picks from that history the record in force on a given
 * day. All methods go through the UnitOfWork copied from UnitOfWorkOBJ in the constructor, and
 * every write ends with Save. Reads map records to USerAssignActiveStatusDetailEntity and return
 * null when nothing matches, and delete removes all of a user's records at once.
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
    public class USerAssignActiveStatusDetailServices: IUSerAssignActiveStatusDetailServices
    {

        private readonly UnitOfWork _unitOfWork;

        /// <summary>
        /// Constructor
        /// </summary>
        public USerAssignActiveStatusDetailServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }


        /// <summary>
        /// To Create USerAssignActiveStatusDetail
        /// </summary>
        /// <param name="USerAssignActiveStatusDetailEntity">Objetct of USerAssignActiveStatusDetailEntity</param>
        /// <returns></returns>
        public string CreateUSerAssignActiveStatusDetail(USerAssignActiveStatusDetailEntity USerAssignActiveStatusDetailEntity)
        {

            // Three fields are copied, and the method returns the UserId from the input.
            USerAssignActiveStatusDetail _uSerAssignActiveStatusDetail = new USerAssignActiveStatusDetail()
            {
                ActiveStatus = USerAssignActiveStatusDetailEntity.ActiveStatus,
                UserId = USerAssignActiveStatusDetailEntity.UserId,
                WEF = USerAssignActiveStatusDetailEntity.WEF,
            };

            this._unitOfWork.USerAssignActiveStatusDetailRepository.Insert(_uSerAssignActiveStatusDetail);
            this._unitOfWork.Save();

            return _uSerAssignActiveStatusDetail.UserId;
        }
        /// <summary>
        /// To Get All USerAssignActiveStatusDetails
        /// </summary>
        /// <returns></returns>
        public IEnumerable<USerAssignActiveStatusDetailEntity> GetAllUSerAssignActiveStatusDetail()
        {
            var _USerAssignActiveStatusDetail = _unitOfWork.USerAssignActiveStatusDetailRepository.GetAll().ToList();
            if (_USerAssignActiveStatusDetail.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<USerAssignActiveStatusDetail, USerAssignActiveStatusDetailEntity>().ReverseMap(); }).CreateMapper();

                return _mapper.Map<List<USerAssignActiveStatusDetail>, List<USerAssignActiveStatusDetailEntity>>(_USerAssignActiveStatusDetail);
            }
            return null;
        }
        /// <summary>
        /// To Get the USerAssignActiveStatusDetails by Passing UserId
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public IEnumerable<USerAssignActiveStatusDetailEntity> GetUSerAssignActiveStatusDetail(string UserId)
        {
            // Returns every record for the user, in whatever order GetMany yields them; no WEF
            // ordering is applied.
            var USerAssignActiveState = _unitOfWork.USerAssignActiveStatusDetailRepository.GetMany(p => p.UserId == UserId);

            if (USerAssignActiveState.Any())
            {
                var _mapper = new MapperConfiguration(cfg => { cfg.CreateMap<USerAssignActiveStatusDetail, USerAssignActiveStatusDetailEntity>().ReverseMap(); }).CreateMapper();
                return _mapper.Map<List<USerAssignActiveStatusDetail>, List<USerAssignActiveStatusDetailEntity>>(USerAssignActiveState.ToList());
            }

            return null;
        }

        /// <summary>
        /// Returns the record with the latest WEF on or before the day of dtDate for the user; a
        /// record without a WEF comes after the dated ones.
        /// </summary>
        public USerAssignActiveStatusDetailEntity GetPresentUSerAssignActiveStatusDetail(string UserId, DateTime dtDate)
        {

            // The bound is midnight at the start of the day after dtDate. For a dtDate at 15:30 on
            // day D, a WEF of 23:00 on D still qualifies, but one at 00:00 on D+1 does not.
            var GetFinalGrp = from qry in _unitOfWork.USerAssignActiveStatusDetailRepository.GetMany(p => p.UserId == UserId && (p.WEF == null || p.WEF < dtDate.Date.AddDays(1)))
                              group qry by qry.WEF into g
                              orderby g.Key descending
                              select g.First();

            // The query groups by WEF and sorts the keys descending, so FirstOrDefault gets the
            // first record of the top group, or null if no record qualifies.
            var _UserAssign = GetFinalGrp.FirstOrDefault();
            if (_UserAssign != null)
            {
                // Only WEF, UserId and ActiveStatus are copied, and Convert.ToDateTime turns a
                // missing WEF into DateTime.MinValue.
                return new USerAssignActiveStatusDetailEntity()
                {
                    WEF = Convert.ToDateTime(_UserAssign.WEF),
                    UserId = _UserAssign.UserId,
                    ActiveStatus = _UserAssign.ActiveStatus
                };
            }
            return null;
        }
        /// <summary>
        /// To Delete USerAssignActiveStatusDetails
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public bool DeleteUSerAssignActiveStatusDetail(string UserId)
        {
            bool _result = false;
            // Only an empty UserId is refused up front, and in that case the method returns false
            // without a query.
            if (UserId != string.Empty)
            {
                // Selects every record for the user, so the whole status history is removed by one
                // Deletemuliple and one Save.
                var _USerAssignActiveStatusDetail = this._unitOfWork.USerAssignActiveStatusDetailRepository
                .GetMany(p => p.UserId == UserId);

                // Only a null result is tested; whether any record matched is not checked before
                // deleting and saving.
                if (_USerAssignActiveStatusDetail != null)
                {
                    this._unitOfWork.USerAssignActiveStatusDetailRepository.Deletemuliple(_USerAssignActiveStatusDetail);
                    this._unitOfWork.Save();
                    _result = true;
                }
            }
            return _result;
        }

        public USerAssignActiveStatusDetailEntity GetUSerAssignActiveStatusDetailById(string Id)
        {
            // Id is passed to GetByID unchanged, and a missing record gives null.
            var objDetails = _unitOfWork.USerAssignActiveStatusDetailRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.USerAssignActiveStatusDetail, USerAssignActiveStatusDetailEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.USerAssignActiveStatusDetail, USerAssignActiveStatusDetailEntity>(objDetails);
            }
            return null;
        }

        public bool UpdateUSerAssignActiveStatusDetail(string UserId, USerAssignActiveStatusDetailEntity USerAssignActiveStatusDetailEntity)
        {
            bool result = false;
            if (USerAssignActiveStatusDetailEntity != null)
            {
                // The UserId argument is the key handed to GetByID, and the single record it
                // returns is the one that gets overwritten.
                var objDetails = _unitOfWork.USerAssignActiveStatusDetailRepository.GetByID(UserId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        // Map copies the entity's same-named properties, WEF and ActiveStatus
                        // among them, onto that record before Update and Save.
                        cfg.CreateMap<USerAssignActiveStatusDetailEntity, DataModel.USerAssignActiveStatusDetail>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(USerAssignActiveStatusDetailEntity, objDetails);
                    _unitOfWork.USerAssignActiveStatusDetailRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
