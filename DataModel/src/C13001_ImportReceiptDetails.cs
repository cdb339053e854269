/*
 * One imported receipt row holding account, customer, type, date, amount and receipt number, keyed
 * by TransId and RowId.
 */
using System;

namespace DataModel
{
    /// <summary>
    /// Declared with a lowercase i, so references must spell it C13001_importReceiptDetails.
    /// </summary>
    public class C13001_importReceiptDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string AccountType { get; set; }
        public DateTime? Date { get; set; }
        public decimal? Amount { get; set; }
        public int? BodySerialNo { get; set; }
        public string ReceiptNo { get; set; }
    }
}
