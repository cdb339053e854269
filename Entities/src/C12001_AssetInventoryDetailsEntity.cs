/*
 * Holds one inventory line of a transaction, found by TransId and RowId. It carries the product
 * and batch, quantities in two units, ordered and pending quantities, pricing from Rate through
 * Net and Tax, and free quantities. Every numeric property is nullable, so an unset value reads
 * null rather than zero.
 */
namespace Entities
{
    public class C12001_AssetInventoryDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
        public string TBillRef { get; set; }
        public string BarCode { get; set; }
        public string Product { get; set; }
        public string ProductBatch { get; set; }
        public decimal? MRP { get; set; }
        public string UOM { get; set; }
        public string AUOM { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// Each quantity has an InSKU companion, and ConversionFactor is stored beside them; no
        /// property here derives one value from another.
        /// </summary>
        public decimal? ConversionFactor { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? QuantityInSKU { get; set; }
        public decimal? OrderedQuantity { get; set; }
        public decimal? OrderedQtyInSKU { get; set; }
        public decimal? PendingQuantity { get; set; }
        public decimal? PendingQtyInSKU { get; set; }
        public string ContraAccount { get; set; }
        public string AgstNo { get; set; }
        public string TTransId { get; set; }
        public bool? Inclusive { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Gross { get; set; }
        public string Discount_A_C { get; set; }
        public decimal? Discount { get; set; }
        public decimal? Net { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Discount__ { get; set; }
        public decimal? AfterDiscount { get; set; }
        /// <summary>
        /// FreeQuality and FreeQualityInSKU hold the free amount with its own FreeUOM and
        /// FreeConversion, kept apart from the main UOM and ConversionFactor.
        /// </summary>
        public decimal? FreeQuality { get; set; }
        public decimal? FreeQualityInSKU { get; set; }
        public string FreeUOM { get; set; }
        public decimal? FreeConversion { get; set; }
        public int? BodySerialNo { get; set; }
        public string Location { get; set; }
    }
}
