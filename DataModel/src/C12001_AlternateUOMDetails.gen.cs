using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Alternate unit of measure for a master, with a nullable conversion factor to the base unit.
	/// </summary>
	public class C12001_AlternateUOMDetails
	{

		public long Id { get; set; } // Id (Primary key)
		public string MasterId { get; set; } // MasterId
		public string AlternateUOM { get; set; } // AlternateUOM
		public decimal? Conversion { get; set; } // Conversion
		public string MasterType { get; set; } // MasterType
		public string RowId { get; set; } // RowId
		public int? BodySerialNo { get; set; } // BodySerialNo
	}
	
}
