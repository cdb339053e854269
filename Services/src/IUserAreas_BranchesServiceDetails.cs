using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user area and branch links.
    /// </summary>
    public interface IUserAreas_BranchesServiceDetails
    {
        /// <summary>
        /// Get UserAreas_BranchesDetail based on Id
        /// </summary>
        UserAreas_BranchesEntity GetUserAreas_BranchesDetailById(string Id);

        /// <summary>
        /// Get UserAreas_BranchesDetail based on UserId
        /// </summary>
        IEnumerable<UserAreas_BranchesEntity> GetUserAreas_BranchesDetail(string UserId);


        /// <summary>
        /// Get all UserAreas_BranchesDetail
        /// </summary>
        IEnumerable<UserAreas_BranchesEntity> GetAllUserAreas_BranchesDetail();

        /// <summary>
        /// Create UserAreas_BranchesDetail
        /// </summary>
        string CreateUserAreas_BranchesDetail(UserAreas_BranchesEntity _USerAssignRoleDetailEntity);

        /// <summary>
        /// Update UserAreas_BranchesDetail
        /// </summary>
        bool UpdateUserAreas_BranchesDetail(string CompanyId, UserAreas_BranchesEntity _USerAssignRoleDetailEntity);

        /// <summary>
        ///Delete UserAreas_BranchesDetail
        /// </summary>
        bool DeleteUserAreas_BranchesDetail(string Id);
    }
}
