using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Line item of an inventory transaction, keyed by Id and placed in the transaction by RowId
	/// and BodySerialNo.
	/// </summary>
	public class C12001_InventoryDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string TRowId { get; set; } // TRowId
		public string TBillRef { get; set; } // TBillRef
		public string BarCode { get; set; } // BarCode
		public string Product { get; set; } // Product
		public string ProductBatch { get; set; } // ProductBatch
		public decimal? MRP { get; set; } // MRP
		public string UOM { get; set; } // UOM
		public string AUOM { get; set; } // AUOM
		public string Bin { get; set; } // Bin
		/// <summary>
		/// QuantityInSKU and the other SKU fields are stored rather than derived, so any edit to a
		/// quantity must also update its SKU value.
		/// </summary>
		public decimal? ConversionFactor { get; set; } // ConversionFactor
		public decimal? Quantity { get; set; } // Quantity
		public decimal? QuantityInSKU { get; set; } // QuantityInSKU
		public decimal? OrderedQuantity { get; set; } // OrderedQuantity
		public decimal? OrderedQtyInSKU { get; set; } // OrderedQtyInSKU
		public decimal? PendingQuantity { get; set; } // PendingQuantity
		public decimal? PendingQtyInSKU { get; set; } // PendingQtyInSKU
		public string ContraAccount { get; set; } // ContraAccount
		public string AgstNo { get; set; } // AgstNo
		public string TTransId { get; set; } // TTransId
		public bool? Inclusive { get; set; } // Inclusive
		public decimal? Rate { get; set; } // Rate
		public decimal? Gross { get; set; } // Gross
		/// <summary>
		/// Property names differ from their columns because the column names contain symbols.
		/// </summary>
		public string Discount_A_C { get; set; } // "Discount%A/C"
		public decimal? Discount { get; set; } // Discount
		public decimal? Net { get; set; } // Net
		public decimal? Tax { get; set; } // Tax
		public decimal? Discount__ { get; set; } // "Discount_"
		public decimal? AfterDiscount { get; set; } // AfterDiscount
		public decimal? FreeQuality { get; set; } // FreeQuality
		public decimal? FreeQualityInSKU { get; set; } // FreeQualityInSKU
		public string FreeUOM { get; set; } // FreeUOM
		public decimal? FreeConversion { get; set; } // FreeConversion
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string Location { get; set; } // Location
	}
	
}
