/*
 * Assigns a role and an area to a user from a WEF date; both ids are strings.
 */
using System;


namespace Entities
{
    public class USerAssignRoleDetailEntity
    {
        public string UserId
        { get; set; }

        public string RoleId
        { get; set; }

        public DateTime WEF
        { get; set; }

        public string AreaId
        { get; set; }


    }
}
