using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Dated MRP history for a master; the row whose WEF applies is chosen by the caller.
	/// </summary>
	public class C12001_MasterMRPDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string MasterId { get; set; } // MasterId

		public decimal? MRP { get; set; } // MRP
		public DateTime? WEF { get; set; } // WEF
		public string RowId { get; set; } // RowId
		public string MasterType { get; set; } // MasterType
		public int? BodySerialNo { get; set; } // BodySerialNo
	}
	
}
