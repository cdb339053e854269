/*
 * A finance line within a transaction, with an account and a contra account, nullable credit and
 * debit, row identifiers, and the account number, customer and village.
 */
using System;

namespace DataModel
{
    public class C10001_FinanaceDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string Village { get; set; }
    }
}
