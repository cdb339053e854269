/*
 * History row for a change to a user: who made it, when, a Type, the RoleId and a nullable
 * ActiveStatues flag.
 */
using System;

namespace Entities
{
    public class UserHistoryDetailEntity
    {
        public long ID { get; set; }
        public string UserId { get; set; }
        public string ModifiedUserId { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Type { get; set; }
        public string RoleId { get; set; }
        public bool? ActiveStatues { get; set; }
    }
}
