/*
 * Holds renewal figures for an old deposit account, plus flags paired by name with some of those
 * figures; the class only stores values.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DepositRenewalAccountDetails
    {
       

        public string TransId { get; set; }
        public string OldAccountNo { get; set; }
        public decimal? Balance { get; set; }
        public decimal? CalculatedInt { get; set; }
        public decimal? InterestPayable { get; set; }
        public decimal? BalanceInt { get; set; }
        public decimal? AdjustInt { get; set; }
        public decimal? Total { get; set; }
        public decimal? MaturityAmount { get; set; }
        public DateTime? MaturityDate { get; set; }
        public DateTime? LastIntCalDate { get; set; }
        /// <summary>
        /// Each Is flag is a nullable bool named after Balance, Total, MaturityAmount or
        /// MaturityDate; nothing in this class reads them.
        /// </summary>
        public bool? IsBalance { get; set; }
        public bool? IsTotal { get; set; }
        public bool? IsMaturityAmount { get; set; }
        public bool? IsMaturityDate { get; set; }
        /// <summary>
        /// AdditionalDaysInt is the only non-nullable amount, so it reads 0 when unset.
        /// </summary>
        public decimal AdditionalDaysInt { get; set; }
        public string IntAccount { get; set; }
        public string IntContraAccount { get; set; }
    }
}
