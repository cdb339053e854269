/*
 * Holds a loan's opening position: balance, pending installments, pending principal and interest,
 * penalty figures and two last calculation dates, all non-nullable, so unset dates read
 * DateTime.MinValue.
 */
using System;

namespace Entities
{
    public class C13001_LoanOpeningDetailsEntity
    {
        public string TransId { get; set; }
        public decimal OpeningBalance { get; set; }
        public int PendingInstallments { get; set; }
        public decimal PrinciplePending { get; set; }
        public decimal IntesestPending { get; set; }
        public DateTime LastIntCalDate { get; set; }
        public decimal PaidPenalty { get; set; }
        public decimal OpeningPenalInterest { get; set; }
        public DateTime PenalLastIntCalDate { get; set; }
    }
}
