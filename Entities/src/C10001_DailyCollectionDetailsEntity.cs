/*
 * Holds one collection row of a transaction: a TransId, with RowId and BodySerialNo locating the
 * row, plus the account, customer, Date and Amount.
 */
using System;

namespace Entities
{
    public class C10001_DailyCollectionDetailsEntity
    {
        public string TransId { get; set; }
        public int BodySerialNo { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string AccountType { get; set; }
        /// <summary>
        /// Date and Amount are non-nullable, so when unset they read DateTime.MinValue and zero.
        /// </summary>
        public DateTime Date { get; set; }
        public string BillRef { get; set; }
        public decimal Amount { get; set; }
        public string Account { get; set; }
    }
}
