/*
 * Holds one account closing row: account, type, member and customer, balance and actual amounts,
 * maturity and interest dates and rates, interest amounts, pre-closing account and charges, and a
 * day count. Nearly every value is nullable.
 */
using System;

namespace Entities
{
    public class C13001_AccountClosingdDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string AccountType { get; set; }
        public string MembershipNo { get; set; }
        public string Customer { get; set; }
        public decimal? BalanceAmount { get; set; }
        public decimal? ActualAmount { get; set; }
        public DateTime? MaturityDate { get; set; }
        public decimal? InterestRate { get; set; }
        public DateTime? LastIntCalDate { get; set; }
        public decimal? InterestPayableAmount { get; set; }
        public decimal? PreClosingIntDate { get; set; }
        public decimal? CalculatedInt { get; set; }
        public decimal? TotalAmount { get; set; }
        public string RoundOffAmount { get; set; }
        public decimal? NetinterestPayable { get; set; }
        public DateTime? IntcalDate { get; set; }
        /// <summary>
        /// NoOfDays is a nullable int and is not derived here from IntcalDate or any other date.
        /// </summary>
        public int? NoOfDays { get; set; }
        public string PreClosingAccount { get; set; }
        public decimal? PreClosingCharges { get; set; }
        public DateTime? DepositeDate { get; set; }
        /// <summary>
        /// AdjustedInterest and AddDaysInt are non-nullable and default to zero, unlike most
        /// amounts in this class.
        /// </summary>
        public decimal AdjustedInterest { get; set; }
        public decimal AddDaysInt { get; set; }
    }
}
