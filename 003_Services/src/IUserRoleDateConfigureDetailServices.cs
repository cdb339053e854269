using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for date settings per role.
    /// </summary>
    public interface IUserRoleDateConfigureDetailServices
    {
        /// <summary>
        /// Looks up by ModuleId, while the list call filters by RoleId.
        /// </summary>
        UserRoleDateConfigureDetailEntity GetUserRoleDateConfigureDetailById(string ModuleId);

        IEnumerable<UserRoleDateConfigureDetailEntity> GetUserRoleDateConfigureDetail(string RoleId);


        /// <summary>
        /// Get all UserRoleDateConfigureDetail
        /// </summary>
        IEnumerable<UserRoleDateConfigureDetailEntity> GetAllUserRoleDateConfigureDetail();

        /// <summary>
        /// Create UserRoleDateConfigureDetail
        /// </summary>
        string CreateUserRoleDateConfigureDetail(UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity);

        /// <summary>
        /// Update UserRoleDateConfigureDetail
        /// </summary>
        bool UpdateUserRoleDateConfigureDetail(string CompanyId, UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity);

        /// <summary>
        ///Delete UserRoleDateConfigureDetail
        /// </summary>
        bool DeleteUserRoleDateConfigureDetail(string ModuleId);
    }
}
