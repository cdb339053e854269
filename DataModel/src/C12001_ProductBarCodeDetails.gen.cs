/*
 * Maps one barcode string to a product, unit, rate, MRP and format type, along with TransId, RowId
 * and CompanyId.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C12001_ProductBarCodeDetails
	{

		public string BarCode { get; set; } // BarCode
		/// <summary>
		/// Product and UOM are int? here, whereas C12001_InventoryDetails stores them as strings,
		/// so matching the two needs a conversion.
		/// </summary>
		public int? Product { get; set; } // Product
		public int? UOM { get; set; } // UOM
		public decimal? Rate { get; set; } // Rate
		public decimal? MRP { get; set; } // MRP
		public byte? FormatType { get; set; } // FormatType
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string CompanyId { get; set; } // CompanyId
	}
	
}
