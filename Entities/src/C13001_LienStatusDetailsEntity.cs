/*
 * Holds eight values with no logic.
 */
using System;

namespace Entities
{
    public class C13001_LienStatusDetailsEntity
    {
        public string TransId { get; set; }
        public string RenewalDepositNO { get; set; }
        public string DepositNO { get; set; }
        public string LoanNO { get; set; }
        /// <summary>
        /// Date and ClosingDate are nullable, so either may be null, unlike the bool Status, which
        /// defaults to false.
        /// </summary>
        public DateTime? Date { get; set; }
        public bool Status { get; set; }
        public string ClosingTransId { get; set; }
        public DateTime? ClosingDate { get; set; }
    }
}
