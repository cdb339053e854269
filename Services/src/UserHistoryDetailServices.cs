/*
 * Stores user history rows. Callers can add a row, clear every row, clear or read the rows of one
 * user, read all rows, or change the UserId on one row. All access goes through the unit of work
 * shared via the static UnitOfWorkOBJ field, and each write ends with Save. Reads are mapped to
 * UserHistoryDetailEntity lists by an AutoMapper configuration created on each call, and the
 * getters return null instead of an empty sequence when nothing is found.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;
using Entities;
using DataModel;

namespace Services
{
    public class UserHistoryDetailServices : IUserHistoryDetailServices
    {
        private readonly UnitOfWork _unitOfWork;

        public UserHistoryDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateUserHistoryDetailDetails(UserHistoryDetailEntity UserHistoryDetailEntity)
        {
            // Six fields are copied from the entity, and any other property on it is not stored.
            // The row's UserId is returned.
            var Area = new DataModel.UserHistoryDetail
            {
                UserId=UserHistoryDetailEntity.UserId,
                ModifiedUserId = UserHistoryDetailEntity.ModifiedUserId,
                ModifiedDate= UserHistoryDetailEntity.ModifiedDate,
                RoleId= UserHistoryDetailEntity.RoleId,
                ActiveStatues= UserHistoryDetailEntity.ActiveStatues,
                Type= UserHistoryDetailEntity.Type,
            };

            _unitOfWork.UserHistoryDetailRepository.Insert(Area);
            _unitOfWork.Save();
            return Area.UserId;
        }

        public bool DeleteUserHistoryDetailDetails()
        {
            var IsDeleted = false;
            var historyDetails = _unitOfWork.UserHistoryDetailRepository.GetAll();
            // Returns true whenever GetAll gives a non-null result, even if that result holds no
            // rows.
            if (historyDetails != null)
            {
                _unitOfWork.UserHistoryDetailRepository.Deletemuliple(historyDetails);
                _unitOfWork.Save();
                IsDeleted = true;
            }
            return IsDeleted;
        }

        public bool DeleteUserHistoryDetailDetails(string AreaId)
        {
            var IsDeleted = false;
            // Rows are matched where UserId equals AreaId. ToList never yields null, so this
            // overload returns true even when no row matches.
            var historyDetails = _unitOfWork.UserHistoryDetailRepository.GetMany(p => p.UserId == AreaId).ToList();
            if (historyDetails != null)
            {
                _unitOfWork.UserHistoryDetailRepository.Deletemuliple(historyDetails);
                _unitOfWork.Save();
                IsDeleted = true;
            }
            return IsDeleted;
        }

        public IEnumerable<UserHistoryDetailEntity> GetUserHistoryDetailDetails(string AreaId)
        {
            // Uses the same UserId filter as the delete overload above, so reading and deleting
            // cover the same rows for a given AreaId.
            var lstHistoryDetails = _unitOfWork.UserHistoryDetailRepository.GetMany(p => p.UserId == AreaId).ToList();
            if (lstHistoryDetails.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.UserHistoryDetail, UserHistoryDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var historyDetailEntities = mapper.Map<List<DataModel.UserHistoryDetail>,List<UserHistoryDetailEntity>>(lstHistoryDetails.ToList());
                return historyDetailEntities;
            }

            // No matching rows gives null, not an empty sequence.
            return null;
        }
        public IEnumerable<UserHistoryDetailEntity> GetAllUserHistoryDetailDetails()
        {
            var mstEntity = _unitOfWork.UserHistoryDetailRepository.GetAll().ToList();
            if (mstEntity.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.UserHistoryDetail, UserHistoryDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var historyDetailEntities = mapper.Map<List<DataModel.UserHistoryDetail>, List<UserHistoryDetailEntity>>(mstEntity);
                return historyDetailEntities;
            }

            // An empty table likewise gives null.
            return null;
        }



        /// <summary>
        /// Looks up the row by the integer key masterId and overwrites only its UserId. A null
        /// entity or a missing row returns false with nothing saved.
        /// </summary>
        public bool UpdateArea(int masterId, UserHistoryDetailEntity masterEntity)
        {
            var isUpdated = false;
            if (masterEntity != null)
            {
                var mstEntity = _unitOfWork.UserHistoryDetailRepository.GetByID(masterId);
                if (mstEntity != null)
                {
                    mstEntity.UserId = masterEntity.UserId;
                    _unitOfWork.UserHistoryDetailRepository.Update(mstEntity);
                    _unitOfWork.Save();
                    isUpdated = true;
                }
            }
            return isUpdated;
        }
    }
}
