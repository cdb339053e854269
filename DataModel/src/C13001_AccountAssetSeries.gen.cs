using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Numbering series for accounts, with the next number in No from its WEF date.
	/// </summary>
	public class C13001_AccountAssetSeries
	{

		public long Id { get; set; } // Id (Primary key)
		public int? MasterId { get; set; } // MasterId
		public string MasterType { get; set; } // MasterType
		public string AccountType { get; set; } // AccountType
		public string Series { get; set; } // Series
		public int? No { get; set; } // No
		public DateTime? WEF { get; set; } // WEF
	}
	
}
