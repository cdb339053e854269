using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Debit and credit postings against an account number; at most one side is normally filled per
	/// row.
	/// </summary>
	public class C13001_AccountLedgerDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string AccountNo { get; set; } // AccountNo
		public string Account { get; set; } // Account
		public string Customer { get; set; } // Customer
		public decimal? Debit { get; set; } // Debit
		public decimal? Credit { get; set; } // Credit
		public DateTime? Date { get; set; } // Date
		public string narration { get; set; } // narration
		public string RowId { get; set; } // RowId
	}
	
}
