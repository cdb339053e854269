/*
 * Per-company flag stating whether a role may edit dates.
 */
namespace Entities
{
    public class UserRoleDateConfigureDetailEntity
    {
        public string RoleId
        { get; set; }

        public bool CanDateEdit
        { get; set; }

        public int CompanyId
        { get; set; }
    }
}
