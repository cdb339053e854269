using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// One bill settled against a transaction. All amounts are nullable, so sums over them must
	/// treat null as zero or skip the row.
	/// </summary>
	public class C10001_TowardsBillAdjustedDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public DateTime? BillDate { get; set; } // BillDate
		public string BillNo { get; set; } // BillNo
		public string BillRef { get; set; } // BillRef
		/// <summary>
		/// BillAmt, AlreadyAdjusted, the two discounts, AdjustedAmt and BalanceAmt are stored
		/// separately; nothing here keeps them consistent with each other.
		/// </summary>
		public decimal? BillAmt { get; set; } // BillAmt
		public decimal? AlreadyAdjusted { get; set; } // AlreadyAdjusted
		public string Disc1A_C { get; set; } // Disc1A_C
		public decimal? Disc1Amt { get; set; } // Disc1Amt
		public string Disc2A_C { get; set; } // Disc2A_C
		public decimal? Disc2Amt { get; set; } // Disc2Amt
		public decimal? AdjustedAmt { get; set; } // AdjustedAmt
		public decimal? BalanceAmt { get; set; } // BalanceAmt
		public string RowId { get; set; } // RowId
		public string TRowId { get; set; } // TRowId
		public string RefRowId { get; set; } // RefRowId
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string CompanyId { get; set; } // CompanyId
		public string TTransId { get; set; } // TTransId

	}
	
}
