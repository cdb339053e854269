/*
 * Holds a set of values with no logic.
 */
namespace Entities
{
    public class C13001_LoanOtherLoanDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string LoanType { get; set; }
        /// <summary>
        /// The three decimals and BodySerialNo are nullable and start null; Balance is not computed
        /// from PrincipleBalance and Intrest here.
        /// </summary>
        public decimal? PrincipleBalance { get; set; }
        public decimal? Intrest { get; set; }
        public decimal? Balance { get; set; }
        public int? BodySerialNo { get; set; }
        public bool ClosingStatus { get; set; }  
    }
}
