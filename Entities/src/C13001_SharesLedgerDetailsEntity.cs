/*
 * Holds one dated shares ledger row for a customer and membership; System is imported for the
 * DateTime Date field.
 */
using System;

namespace Entities
{
    public class C13001_SharesLedgerDetailsEntity
    {
        public string TransId { get; set; }
        public string CustomerCode { get; set; }
        public string MemberShipNo { get; set; }
        public string Customer { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Credit and Debit are ints and hold whole numbers only, unlike the decimal ShareValue.
        /// </summary>
        public int Credit { get; set; }
        public int Debit { get; set; }
        public decimal ShareValue { get; set; }
        public string RowId { get; set; }
        public DateTime Date { get; set; }
        public int BodySerialNo { get; set; }
    }
}
