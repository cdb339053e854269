/*
 * Holds one inventory line of a transaction: product, batch, bar code, units and bin, quantities
 * in plain and InSKU forms, pricing from rate through gross, discount and net, and free quantity.
 * Every value is a settable property with no calculation, so nothing here keeps the amounts
 * consistent with each other.
 */
namespace Entities
{
    public class C12001_InventoryDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
        public string TBillRef { get; set; }
        public string BarCode { get; set; }
        public string Product { get; set; }
        public string ProductBatch { get; set; }
        public decimal MRP { get; set; }
        public string UOM { get; set; }
        public string AUOM { get; set; }
        public string Bin { get; set; }
        /// <summary>
        /// ConversionFactor is a plain decimal; nothing here multiplies Quantity by it to fill
        /// QuantityInSKU, so both values are set separately.
        /// </summary>
        public decimal ConversionFactor { get; set; }
        public decimal Height { get; set; }
        public decimal Width { get; set; }
        public decimal Quantity { get; set; }
        public decimal QuantityInSKU { get; set; }
        /// <summary>
        /// Ordered and pending quantities also come in a plain form and an InSKU form, each stored
        /// independently.
        /// </summary>
        public decimal OrderedQuantity { get; set; }
        public decimal OrderedQtyInSKU { get; set; }
        public decimal PendingQuantity { get; set; }
        public decimal PendingQtyInSKU { get; set; }

        public string ContraAccount { get; set; }

        public string AgstNo { get; set; }
        public string TTransId { get; set; }
        /// <summary>
        /// Inclusive is a bool here, while the charges entity keeps its own Inclusive as a nullable
        /// int.
        /// </summary>
        public bool Inclusive { get; set; }
        public decimal Rate { get; set; }
        public decimal Gross { get; set; }
        public string Discount_A_C { get; set; }
        public decimal Discount { get; set; }
        public decimal Net { get; set; }
        public decimal Tax { get; set; }
        public decimal Discount__ { get; set; }
        public decimal AfterDiscount { get; set; }
        public decimal FreeQuality { get; set; }
        public decimal FreeQualityInSKU { get; set; }
        public string FreeUOM { get; set; }
        public decimal FreeConversion { get; set; }
        public int BodySerialNo { get; set; }
        public string Location { get; set; }

    }
}
