/*
 * Role history rows follow the user history shape: a lookup by PrintFormate, a read of all rows, a
 * Create returning a string, and two Delete overloads, one parameterless and one taking
 * PrintFormat.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IUserRoleHistoryDetailServices
    {
        IEnumerable<UserRoleHistoryDetailEntity> GetUserRoleHistoryDetailDetails(string PrintFormate);

        IEnumerable<UserRoleHistoryDetailEntity> GetAllUserRoleHistoryDetailDetails();

        string CreateUserRoleHistoryDetailDetails(UserRoleHistoryDetailEntity UserRoleHistoryDetailEntity);

        bool DeleteUserRoleHistoryDetailDetails();

        bool DeleteUserRoleHistoryDetailDetails(string PrintFormat);
    }
}
