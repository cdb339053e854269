using System;

namespace Entities
{
    /// <summary>
    /// Opening balance row sent to the opening balance procedure, in the column order of its table type.
    /// </summary>
    public class SP10001_OpeningBalanceDetailsEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public DateTime? BillDate { get; set; }
        public string BillNo { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
