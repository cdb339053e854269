 /*
  * Carries a set of values as auto-properties with no logic or validation.
  */
 using System;

namespace Entities
{
    public class C13001_LoanApplicationEntity
    {
        public string LoanType { get; set; }
        public string MemberNo { get; set; }
        public string Director { get; set; }
        public string EMIType { get; set; }
        /// <summary>
        /// EMI, RoundOffEMI and LoanAmount are nullable decimals, so null and zero are distinct
        /// here, whereas PenalIntRate cannot be null.
        /// </summary>
        public decimal? EMI { get; set; }
        public DateTime EMIDate { get; set; }
        public decimal? RoundOffEMI { get; set; }
        public decimal? LoanAmount { get; set; }
        public int? Tenure { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// InterestRate is a string, so any arithmetic on it needs parsing first.
        /// </summary>
        public string InterestRate { get; set; }
        public string Purpose { get; set; }
        public decimal PenalIntRate { get; set; }
        public string PenalIntType { get; set; }
        public int? ApplicationStatus { get; set; }
        public decimal? ApplicationAmount { get; set; }
        public string ApprovedBy { get; set; }
    }
}
