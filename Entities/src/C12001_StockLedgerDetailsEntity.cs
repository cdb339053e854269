/*
 * Records one stock movement row: product, batch, location and bin, received and issued quantities
 * and values, an optional date, units and MRP.
 */
using System;

namespace Entities
{
    public class C12001_StockLedgerDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }
        public string ProductId { get; set; }
        public string ProductBatch { get; set; }
        public string Location { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// All received and issued figures are nullable, so one side can stay null instead of zero.
        /// </summary>
        public decimal? ReceivedQty { get; set; }
        public decimal? ReceivedQtyInSKU { get; set; }
        public decimal? ReceivedValue { get; set; }
        public decimal? IssuedQty { get; set; }
        public decimal? IssuedQtyInSKU { get; set; }
        public decimal? IssuedValue { get; set; }
        public DateTime? Date { get; set; }
        public string BodyName { get; set; }
        public string UOM { get; set; }
        public string AUOM { get; set; }
        public decimal MRP { get; set; }
    }
}
