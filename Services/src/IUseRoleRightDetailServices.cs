using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for role rights.
    /// </summary>
    public partial interface IUseRoleRightDetailServices
    {
        /// <summary>
        /// Get UseRoleRightDetail based on ModuleId
        /// </summary>
        UseRoleRightDetailEntity GetUseRoleRightDetailById(string ModuleId);

        /// <summary>
        /// Update UseRoleRightDetail
        /// </summary>
        bool UpdateUseRoleRightDetail(string CompanyId, UseRoleRightDetailEntity _UseRoleRightDetailEntity);
    }
}
