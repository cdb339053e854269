using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Accounts paid in a transaction; Balance is stored as text.
	/// </summary>
	public class C13001_AccountPaymentDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public string AccountNo { get; set; } // AccountNo
		public string Customer { get; set; } // Customer
		public string Balance { get; set; } // Balance
		public string Narration { get; set; } // Narration
		public int? BodySerialNo { get; set; } // BodySerialNo

		public string AccountBranch { get; set; } // AccountBranch
	}
	
}
