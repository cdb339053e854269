/*
 * One line of a PL transfer transaction, with an account, its nullable amount, and row and record
 * ids.
 */
using System;

namespace DataModel
{
    public class C10001_PLTransferDetails
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string RowId { get; set; }
        public long ID { get; set; }
    }
}
