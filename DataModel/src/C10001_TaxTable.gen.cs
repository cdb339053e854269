using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Tax split for one body row of a transaction, located by TransId plus RowId or BodySerialNo.
	/// Each rate and amount is nullable and may be absent.
	/// </summary>
	public class C10001_TaxTable
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string SGST_Account { get; set; } // SGST_Account
		public string CGST_Account { get; set; } // CGST_Account
		public string IGST_Account { get; set; } // IGST_Account
		public decimal? SGST_Rate { get; set; } // SGST_Rate
		public decimal? CGST_Rate { get; set; } // CGST_Rate
		public decimal? IGST_Rate { get; set; } // IGST_Rate
		public decimal? SGST_Amount { get; set; } // SGST_Amount
		public decimal? CGST_Amount { get; set; } // CGST_Amount
		public decimal? IGST_Amount { get; set; } // IGST_Amount
		public string VAT_Account { get; set; } // VAT_Account
		public decimal? VAT_Rate { get; set; } // VAT_Rate
		public decimal? VAT_Amount { get; set; } // VAT_Amount
		public string Cess_Account { get; set; } // Cess_Account
		public decimal? Cess_Rate { get; set; } // Cess_Rate
		public decimal? Cess_Amount { get; set; } // Cess_Amount
		public string RowId { get; set; } // RowId
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string CompanyId { get; set; } // CompanyId
	}
	
}
