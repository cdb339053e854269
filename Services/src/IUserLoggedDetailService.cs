using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user logins, keyed by UserId.
    /// </summary>
    public interface IUserLoggedDetailService
    {
        /// <summary>
        /// Get UserLoggedDetail based on UserId
        /// </summary>
        UserLoggedDetailEntity GetUserLoggedDetailById(string UserId);

        /// <summary>
        /// Get all UserLoggedDetail
        /// </summary>
        IEnumerable<UserLoggedDetailEntity> GetAllUserLoggedDetail();

        /// <summary>
        /// Create UserLoggedDetail
        /// </summary>
        string CreateUserLoggedDetail(UserLoggedDetailEntity userLoggedDetailEntity);

        /// <summary>
        /// Update UserLoggedDetail
        /// </summary>
        bool UpdateUserLoggedDetail(string UserId, UserLoggedDetailEntity userLoggedDetailEntity);

        /// <summary>
        ///Delete UserLoggedDetail
        /// </summary>
        bool DeleteUserLoggedDetail(string UserId);
    }
}
