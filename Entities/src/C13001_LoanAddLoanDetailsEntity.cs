 /*
  * Holds a set of values with no logic.
  */
 using System;

namespace Entities
{
    public class C13001_LoanAddLoanDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public DateTime LoanDate { get; set; }
        public decimal Amount { get; set; }
        public string RowId { get; set; }
        public DateTime LICDate { get; set; }
        /// <summary>
        /// LoanDate and LICDate cannot be null, and EMIBalance defaults to zero when unset.
        /// </summary>
        public decimal EMIBalance { get; set; }
    }
}
