using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Per-row extra attributes of an asset line, joined to the line by TransId and RowId.
	/// </summary>
	public class C12001_AssetAdditionalDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string IMEI { get; set; } // IMEI
		public string Brand { get; set; } // Brand
		public string Colour { get; set; } // Colour
		public string Sizes { get; set; } // Sizes
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string BillType { get; set; } // BillType
		public string PaymentType { get; set; } // PaymentType
	}
	
}
