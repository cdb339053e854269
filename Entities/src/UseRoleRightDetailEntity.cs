/*
 * Permission row for one role on one form of a module in a company, with the boolean flags
 * CanAccess, CanEdt, CanDelete, CanAPrint, CanASMS and CanMail, plus a menu type id.
 */
namespace Entities
{
    public class UseRoleRightDetailEntity
    {
        public string RoleId
        { get; set; }

        public int ModuleId
        { get; set; }

        public int FormId
        { get; set; }

        public int CompanyId
        { get; set; }

        /// <summary>
        /// Each flag defaults to false, so a new row grants nothing until it is set.
        /// </summary>
        public bool CanAccess
        { get; set; }

        public bool CanEdt
        { get; set; }

        public bool CanDelete
        { get; set; }

        public bool CanAPrint
        { get; set; }

        public bool CanASMS
        { get; set; }

        public bool CanMail
        { get; set; }

        public int MenuTypeId
        { get; set; }
    }
}
