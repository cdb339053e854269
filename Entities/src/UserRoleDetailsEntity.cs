/*
 * Holds a role's RoleId and RoleName for a company, with an Action string, an int CanDate and a
 * ModuleList string.
 */
using System;

namespace Entities
{
    public class UserRoleDetailsEntity
    {
        public string Action { get; set; }
        public string CompanyId { get; set; }
        public string RoleName { get; set; }
        public string RoleId { get; set; }
        public int CanDate { get; set; }
        public string ModuleList { get; set; }
  
    }
}
