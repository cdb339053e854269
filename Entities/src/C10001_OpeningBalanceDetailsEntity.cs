/*
 * Holds one opening balance line with debit, credit and an optional bill. BodySerialNo is a string
 * here, so "10" sorts before "2" when compared as text.
 */
using System;

namespace Entities
{
    public class C10001_OpeningBalanceDetailsEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public DateTime? BillDate { get; set; }
        public string BillNo { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
