/*
 * Carries a set of values as auto-properties with no logic; every numeric and date member is
 * nullable, so any of them can be null.
 */
using System;

namespace Entities
{
    public class C13001_LoanRescheduleDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime? EMIDate { get; set; }
        public DateTime? Date { get; set; }
        public string LoanType { get; set; }
        public string MemberNo { get; set; }
        public string AccountNo { get; set; }
        public decimal? EMI { get; set; }
        public decimal? RoundOffEMI { get; set; }
        public decimal? LoanAmount { get; set; }
        public int? Tenure { get; set; }
        public string InterestRate { get; set; }
        public decimal? PaidAmount { get; set; }
        /// <summary>
        /// BalanceAmount is stored, not derived from LoanAmount and PaidAmount; with nullable
        /// decimals, arithmetic on a null operand yields null.
        /// </summary>
        public decimal? BalanceAmount { get; set; }
        public string RowId { get; set; }
        public string MemberName { get; set; }
        public decimal? RoundOffintrest { get; set; }
        public decimal? RoundOffPrinciple { get; set; }
        public decimal? PaidPrinciple { get; set; }
        public decimal? Paidintrest { get; set; }
    }
}
