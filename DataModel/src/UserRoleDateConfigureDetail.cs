/*
 * Stores a nullable CanDateEdit flag for a role id and a nullable company id.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class UserRoleDateConfigureDetail
    {
        public string RoleId { get; set; }
        public Nullable<bool> CanDateEdit { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
