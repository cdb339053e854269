using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for numbers assigned to users.
    /// </summary>
    public interface IUserAssignNumberServices
    {
        
        /// <summary>
        /// Get UserAssignNumber based on UserId
        /// </summary>
        UserAssignNumberEntity GetUserAssignNumberById(string UserId);

        /// <summary>
        /// Get UserAssignNumber based on UserId
        /// </summary>
        IEnumerable<UserAssignNumberEntity> GetUserAssignNumber(string UserId);


        /// <summary>
        /// Get all UserAssignNumber
        /// </summary>
        IEnumerable<UserAssignNumberEntity> GetAllUserAssignNumber();

        /// <summary>
        /// Create UserAssignNumber
        /// </summary>
        string CreateUserAssignNumber(UserAssignNumberEntity UserAssignNumberEntity);

        /// <summary>
        /// Update UserAssignNumber
        /// </summary>
        bool UpdateUserAssignNumber(string CompanyId, UserAssignNumberEntity UserAssignNumberEntity);

        /// <summary>
        ///Delete UserAssignNumber
        /// </summary>
        bool DeleteUserAssignNumber(string UserId);

        /// <summary>
        /// Overload for creating many rows at once. It returns a bool where the single-row create
        /// returns a string.
        /// </summary>
        bool CreateUserAssignNumber(List<UserAssignNumberEntity> lstUserAssignNumberEntity);
    }
}
