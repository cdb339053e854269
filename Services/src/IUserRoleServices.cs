using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user roles, keyed by RoleId.
    /// </summary>
    public interface IUserRoleServices
    {
        /// <summary>
        /// Get UserRole based on RoleId
        /// </summary>
        UserRoleEntity GetUserRoleById(string RoleId);

        /// <summary>
        /// Get all UserRole
        /// </summary>
        IEnumerable<UserRoleEntity> GetAlUserRole();

        /// <summary>
        /// Create UserRole
        /// </summary>
        string CreateUserRole(UserRoleEntity userRoleEntity);

        /// <summary>
        /// Update UserRole
        /// </summary>
        bool UpdateUserRole(string RoleId, UserRoleEntity userRoleEntity);

        /// <summary>
        ///Delete UserRole
        /// </summary>
        bool DeleteUserRole(string RoleId);
    }
}
