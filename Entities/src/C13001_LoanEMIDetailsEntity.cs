/*
 * Holds three values; both decimals are nullable, so they start null, not zero.
 */
namespace Entities
{
    public class C13001_LoanEMIDetailsEntity
    {
        public string TransId { get; set; }
        public decimal? RoundOffPrinciple { get; set; }
        public decimal? RoundOffIntrest { get; set; }
    }
}
