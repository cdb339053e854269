/*
 * Links a role id to a nullable module id and company id with a nullable CanSelect flag, keyed by
 * an int Id.
 */
using System;
using Entities;


namespace DataModel
{
    public partial class UseRoleModuleDetail
    {
        public int Id { get; set; }
        public string RoleId { get; set; }
        public Nullable<int> ModuleId { get; set; }
        public Nullable<int> companyId { get; set; }
        public Nullable<bool> CanSelect { get; set; }
    }
}
