/*
 * Per-role permission row for a module, form and company: nullable flags for access, edit, delete,
 * print, SMS and mail, plus a nullable menu type id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UseRoleRightDetail
    {
        public int Id { get; set; }
        public string RoleId { get; set; }
        public Nullable<int> ModuleId { get; set; }
        public Nullable<int> FormId { get; set; }
        public Nullable<int> CompanyId { get; set; }
        /// <summary>
        /// Each flag is a nullable bool, so null is distinct from false and readers decide how to
        /// treat it.
        /// </summary>
        public Nullable<bool> CanAccess { get; set; }
        public Nullable<bool> CanEdt { get; set; }
        public Nullable<bool> CanDelete { get; set; }
        public Nullable<bool> CanAPrint { get; set; }
        public Nullable<bool> CanASMS { get; set; }
        public Nullable<bool> CanMail { get; set; }
        public Nullable<int> MenuTypeId { get; set; }
    }
}
