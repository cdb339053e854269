using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for role rights.
    /// </summary>
    public interface IUseRoleRightDetailServices
    {
        /// <summary>
        /// Get UseRoleRightDetail based on ModuleId
        /// </summary>
        UseRoleRightDetailEntity GetUseRoleRightDetailById(string ModuleId);

        /// <summary>
        /// Get UseRoleRightDetail based on RoleId
        /// </summary>
        IEnumerable<UseRoleRightDetailEntity> GetUseRoleRightDetail(string RoleId);


        /// <summary>
        /// Get all UseRoleRightDetail
        /// </summary>
        IEnumerable<UseRoleRightDetailEntity> GetAllUseRoleRightDetail();

        /// <summary>
        /// Create UseRoleRightDetail
        /// </summary>
        int CreateUseRoleRightDetail(UseRoleRightDetailEntity _UseRoleRightDetailEntity);

        /// <summary>
        /// Update UseRoleRightDetail
        /// </summary>
        bool UpdateUseRoleRightDetail(string CompanyId, UseRoleRightDetailEntity _UseRoleRightDetailEntity);

        /// <summary>
        ///Delete UseRoleRightDetail
        /// </summary>
        bool DeleteUseRoleRightDetail(int ModuleId);
    }
}
