/*
 * Holds one deposit row tied to a loan, with amounts, dates and a string rate; unlike
 * SP13001_LoanDepositDetailsEntity it adds a long Id and uses underscored names.
 */
using System;

namespace Entities
{
    public class C13001_LoanDepositDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string DepositNo { get; set; }
        public decimal Deposit_Amount { get; set; }
        public string Deposit_Type { get; set; }
        public decimal Maturity_Amount { get; set; }
        public DateTime Start_Date { get; set; }
        public DateTime Maturity_Date { get; set; }
        public string ROI { get; set; }
        public decimal Already_Adjusted_Amount { get; set; }
        public decimal Adjusted_Amount { get; set; }
    }
}
