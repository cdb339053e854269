/*
 * Holds four values; Images is a byte array that stays null until assigned.
 */
namespace Entities
{
    public class C13001_LoanApplicationGurantorsEntity
    {
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string Description { get; set; }
        public byte[] Images { get; set; }
    }
}
