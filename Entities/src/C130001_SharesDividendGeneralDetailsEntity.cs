/*
 * Holds the header of a dividend run: category, financial year as text, a Dividend_ decimal, and
 * the DividendAccount and ToAccount strings.
 */
namespace Entities
{
    public class C130001_SharesDividendGeneralDetailsEntity
    {
        public string TransId { get; set; }
        public string Category { get; set; }
        public string FinancialYear { get; set; }
        public decimal Dividend_ { get; set; }
        public string DividendAccount { get; set; }
        public string ToAccount { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
    }
}
