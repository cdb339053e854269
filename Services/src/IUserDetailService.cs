using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user records, keyed by UserId.
    /// </summary>
    public interface IUserDetailService
    {
        /// <summary>
        /// Get UserDetail based on UserId
        /// </summary>
        UserDetailEntity GetUserDetailById(string UserId);

        /// <summary>
        /// Get all UserDetail
        /// </summary>
        IEnumerable<UserDetailEntity> GetAlUserDetail();

        /// <summary>
        /// Create UserDetail
        /// </summary>
        string CreateUserDetail(UserDetailEntity userDetailEntity);

        /// <summary>
        /// Update UserDetail
        /// </summary>
        bool UpdateUserDetail(string UserId, UserDetailEntity userDetailEntity);

        /// <summary>
        ///Delete UserDetail
        /// </summary>
        bool DeleteUserDetail(string UserId);
    }
}
