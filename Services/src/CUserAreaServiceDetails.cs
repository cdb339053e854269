/*
 * Keeps user area rows, each with an area id, area name and company id. All methods share the unit
 * of work taken from UnitOfWorkOBJ at construction and call Save right after each insert, delete
 * or update. Reads return null when nothing matches and otherwise map rows to entities through an
 * AutoMapper configuration built per call. The update path loads a row by key and changes only its
 * name.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class CUserAreaServiceDetails:IUserAreaServiceDetails
    {
        private readonly UnitOfWork _unitOfWork;
        public CUserAreaServiceDetails()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies three fields by hand; the returned AreaId is the value on the stored object after
        /// Save.
        /// </summary>
        public string CreateUserAreaDetails(UserAreaEntity UserAreaEntity)
        {
            DataModel.UserArea UserAreaRepository = new DataModel.UserArea()
            {
                AreaId = UserAreaEntity.AreaId,
                AreaName = UserAreaEntity.AreaName,
                CompanyId = UserAreaEntity.CompanyId

            };
            _unitOfWork.UserAreaRepository.Insert(UserAreaRepository);
            _unitOfWork.Save();
            return UserAreaRepository.AreaId;
        }

        /// <summary>
        /// Clears the whole table: every row from GetAll is passed to Deletemuliple, and true is
        /// returned whenever GetAll gives a non-null set.
        /// </summary>
        public bool DeleteUserAreaDetails()
        {
            bool isDeleted = false;
            var UserAreaRepository = _unitOfWork.UserAreaRepository.GetAll();
            if (UserAreaRepository != null)
            {
                _unitOfWork.UserAreaRepository.Deletemuliple(UserAreaRepository);
                _unitOfWork.Save();
                isDeleted = true;
            }

            return isDeleted;
        }

        /// <summary>
        /// Removes the rows with the given AreaId; since ToList never gives null, this returns true
        /// even when no row matched.
        /// </summary>
        public bool DeleteUserAreaDetails(string AreaId)
        {
            bool isDeleted = false;
            var UserAreaRepositoryList = _unitOfWork.UserAreaRepository.GetMany(p => p.AreaId == AreaId).ToList();
            if (UserAreaRepositoryList != null)
            {
                _unitOfWork.UserAreaRepository.Deletemuliple(UserAreaRepositoryList);
                _unitOfWork.Save();
                isDeleted = true;
            }
            return isDeleted;
        }

        public IEnumerable<UserAreaEntity> GetUserAreaDetails(string AreaId)
        {

            var UserAreaRepositoryList = _unitOfWork.UserAreaRepository.GetMany(p => p.AreaId == AreaId).ToList();
            // Any on the list decides between null and a mapped list; e.g. an AreaId with two
            // stored rows yields two entities.
            if (UserAreaRepositoryList.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserArea, UserAreaEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var UserAreaEntity = mapper.Map<List<DataModel.UserArea>, List<UserAreaEntity>>(UserAreaRepositoryList.ToList());
                return UserAreaEntity;
            }
            return null;
        }

        public IEnumerable<UserAreaEntity> GetAllUserAreaDetails()
        {
            List<DataModel.UserArea> UserAreaRepositoryList = _unitOfWork.UserAreaRepository.GetAll().ToList();
            if (UserAreaRepositoryList != null && UserAreaRepositoryList.Count() > 0)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.UserArea, UserAreaEntity>().ReverseMap();
                });

                IMapper mapper = config.CreateMapper();
                var UserAreaEntity = mapper.Map<List<DataModel.UserArea>, List<UserAreaEntity>>(UserAreaRepositoryList);
                return UserAreaEntity;
            }
            return null;
        }
        /// <summary>
        /// Loads the row by the integer key masterId and copies only AreaName onto it, so AreaId
        /// and CompanyId keep their stored values. A null entity or a missing row returns false
        /// with nothing saved.
        /// </summary>
        public bool UpdateArea(int masterId, UserAreaEntity masterEntity)
        {
            bool isSuccess = false;
            if (masterEntity != null)
            {
                var Repo = _unitOfWork.UserAreaRepository.GetByID(masterId);
                if (Repo !=null)
                {
                    Repo.AreaName = masterEntity.AreaName;
                    _unitOfWork.UserAreaRepository.Update(Repo);
                    _unitOfWork.Save();
                    isSuccess = true;
                }
            }
            return isSuccess;

        }
    }
}
