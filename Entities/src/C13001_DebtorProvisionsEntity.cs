/*
 * Holds a set of figures as public auto-properties, with no computed members or validation of any
 * kind.
 */
namespace Entities
{
    public class C13001_DebtorProvisionsEntity
    {
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string DebtorAccount { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        /// <summary>
        /// ClosingBalance is stored, not calculated; nothing here checks it against OpeningBalance,
        /// Debit and Credit.
        /// </summary>
        public decimal ClosingBalance { get; set; }
        public decimal NoScopeforrealization { get; set; }
        public decimal PendingBelowoneyearformdateofclaiming { get; set; }
        public decimal PendingBetween1to3yearsformdateofclaiming { get; set; }
        public decimal PendingMorethan3yearsformdateofclaiming { get; set; }
        public decimal Percentageofprovision { get; set; }
        /// <summary>
        /// Provisionamountrequired is likewise stored as given, not derived from
        /// Percentageofprovision.
        /// </summary>
        public decimal Provisionamountrequired { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
