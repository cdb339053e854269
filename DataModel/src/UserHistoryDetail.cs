/*
 * Change-log entry for a user id: who modified it, a nullable modification date, a type string,
 * role id and nullable active status, keyed by a long ID.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserHistoryDetail
    {
        public long ID { get; set; }
        public string UserId { get; set; }
        public string ModifiedUserId { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string Type { get; set; }
        public string RoleId { get; set; }
        public Nullable<bool> ActiveStatues { get; set; }
    }
}
