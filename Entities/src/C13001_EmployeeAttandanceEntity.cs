/*
 * Holds five settable values with no logic; MemberNo is a string and Present an int defaulting to
 * zero.
 */
namespace Entities
{
    public class C13001_EmployeeAttandanceEntity
    {
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Designation { get; set; }
        public int Present { get; set; }
    }
}
