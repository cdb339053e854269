/*
 * Holds one row per instrument against a BankAccount, with Issued and Received amounts, Cleared
 * and Bounce flags, and two account-and-amount charge pairs.
 */
using System;

namespace Entities
{
    public class C10001_BRSDetailsEntity
    {
        public string TransId { get; set; }
        public string BankAccount { get; set; }
        /// <summary>
        /// TowardsDate and date are non-nullable DateTime values, so when unset they read
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime TowardsDate { get; set; }
        public string TowardsNo { get; set; }
        public string Account { get; set; }
        public string Customer { get; set; }
        public string AccountNo { get; set; }
        public string InstrumentNo { get; set; }
        public decimal Issued { get; set; }
        public decimal Received { get; set; }
        public bool Cleared { get; set; }
        public bool Bounce { get; set; }
        public DateTime date { get; set; }
        public string PostAccount { get; set; }
        public string ChargesAccount { get; set; }
        /// <summary>
        /// ChargesAmount and BankChargesAmount default to zero, so an unset charge cannot be told
        /// apart from a zero charge.
        /// </summary>
        public decimal ChargesAmount { get; set; }
        public string BankChargesAccount { get; set; }
        public decimal BankChargesAmount { get; set; }
        public string RowId { get; set; }
        public string TTransId { get; set; }
        public string TRowId { get; set; }
    }

}
