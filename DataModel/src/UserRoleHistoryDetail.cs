/*
 * Change-log entry linking a role id and a user id to a nullable modification date and a type
 * string, keyed by a long ID.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserRoleHistoryDetail
    {
        public long ID { get; set; }
        public string RoleId { get; set; }
        public string UserId { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string Type { get; set; }
    }
}
