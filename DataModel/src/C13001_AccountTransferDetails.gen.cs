using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Amounts moved between accounts within a transaction.
	/// </summary>
	public class C13001_AccountTransferDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string AccountNo { get; set; } // AccountNo
		public string AccountType { get; set; } // AccountType
		public decimal? Amount { get; set; } // Amount
		public string RowId { get; set; } // RowId
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string Customer { get; set; } // Customer
	}
	
}
