/*
 * Manages user records that hold UserId, UserName, CompanyId and Password, looked up by UserId.
 * Create copies the four fields into a DataModel.UserDetail. Reads fetch one row by id or every
 * row and map them to UserDetailEntity through AutoMapper. Update and delete look the row up by id
 * first and do nothing when it is absent. All writes go through the UnitOfWork taken from
 * UnitOfWorkOBJ and are written by its Save.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="UserDetailService" />
	/// </summary>
	public class UserDetailService : IUserDetailService
	{
		private readonly UnitOfWork _unitOfWork;

		public UserDetailService()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateUserDetail
		/// </summary>
		/// <param name="userDetailEntity">The userDetailEntity<see cref="UserDetailEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateUserDetail(UserDetailEntity userDetailEntity)
		{
			// All four fields are copied from the entity as they are, Password included.
			var userDetail = new DataModel.UserDetail
			{
				UserId = userDetailEntity.UserId,
				UserName = userDetailEntity.UserName,
				CompanyId = userDetailEntity.CompanyId,
				Password = userDetailEntity.Password
			};
			_unitOfWork.UserDetailRepository.Insert(userDetail);
			_unitOfWork.Save();
			// Returns the UserId the caller supplied, which is the value the other methods look
			// rows up by.
			return userDetail.UserId;
		}

		/// <summary>
		/// The DeleteUserDetail
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteUserDetail(string UserId)
		{
			bool flag = false;
			// Only the empty string is turned away before the lookup.
			if (UserId != string.Empty)
			{
				var userDetail = _unitOfWork.UserDetailRepository.GetByID(UserId);
				if (userDetail != null)
				{
					_unitOfWork.UserDetailRepository.Delete(userDetail);
					_unitOfWork.Save();
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// The GetAlUserDetail
		/// </summary>
		/// <returns>The <see cref="IEnumerable{UserDetailEntity}"/></returns>
		public IEnumerable<UserDetailEntity> GetAlUserDetail()
		{
			// An empty table gives null, not an empty list.
			var userdetailList = _unitOfWork.UserDetailRepository.GetAll().ToList();
			if (userdetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserDetail, UserDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.UserDetail>, List<Entities.UserDetailEntity>>(userdetailList);
			}
			return null;
		}

		/// <summary>
		/// The GetUserDetailById
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <returns>The <see cref="UserDetailEntity"/></returns>
		public UserDetailEntity GetUserDetailById(string UserId)
		{
			// Null when no user has this id.
			var userDetail = _unitOfWork.UserDetailRepository.GetByID(UserId);
			if (userDetail != null)
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserDetail, UserDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<DataModel.UserDetail, Entities.UserDetailEntity>(userDetail);
			}
			return null;
		}

		/// <summary>
		/// The UpdateUserDetail
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <param name="userDetailEntity">The userDetailEntity<see cref="UserDetailEntity"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UpdateUserDetail(string UserId, UserDetailEntity userDetailEntity)
		{
			bool flag = false;
			if (userDetailEntity != null)
			{
				// The row is found by the UserId argument, and then all four fields are
				// overwritten from the entity, UserId included, so the row takes the entity's
				// UserId even when it differs from the argument.
				var userDetail = _unitOfWork.UserDetailRepository.GetByID(UserId);
				if (userDetail != null)
				{
					userDetail.Password = userDetailEntity.Password;
					userDetail.UserName = userDetailEntity.UserName;
					userDetail.UserId = userDetailEntity.UserId;
					userDetail.CompanyId = userDetailEntity.CompanyId;
					_unitOfWork.UserDetailRepository.Update(userDetail);
					_unitOfWork.Save();
					// True only when the entity is not null and the user was found.
					flag = true;
				}
			}
			return flag;
		}
	}
}
