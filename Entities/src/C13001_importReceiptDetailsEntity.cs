/*
 * Carries a set of values as auto-properties with no logic.
 */
using System;

namespace Entities
{
    public class C13001_importReceiptDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// Date, Amount and BodySerialNo are nullable, so unset they read null rather than a
        /// default value.
        /// </summary>
        public DateTime? Date { get; set; }
        public decimal? Amount { get; set; }
        public int? BodySerialNo { get; set; }
        public string ReceiptNo { get; set; }
    }
}
