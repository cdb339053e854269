/*
 * Manages alert rows keyed by UserRole, with single and list lookups, insert, an update keyed by
 * companyId, delete, and a second lookup and delete by alert id.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IUserRoleAlertDetailServices
    {
        UserRoleAlertDetailEntity UserRoleAlertDetailsById(string UserRole);

        IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertDetails(string UserRole);

        IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertAllDetails();

        string InsertIUserRoleAlertDetailServicesDetails(UserRoleAlertDetailEntity UserRoleAlertEntity);

        bool UpdateUserRoleAlertDetails(string companyId, UserRoleAlertDetailEntity UserRoleAlertEntity);

        bool DeleteUserRoleAlertDetailsById(string UserRole);

        /// <summary>
        /// Overloads the single-entity insert: this list form returns bool, while the single-entity
        /// form returns a string.
        /// </summary>
        bool InsertIUserRoleAlertDetailServicesDetails(List<UserRoleAlertDetailEntity> lstUserRoleAlertEntity);

        IEnumerable<UserRoleAlertDetailEntity> UserRoleAlertDetailsbyAlert(string AlertId);

        bool DeleteUserRoleAlertDetailsByAlert(string AlertID);
    }
}
