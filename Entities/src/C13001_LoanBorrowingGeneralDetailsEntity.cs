/*
 * Carries a set of values as auto-properties with no logic.
 */
using System;

namespace Entities
{
    public class C13001_LoanBorrowingGeneralDetailsEntity
    {
        public string TransId { get; set; }
        /// <summary>
        /// Only LoanDate is nullable; EMIDate is not, so unset it reads DateTime.MinValue.
        /// </summary>
        public DateTime? LoanDate { get; set; }
        public string CustomerNo { get; set; }
        public string Creditor { get; set; }
        public string LoanType { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string EMIType { get; set; }
        /// <summary>
        /// EMI, RoundOffEMI, RoundOffPrinciple and RoundOffInterest are stored separately; nothing
        /// here derives one from another.
        /// </summary>
        public decimal EMI { get; set; }
        public DateTime EMIDate { get; set; }
        public decimal RoundOffEMI { get; set; }
        public decimal LoanAmount { get; set; }
        public int Tenure { get; set; }
        public string InterestType { get; set; }
        /// <summary>
        /// InterestRate is a string, so numeric use needs parsing.
        /// </summary>
        public string InterestRate { get; set; }
        public decimal RoundOffPrinciple { get; set; }
        public decimal RoundOffInterest { get; set; }
    }
}
