/*
 * Reads, creates and deletes user area rows; DeleteUserAreaDetails has a parameterless overload
 * and one that takes PrintFormat, and the single lookup takes PrintFormate.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IUserAreaServiceDetails
    {
        IEnumerable<UserAreaEntity> GetUserAreaDetails(string PrintFormate);

        IEnumerable<UserAreaEntity> GetAllUserAreaDetails();

        string CreateUserAreaDetails(UserAreaEntity UserAreaEntity);

        bool DeleteUserAreaDetails();

        bool DeleteUserAreaDetails(string PrintFormat);
    }
}
