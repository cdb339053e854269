/*
 * Holds the general terms of one loan as settable properties. Amount, tenure, EMI, rounded EMI and
 * down payment are nullable, so null marks an unset value apart from zero, while IRR and
 * PenalIntRate default to 0.
 */
using System;

namespace Entities
{
    public class C13001_LoanGeneralDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime LoanDate { get; set; }
        public string LoanType { get; set; }
        public string MemberNo { get; set; }
        public string AccountNo { get; set; }
        public string EMIType { get; set; }
        public decimal? LoanAmount { get; set; }
        public int? Tenure { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// The rate is a string here, unlike the decimal IRR and PenalIntRate, so it must be parsed
        /// before any arithmetic.
        /// </summary>
        public string InterestRate { get; set; }
        public decimal? EMI { get; set; }
        public decimal? RoundOffEMI { get; set; }
        public string Director { get; set; }
        public DateTime EMIDate { get; set; }
        public decimal? DownPayment { get; set; }
        public decimal IRR { get; set; }
        public string OldAccountNo { get; set; }
        public string Season { get; set; }
        public string FarmType { get; set; }
        public string Purpose { get; set; }
        public string Security { get; set; }
        public decimal PenalIntRate { get; set; }
        public string PenalIntType { get; set; }
        public string OperativeType { get; set; }
        public string CoMemberName { get; set; }
    }
}
