using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for role module details.
    /// </summary>
    public partial interface IUseRoleModuleDetailServices
    {
        /// <summary>
        /// Get UseRoleModuleDetail based on ModuleId
        /// </summary>
        UseRoleModuleDetailEntity GetUseRoleModuleDetailById(string ModuleId);

        /// <summary>
        /// Update UseRoleModuleDetail
        /// </summary>
        bool UpdateUseRoleModuleDetail(string CompanyId, UseRoleModuleDetailEntity _UseRoleModuleDetailEntity);
    }
}
