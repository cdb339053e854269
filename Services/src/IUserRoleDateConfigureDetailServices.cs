/*
 * Reads one date configuration row by ModuleId and updates one by CompanyId, and the update
 * returns bool; the interface is declared partial.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public partial interface IUserRoleDateConfigureDetailServices
    {
        UserRoleDateConfigureDetailEntity GetUserRoleDateConfigureDetailById(string ModuleId);

        /// <summary>
        /// Update UserRoleDateConfigureDetail
        /// </summary>
        bool UpdateUserRoleDateConfigureDetail(string CompanyId, UserRoleDateConfigureDetailEntity _UserRoleDateConfigureDetailEntity);
    }
}
