/*
 * Only settable string properties with no checks of their own, so PIN, Mobile and Email hold
 * whatever text a caller assigns, including null.
 */
namespace Entities
{
    /// <summary>
    /// Address of a student at registration.
    /// </summary>
    public class StudentAddressInfoDetailsentity
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Mandal { get; set; }
        public string PIN { get; set; }
        public string District { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
    }
}
