using Entities;
using System;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for user role assignments.
    /// </summary>
    public interface IUSerAssignRoleDetailServices
    {
        /// <summary>
        /// Get USerAssignRoleDetail based on Id
        /// </summary>
        USerAssignRoleDetailEntity GetUSerAssignRoleDetailById(string Id);

        /// <summary>
        /// Get USerAssignRoleDetail based on UserId
        /// </summary>
        IEnumerable<USerAssignRoleDetailEntity> GetUSerAssignRoleDetail(string UserId);


        /// <summary>
        /// Get all USerAssignRoleDetail
        /// </summary>
        IEnumerable<USerAssignRoleDetailEntity> GetAllUSerAssignRoleDetail();

        /// <summary>
        /// Create USerAssignRoleDetail
        /// </summary>
        string CreateUSerAssignRoleDetail(USerAssignRoleDetailEntity _USerAssignRoleDetailEntity);

        /// <summary>
        /// Update USerAssignRoleDetail
        /// </summary>
        bool UpdateUSerAssignRoleDetail(string CompanyId, USerAssignRoleDetailEntity _USerAssignRoleDetailEntity);

        /// <summary>
        ///Delete USerAssignRoleDetail
        /// </summary>
        bool DeleteUSerAssignRoleDetail(string Id);

        /// <summary>
        /// Returns the role assigned to the user on dtDate, and only one result.
        /// </summary>
        USerAssignRoleDetailEntity GetPresentUSerAssignRoleDetail(string UserId, DateTime dtDate);
    }
}
