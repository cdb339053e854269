/*
 * Active status for one user from a non-nullable WEF date; the status is a string, not a bool.
 */
using System;

namespace Entities
{
    public class USerAssignActiveStatusDetailEntity
    {
        public string UserId
        { get; set; }

        public string ActiveStatus
        { get; set; }

        public DateTime WEF
        { get; set; }
    }
}
