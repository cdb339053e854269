using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Charges or deductions on a transaction; Inclusive is an int here, while line items use a
	/// bool.
	/// </summary>
	public class C12001_ChargesDeductionsDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string Account { get; set; } // Account
		public decimal? Charges { get; set; } // Charges
		public decimal? Deductions { get; set; } // Deductions
		public decimal? Tax { get; set; } // Tax
		public decimal? Net { get; set; } // Net
		public decimal? InclusiveAmount { get; set; } // InclusiveAmount
		public int? Inclusive { get; set; } // Inclusive
		public int? BodySerialNo { get; set; } // BodySerialNo
	}
	
}
