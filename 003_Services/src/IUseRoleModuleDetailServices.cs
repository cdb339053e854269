using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for role module details.
    /// </summary>
    public interface IUseRoleModuleDetailServices
    {
        /// <summary>
        /// Get UseRoleModuleDetail based on ModuleId
        /// </summary>
        UseRoleModuleDetailEntity GetUseRoleModuleDetailById(string ModuleId);

        /// <summary>
        /// Get UseRoleModuleDetail based on RoleId
        /// </summary>
        IEnumerable<UseRoleModuleDetailEntity> GetUseRoleModuleDetail(string RoleId);


        /// <summary>
        /// Get all UseRoleModuleDetail
        /// </summary>
        IEnumerable<UseRoleModuleDetailEntity> GetAllUseRoleModuleDetail();

        /// <summary>
        /// Create UseRoleModuleDetail
        /// </summary>
        int CreateUseRoleModuleDetail(UseRoleModuleDetailEntity _UseRoleModuleDetailEntity);

        /// <summary>
        /// Update UseRoleModuleDetail
        /// </summary>
        bool UpdateUseRoleModuleDetail(string CompanyId, UseRoleModuleDetailEntity _UseRoleModuleDetailEntity);

        /// <summary>
        ///Delete UseRoleModuleDetail
        /// </summary>
        bool DeleteUseRoleModuleDetail(int ModuleId);
    }
}
