/*
 * Holds five settable values; Present is an int, not a bool, and defaults to zero.
 */
namespace Entities
{
    public class C13001_DirectorAttandanceEntity
    {
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string DirectorName { get; set; }
        public string Designation { get; set; }
        public int Present { get; set; }
    }
}
