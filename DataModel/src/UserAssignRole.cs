/*
 * Assigns a role id to a user id within a company, with a nullable InActive flag, a nullable WEF
 * date and an int id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserAssignRole
    {
        public int id { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
        public Nullable<bool> InActive { get; set; }
        public Nullable<System.DateTime> WEF { get; set; }
        public string CompanyId { get; set; }
    }
}
