using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Loan accounts covered by a no-objection entry, with principal and pending amounts.
	/// </summary>
	public class C12001_NOCDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string AccountNo { get; set; } // AccountNo
		public string LoanType { get; set; } // LoanType
		public string Customer { get; set; } // Customer
		public string BillRef { get; set; } // BillRef
		public decimal? PrincipleAmount { get; set; } // PrincipleAmount
		public decimal? PendingAmount { get; set; } // PendingAmount
		public int? BodySerialNo { get; set; } // BodySerialNo
	}
	
}
