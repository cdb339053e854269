/*
 * Holds three settable values with no logic; InterestAmount defaults to zero.
 */
namespace Entities
{
    public class C13001_DailyFinanceDetailsEntity
    {
        public string TransId { get; set; }
        public decimal InterestAmount { get; set; }
        public string InterestAccount { get; set; }
    }
}
