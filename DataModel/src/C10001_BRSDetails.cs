/*
 * Describes one BRS row for a bank account, with the instrument, nullable issued and received
 * amounts, nullable cleared and bounce flags, and account-and-amount pairs for charges.
 */
using System;

namespace DataModel
{
    public class C10001_BRSDetails
    {
        public long ID { get; set; }
        public string TransId { get; set; }
        public string BankAccount { get; set; }
        public Nullable<DateTime> TowardsDate { get; set; }
        public string TowardsNo { get; set; }
        public string Account { get; set; }
        public string Customer { get; set; }
        public string AccountNo { get; set; }
        public string InstrumentNo { get; set; }
        public Nullable<decimal> Issued { get; set; }
        public Nullable<decimal> Received { get; set; }
        public Nullable<bool> Cleared { get; set; }
        public Nullable<bool> Bounce { get; set; }
        /// <summary>
        /// The lower-case date property is separate from TowardsDate, and both are nullable.
        /// </summary>
        public Nullable<DateTime> date { get; set; }
        public string PostAccount { get; set; }
        public string ChargesAccount { get; set; }
        public Nullable<decimal> ChargesAmount { get; set; }
        public string BankChargesAccount { get; set; }
        public Nullable<decimal> BankChargesAmount { get; set; }
        /// <summary>
        /// RowId and TransId identify this row, while TTransId and TRowId hold a second transaction
        /// and row reference.
        /// </summary>
        public string RowId { get; set; }
        public string TTransId { get; set; }
        public string TRowId { get; set; }
    }
}
