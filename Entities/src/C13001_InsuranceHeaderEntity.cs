/*
 * Holds five values; CopyValue is a byte, so it holds only 0 through 255.
 */
namespace Entities
{
    public class C13001_InsuranceHeaderEntity
    {
        public string TransId { get; set; }
        public int NoOfMembers { get; set; }
        public decimal InsuranceAmount { get; set; }
        public byte CopyValue { get; set; }
        public decimal SanctionAmount { get; set; }
    }
}
