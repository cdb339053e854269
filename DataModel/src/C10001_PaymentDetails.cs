/*
 * A payment line within a transaction: account, customer, nullable amount, mode, type and transfer
 * type strings, and instrument number, date and details.
 */
using System;

namespace DataModel
{
    public class C10001_PaymentDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string AccountId { get; set; }
        public string Customer { get; set; }
        public Nullable<decimal> Amount { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentType { get; set; }
        public string TransferType { get; set; }
        public string InstrumentNo { get; set; }
        public Nullable<DateTime> InstrumentDate { get; set; }
        public string InstrumentDetails { get; set; }
        /// <summary>
        /// RowId, BodySerialNo and CompanyId place the line within its transaction and company.
        /// </summary>
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
