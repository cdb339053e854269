using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Same shape as the asset series table, with underscored names.
	/// </summary>
	public class C13001_AccountSeriesDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public int? MasterId { get; set; } // MasterId
		public string Master_Type { get; set; } // Master_Type
		public string Account_Type { get; set; } // Account_Type
		public string Series { get; set; } // Series
		public int? No { get; set; } // No
		public DateTime? WEF { get; set; } // WEF
	}
	
}
