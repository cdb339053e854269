using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Dated rate for a master; BodyName is an int here although other tables store it as a string.
	/// </summary>
	public class C12001_PriceDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string MasterId { get; set; } // MasterId

		public decimal? Rate { get; set; } // Rate
		public DateTime? WEF { get; set; } // WEF
		public bool? Inclusive { get; set; } // Inclusive
		public string UOM { get; set; } // UOM
		public int? BodyName { get; set; } // BodyName
		/// <summary>
		/// Non-nullable MRP, so a missing value becomes zero.
		/// </summary>
		public decimal MRP { get; set; } // MRP
	}
	
}
