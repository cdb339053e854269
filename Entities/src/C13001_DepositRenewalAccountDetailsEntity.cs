 /*
  * Data holder of eighteen auto-properties with no logic; decimals default to zero, dates to
  * DateTime.MinValue and bools to false.
  */
 using System;

namespace Entities
{
    public class C13001_DepositRenewalAccountDetailsEntity
    {
        public string TransId { get; set; }
        public string OldAccountNo { get; set; }
        public decimal Balance { get; set; }
        public decimal CalculatedInt { get; set; }
        public decimal InterestPayable { get; set; }
        public decimal BalanceInt { get; set; }
        public decimal AdjustInt { get; set; }
        /// <summary>
        /// Total is stored as assigned; no member adds the other decimals into it.
        /// </summary>
        public decimal Total { get; set; }
        public decimal MaturityAmount { get; set; }
        public DateTime MaturityDate { get; set; }
        public DateTime LastIntCalDate { get; set; }
        /// <summary>
        /// The four Is flags are independent bools; nothing in the class sets them from other
        /// members.
        /// </summary>
        public bool IsBalance { get; set; }
        public bool IsTotal { get; set; }
        public bool IsMaturityAmount { get; set; }
        public bool IsMaturityDate { get; set; }
        public decimal AdditionalDaysInt { get; set; }
        public string IntAccount { get; set; }
        public string IntContraAccount { get; set; }
    }
}
