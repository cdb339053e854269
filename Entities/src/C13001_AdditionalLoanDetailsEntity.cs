/*
 * Holds one additional loan row: loan date, account, name and type, requested and eligible
 * amounts, EMI settings, tenure, interest type, rate and IRR, and balances.
 */
using System;

namespace Entities
{
    public class C13001_AdditionalLoanDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime LoanDate { get; set; }
        public string AccountNo { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
        public decimal? Amount { get; set; }
        public decimal EligibleAmount { get; set; }
        public string EMIType { get; set; }
        /// <summary>
        /// Nothing here computes EMI or RoundOffEMI from the amount, rate and tenure; each is set
        /// separately.
        /// </summary>
        public decimal EMI { get; set; }
        public DateTime? EMIDate { get; set; }
        public decimal RoundOffEMI { get; set; }
        public int Tenure { get; set; }
        public string InterestType { get; set; }
        public string InterestRate { get; set; }
        public decimal IRR { get; set; }
        public decimal EMIBalance { get; set; }
        public decimal BalanceAmount { get; set; }
    }
}
