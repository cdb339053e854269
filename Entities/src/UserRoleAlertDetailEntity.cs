/*
 * Links a user role to an alert id with a bool status and a default value string.
 */
namespace Entities
{
    public class UserRoleAlertDetailEntity
    {
        public string UserRole { get; set; }
        public string AlertId { get; set; }
        public bool Status { get; set; }
        public string DefaultValue { get; set; }
    }
}
