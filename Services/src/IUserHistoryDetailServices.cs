/*
 * Has the same shape as the user area contract: a lookup by PrintFormate, a read of all rows, a
 * Create that returns a string, and two Delete overloads, one parameterless and one taking
 * PrintFormat.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IUserHistoryDetailServices
    {
        IEnumerable<UserHistoryDetailEntity> GetUserHistoryDetailDetails(string PrintFormate);

        IEnumerable<UserHistoryDetailEntity> GetAllUserHistoryDetailDetails();

        string CreateUserHistoryDetailDetails(UserHistoryDetailEntity UserHistoryDetailEntity);

        bool DeleteUserHistoryDetailDetails();

        bool DeleteUserHistoryDetailDetails(string PrintFormat);
    }
}
