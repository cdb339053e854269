/*
 * Creates, reads, updates and deletes user roles that hold RoleId, RoleName and CompanyId, looked
 * up by RoleId. Reads map DataModel.UserRole to UserRoleEntity through an AutoMapper configuration
 * built in each call and return null when nothing is found. Only the update runs inside a
 * TransactionScope, so its lookup, change and Save form one ambient transaction, which commits
 * only if Complete is reached.
 */
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using System.Transactions;

namespace Services
{
	/// <summary>
	/// Defines the <see cref="UserRoleServices" />
	/// </summary>
	public class UserRoleServices : IUserRoleServices
	{
		private readonly UnitOfWork _unitOfWork;

		public UserRoleServices()
		{
			_unitOfWork = UnitOfWorkOBJ._unitOfWork;
		}

		/// <summary>
		/// The CreateUserRole
		/// </summary>
		/// <param name="userRoleEntity">The userRoleEntity<see cref="UserRoleEntity"/></param>
		/// <returns>The <see cref="string"/></returns>
		public string CreateUserRole(UserRoleEntity userRoleEntity)
		{
			// The three fields are copied as they are, and the caller chooses the RoleId.
			var userRole = new DataModel.UserRole
			{
				RoleId = userRoleEntity.RoleId,
				RoleName = userRoleEntity.RoleName,
				CompanyId = userRoleEntity.CompanyId
			};
			_unitOfWork.UserRoleRepository.Insert(userRole);
			_unitOfWork.Save();
			// Returns the RoleId supplied by the caller.
			return userRole.RoleId;
		}

		/// <summary>
		/// The DeleteUserRole
		/// </summary>
		/// <param name="RoleId">The RoleId<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool DeleteUserRole(string RoleId)
		{
			bool flag = false;
			// Only the empty string is refused before the lookup.
			if (RoleId != string.Empty)
			{
				var userRole = _unitOfWork.UserRoleRepository.GetByID(RoleId);
				if (userRole != null)
				{
					_unitOfWork.UserRoleRepository.Delete(userRole);
					_unitOfWork.Save();
					flag = true;
				}
			}
			return flag;
		}

		/// <summary>
		/// The GetAlUserRole
		/// </summary>
		/// <returns>The <see cref="IEnumerable{UserRoleEntity}"/></returns>
		public IEnumerable<UserRoleEntity> GetAlUserRole()
		{
			var userroleList = _unitOfWork.UserRoleRepository.GetAll().ToList();
			// An empty table gives null.
			if (userroleList.Any())
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserRole, UserRoleEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<List<DataModel.UserRole>, List<Entities.UserRoleEntity>>(userroleList);
			}
			return null;
		}

		/// <summary>
		/// The GetUserRoleById
		/// </summary>
		/// <param name="RoleId">The RoleId<see cref="string"/></param>
		/// <returns>The <see cref="UserRoleEntity"/></returns>
		public UserRoleEntity GetUserRoleById(string RoleId)
		{
			// Null when no role has this id.
			var userRole = _unitOfWork.UserRoleRepository.GetByID(RoleId);
			if (userRole != null)
			{
				MapperConfiguration config = new MapperConfiguration(cfg =>
				{
					cfg.CreateMap<DataModel.UserRole, UserRoleEntity>().ReverseMap();
				});
				IMapper mapper = config.CreateMapper();
				return mapper.Map<DataModel.UserRole, Entities.UserRoleEntity>(userRole);
			}
			return null;
		}

		/// <summary>
		/// The UpdateUserRole
		/// </summary>
		/// <param name="RoleId">The RoleId<see cref="string"/></param>
		/// <param name="userRoleEntity">The userRoleEntity<see cref="UserRoleEntity"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UpdateUserRole(string RoleId, UserRoleEntity userRoleEntity)
		{
			bool flag = false;
			if (userRoleEntity != null)
			{
				// The scope wraps both the read and the Save; leaving the using block without
				// Complete, as happens when the role is missing or Save throws, rolls the
				// transaction back.
				using (TransactionScope scope = new TransactionScope())
				{
					var userRole = _unitOfWork.UserRoleRepository.GetByID(RoleId);

					if (userRole != null)
					{
						// Only RoleName changes; RoleId and CompanyId keep their stored values
						// whatever the entity holds.
						userRole.RoleName = userRoleEntity.RoleName;
						_unitOfWork.UserRoleRepository.Update(userRole);
						_unitOfWork.Save();
						// Complete is reached only after Save succeeds, and the commit takes place
						// when the scope is disposed at the end of the using block.
						scope.Complete();
						flag = true;
					}
				}
				
			}
			return flag;
		}
	}
}
