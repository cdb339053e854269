/*
 * Describes one payment line of a transaction: account, customer, decimal amount, mode, type and
 * transfer type, plus instrument details and row keys.
 */
using System;

namespace Entities
{
    public class C10001_PaymentDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountId { get; set; }
        public string Customer { get; set; }
        public decimal Amount { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentType { get; set; }
        public string TransferType { get; set; }
        public string InstrumentNo { get; set; }
        /// <summary>
        /// InstrumentDate is nullable, so an unset value stays null instead of defaulting to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? InstrumentDate { get; set; }
        public string InstrumentDetails { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
