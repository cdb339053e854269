using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Series assignment for an asset row; RIndex and SNO give its position.
	/// </summary>
	public class C12001_AssetSeriesDetails
	{

		public long ID { get; set; } // ID (Primary key)
		public string TransId { get; set; } // TransId
		public string AssetName { get; set; } // AssetName
		public string SeriesName { get; set; } // SeriesName
		public string RowId { get; set; } // RowId
		public int? RIndex { get; set; } // RIndex
		public int? SNO { get; set; } // SNO
		public string AssetId { get; set; } // AssetId
	}
	
}
