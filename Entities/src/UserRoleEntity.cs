/*
 * Links a role id and role name to a company id.
 */
namespace Entities
{
    public class UserRoleEntity
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }

        public string CompanyId { get; set; }

    }
}
