/*
 * User id, name, password and company id as plain settable strings.
 */
namespace Entities
{
    public class UserDetailEntity
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string CompanyId { get; set; }

    }

}
