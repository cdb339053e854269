
/*
 * Carries the settings of one account type as a plain property bag with no logic. Loan and Deposit
 * are separate flags with their own LoanType and DepositType strings. The other fields cover
 * interest, subsidy, pre-closing and posting accounts.
 */
namespace Entities
{
    public class C13001_AccountTypeDetailsEntitty
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public bool Loan { get; set; }
        public bool Deposit { get; set; }
        public string LoanType { get; set; }
        public string DepositType { get; set; }
        public int Period { get; set; }
        public string InterestPayableAccount { get; set; }
        public string InterestAccount { get; set; }
        public string EMIType { get; set; }
        /// <summary>
        /// IntRate is a string while AddIntRate and PreClosingIntRate are decimals, so callers must
        /// parse IntRate before using it in arithmetic.
        /// </summary>
        public string IntRate { get; set; }
        public string IntType { get; set; }
        public decimal SeniorCitizen { get; set; }
        public string PostAccount { get; set; }
        /// <summary>
        /// Calculations, SubLoanType and AddIntCalType are bytes, so each holds only whole values
        /// from 0 to 255.
        /// </summary>
        public byte Calculations { get; set; }
        public decimal Percentage1 { get; set; }
        public decimal Percentage2 { get; set; }
        public decimal Percentage3 { get; set; }
        public bool PostInterestSeperatly { get; set; }
        public int Days { get; set; }
        public decimal AddIntRate { get; set; }
        public byte SubLoanType { get; set; }
        public byte AddIntCalType { get; set; }
        public bool IsCumulative { get; set; }
        public string PostInterestPayableAccount { get; set; }
        public decimal SubsidyPercentage2 { get; set; }
        public decimal SubsidyPercentage3 { get; set; }
        public string SubsidyAccount2 { get; set; }
        public string SubsidyAccount3 { get; set; }
        public string PreClosingAccount { get; set; }
        public decimal PreClosingIntRate { get; set; }
    }
}
