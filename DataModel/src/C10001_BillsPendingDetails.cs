/*
 * One pending bill entry, made of transaction and row ids, an account, a customer, an optional
 * amount and bill date, and a bill type string.
 */
using System;

namespace DataModel
{
    public class C10001_BillsPendingDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string Account { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string BillType { get; set; }
        public Nullable<DateTime> BillDate { get; set; }
        public string Customer { get; set; }
    }
}
