/*
 * Flags whether one role can select one module in one company.
 */
namespace Entities
{
    public class UseRoleModuleDetailEntity
    {
        public string RoleId
        { get; set; }

        public int ModuleId
        { get; set; }

        public int companyId
        { get; set; }

        public bool CanSelect
        { get; set; }
    }
}
