/*
 * One stock ledger line for a transaction row: product, batch, location and bin, with received and
 * issued quantities, their SKU quantities and their values.
 */
using System;
namespace Entities
{
    public class C12001_AssetStockLedgerDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }
        public string ProductId { get; set; }
        public string ProductBatch { get; set; }
        public string Location { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// Received and issued figures are separate nullable decimals; this type neither nets them
        /// nor requires either side to be null.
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
        /// <summary>
        /// MRP is the only non-nullable value-type property in this entity, so it reads zero when
        /// unset while the others read null.
        /// </summary>
        public decimal MRP { get; set; }
    }
}
