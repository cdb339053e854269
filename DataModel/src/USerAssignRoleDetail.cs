/*
 * Records a role id and area id assigned to a user id, with a nullable WEF date and a long Id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class USerAssignRoleDetail
    {
        public long Id { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
        public Nullable<System.DateTime> WEF { get; set; }
        public string AreaId { get; set; }
    }
}
