/*
 * Opening and closing stock values for one financial year; null means the value is not set.
 */
namespace Entities
{
    public class FinancialYearBalanceDetailsEntity
    {
        public string FinancialYear { get; set; }
        public decimal? OpeningStockValue { get; set; }
        public decimal? ClosingStockValue { get; set; }
    }
}
