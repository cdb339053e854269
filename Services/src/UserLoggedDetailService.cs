/*
 * Records each user's logged-in state as DataModel.UserLoggedDetail1 rows holding UserId,
 * UserName, LoggedStatus and MId, looked up by UserId. Create copies the entity into a row and
 * saves it. Get, update and delete first find the row through GetByID and then map it, change it
 * or remove it, and the list read maps every row. Each write stages on UserLoggedDetailRepository
 * of the shared UnitOfWork and ends with Save. The reads return null instead of an empty result.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="UserLoggedDetailService" />
	/// </summary>
	public class UserLoggedDetailService : IUserLoggedDetailService
	{
		private readonly UnitOfWork _unitOfWork;

		public UserLoggedDetailService()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateUserLoggedDetail
		/// </summary>
		/// <param name="userLoggedDetailEntity">The userLoggedDetailEntity<see cref="UserLoggedDetailEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateUserLoggedDetail(UserLoggedDetailEntity userLoggedDetailEntity)
		{
			// The entity is stored as the DataModel type UserLoggedDetail1; the four fields are
			// copied by hand here, while the reads rely on AutoMapper matching the member names.
			var userLoggedDetail = new DataModel.UserLoggedDetail1
			{
				UserId = userLoggedDetailEntity.UserId,
				UserName = userLoggedDetailEntity.UserName,
				LoggedStatus = userLoggedDetailEntity.LoggedStatus,
				MId = userLoggedDetailEntity.MId
			};
			_unitOfWork.UserLoggedDetailRepository.Insert(userLoggedDetail);
			_unitOfWork.Save();
			// Returns the caller's UserId, which is the value GetByID uses in the other methods.
			return userLoggedDetail.UserId;
		}

		/// <summary>
		/// The DeleteUserLoggedDetail
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteUserLoggedDetail(string UserId)
		{
			bool flag = false;
			// Only the empty string is refused before the lookup.
			if (UserId != string.Empty)
			{
				var userLoggedDetail = _unitOfWork.UserLoggedDetailRepository.GetByID(UserId);
				// A missing row gives false, and no Save is made.
				if (userLoggedDetail != null)
				{
					_unitOfWork.UserLoggedDetailRepository.Delete(userLoggedDetail);
					_unitOfWork.Save();
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// The GetUserLoggedDetailById
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <returns>The <see cref="UserLoggedDetailEntity"/></returns>
		public UserLoggedDetailEntity GetUserLoggedDetailById(string UserId)
		{
			// Null when there is no logged-in record for this id.
			var userLoggedDetail = _unitOfWork.UserLoggedDetailRepository.GetByID(UserId);
			if (userLoggedDetail != null)
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserLoggedDetail1, UserLoggedDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<DataModel.UserLoggedDetail1, Entities.UserLoggedDetailEntity>(userLoggedDetail);
			}
			return null;
		}

		/// <summary>
		/// The GetAllUserLoggedDetail
		/// </summary>
		/// <returns>The <see cref="IEnumerable{UserLoggedDetailEntity}"/></returns>
		public IEnumerable<UserLoggedDetailEntity> GetAllUserLoggedDetail()
		{
			var userLoggedDetailList = _unitOfWork.UserLoggedDetailRepository.GetAll().ToList();
			// With no rows the method returns null rather than an empty list.
			if (userLoggedDetailList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserLoggedDetail1, UserLoggedDetailEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.UserLoggedDetail1>, List<Entities.UserLoggedDetailEntity>>(userLoggedDetailList);
			}
			return null;
		}

		/// <summary>
		/// The UpdateUserLoggedDetail
		/// </summary>
		/// <param name="UserId">The UserId<see cref="string"/></param>
		/// <param name="userLoggedDetailEntity">The userLoggedDetailEntity<see cref="UserLoggedDetailEntity"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UpdateUserLoggedDetail(string UserId, UserLoggedDetailEntity userLoggedDetailEntity)
		{
			bool flag = false;
			if (userLoggedDetailEntity != null)
			{
				var userLoggedDetail = _unitOfWork.UserLoggedDetailRepository.GetByID(UserId);
				if (userLoggedDetail != null)
				{
					// UserId is never written here, so the row keeps the id it was found by; only
					// name, status and MId take the entity's values.
					userLoggedDetail.UserName = userLoggedDetailEntity.UserName;
					userLoggedDetail.LoggedStatus = userLoggedDetailEntity.LoggedStatus;
					userLoggedDetail.MId = userLoggedDetailEntity.MId;
					_unitOfWork.UserLoggedDetailRepository.Update(userLoggedDetail);
					_unitOfWork.Save();
					// True only when the entity is not null and the row exists.
					flag = true;
				}
			}
			return flag;
		}
	}
}
