/*
 * History row linking a RoleId and a UserId, with a nullable ModifiedDate and a Type string.
 */
using System;

namespace Entities
{
    public class UserRoleHistoryDetailEntity
    {
        public long ID { get; set; }
        public string RoleId { get; set; }
        public string UserId { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Type { get; set; }
    }
}
