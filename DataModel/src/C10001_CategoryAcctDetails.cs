/*
 * Holds account-and-amount pairs for a category master: share, entrance, two generic slots and a
 * dividend account, dated by an optional WEF.
 */
using System;

namespace DataModel
{
   public class C10001_CategoryAcctDetails
    {
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string ShareAccount { get; set; }
        public Nullable<decimal> ShareAmount { get; set; }
        /// <summary>
        /// Each account string pairs with the nullable amount that follows it, and the dividend
        /// account has no amount of its own.
        /// </summary>
        public string EntrenceAccount { get; set; }
        public Nullable<decimal> EntranceAmount { get; set; }
        public string Account1 { get; set; }
        public Nullable<decimal> Amount1 { get; set; }
        public string Account2 { get; set; }
        public Nullable<decimal> Amount2 { get; set; }
        public Nullable<DateTime> WEF { get; set; }
        public string MasterType { get; set; }
        public string Category { get; set; }
        public string DividendAccount { get; set; }
    }
}
