/*
 * Defines a role by its id and name within a company id.
 */
using Entities;

namespace DataModel
{
    public partial class UserRole
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string CompanyId { get; set; }
    }
}
