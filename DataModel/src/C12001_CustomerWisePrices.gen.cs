using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Customer-specific price for a master, valid from its WEF date; several dated rows may exist
	/// per account.
	/// </summary>
	public class C12001_CustomerWisePrices
	{

		public long Id { get; set; } // Id (Primary key)
		public string MasterId { get; set; } // MasterId
		public string Account { get; set; } // Account
		public decimal? Amount { get; set; } // Amount
		public DateTime? WEF { get; set; } // WEF
		public string RowId { get; set; } // RowId
		public string MasterType { get; set; } // MasterType
		public int? BodySerialNo { get; set; } // BodySerialNo
	}
	
}
