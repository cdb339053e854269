/*
 * Stores user role history rows. Callers can add a row, clear every row, clear or read the rows of
 * one role, read all rows, or change the RoleId on one row. All work goes through the unit of work
 * held in the static UnitOfWorkOBJ field, each write is followed by Save, and reads are mapped to
 * UserRoleHistoryDetailEntity lists with an AutoMapper configuration built on every call. The
 * getters return null rather than an empty sequence when no rows are found.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using System.Collections.Generic;
using System.Linq;
using Entities;
using DataModel;

namespace Services
{
    public class UserRoleHistoryDetailServices : IUserRoleHistoryDetailServices
    {
        private readonly UnitOfWork _unitOfWork;

        public UserRoleHistoryDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateUserRoleHistoryDetailDetails(UserRoleHistoryDetailEntity UserRoleHistoryDetailEntity)
        {
            // Four fields are copied from the entity. The returned value is UserId, while the
            // filtered methods below select by RoleId.
            var Area = new DataModel.UserRoleHistoryDetail
            {
                UserId=UserRoleHistoryDetailEntity.UserId,
                RoleId= UserRoleHistoryDetailEntity.RoleId,
                ModifiedDate= UserRoleHistoryDetailEntity.ModifiedDate,
                Type= UserRoleHistoryDetailEntity.Type
            };

            _unitOfWork.UserRoleHistoryDetailRepository.Insert(Area);
            _unitOfWork.Save();
            return Area.UserId;
        }

        public bool DeleteUserRoleHistoryDetailDetails()
        {
            var IsDeleted = false;
            var historyDetails = _unitOfWork.UserRoleHistoryDetailRepository.GetAll();
            // True whenever GetAll returns something non-null, including an empty result.
            if (historyDetails != null)
            {
                _unitOfWork.UserRoleHistoryDetailRepository.Deletemuliple(historyDetails);
                _unitOfWork.Save();
                IsDeleted = true;
            }
            return IsDeleted;
        }

        public bool DeleteUserRoleHistoryDetailDetails(string AreaId)
        {
            var IsDeleted = false;
            // Rows are matched where RoleId equals AreaId. ToList cannot return null, so this
            // returns true even when nothing matches.
            var historyDetails = _unitOfWork.UserRoleHistoryDetailRepository.GetMany(p => p.RoleId == AreaId).ToList();
            if (historyDetails != null)
            {
                _unitOfWork.UserRoleHistoryDetailRepository.Deletemuliple(historyDetails);
                _unitOfWork.Save();
                IsDeleted = true;
            }
            return IsDeleted;
        }

        public IEnumerable<UserRoleHistoryDetailEntity> GetUserRoleHistoryDetailDetails(string AreaId)
        {
            // Uses the same RoleId filter as the delete overload, so both act on the same set of
            // rows for a given AreaId.
            var lstHistoryDetails = _unitOfWork.UserRoleHistoryDetailRepository.GetMany(p => p.RoleId == AreaId).ToList();
            if (lstHistoryDetails.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.UserRoleHistoryDetail, UserRoleHistoryDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var historyDetailEntities = mapper.Map<List<DataModel.UserRoleHistoryDetail>,List<UserRoleHistoryDetailEntity>>(lstHistoryDetails.ToList());
                return historyDetailEntities;
            }

            // Null when no row has that RoleId.
            return null;
        }
        public IEnumerable<UserRoleHistoryDetailEntity> GetAllUserRoleHistoryDetailDetails()
        {
            var mstEntity = _unitOfWork.UserRoleHistoryDetailRepository.GetAll().ToList();
            if (mstEntity.Any())
            {
                var config = new MapperConfiguration(
                cfg => cfg.CreateMap<DataModel.UserRoleHistoryDetail, UserRoleHistoryDetailEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var historyDetailEntities = mapper.Map<List<DataModel.UserRoleHistoryDetail>, List<UserRoleHistoryDetailEntity>>(mstEntity);
                return historyDetailEntities;
            }

            // Null when the table is empty.
            return null;
        }



        /// <summary>
        /// Finds the row by the integer key masterId and replaces only its RoleId. A null entity or
        /// a missing row returns false and saves nothing.
        /// </summary>
        public bool UpdateArea(int masterId, UserRoleHistoryDetailEntity masterEntity)
        {
            var isUpdated = false;
            if (masterEntity != null)
            {
                var mstEntity = _unitOfWork.UserRoleHistoryDetailRepository.GetByID(masterId);
                if (mstEntity != null)
                {
                    mstEntity.RoleId = masterEntity.RoleId;
                    _unitOfWork.UserRoleHistoryDetailRepository.Update(mstEntity);
                    _unitOfWork.Save();
                    isUpdated = true;
                }
            }
            return isUpdated;
        }
    }
}
