using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Dividend computed for one member within a dividend transaction.
	/// </summary>
	public class C130001_ShareDividendDetails
	{

		public long ID { get; set; } // ID (Primary key)
		public string TransId { get; set; } // TransId
		/// <summary>
		/// MemberShipNo is a long here but a string in the membership record, so matching the two
		/// needs a conversion.
		/// </summary>
		public long? MemberShipNo { get; set; } // MemberShipNo
		public string CustomerCode { get; set; } // CustomerCode
		public string CustomerName { get; set; } // CustomerName
		public string Category { get; set; } // Category
		public decimal? ShareAmount { get; set; } // ShareAmount
		public decimal? Dividend__ { get; set; } // "Dividend_%"
		public decimal? DividendAmount { get; set; } // DividendAmount
		public string PostAccount { get; set; } // PostAccount
		public string AccountNo { get; set; } // AccountNo
		public string RowId { get; set; } // RowId
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string CompanyId { get; set; } // CompanyId
	}
	
}
