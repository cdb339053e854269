using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Dividend slices over date ranges; AgeDays counts the days in a slice and RIndex orders the
	/// slices.
	/// </summary>
	public class C130001_ShareDividendTableDetails
	{

		public long ID { get; set; } // ID (Primary key)
		public string TransId { get; set; } // TransId
		public int? RIndex { get; set; } // RIndex
		public DateTime? FromDate { get; set; } // FromDate
		public DateTime? ToDate { get; set; } // ToDate
		public int? AgeDays { get; set; } // AgeDays
		public int? NoOfShares { get; set; } // NoOfShares
		public decimal? ShareValue { get; set; } // ShareValue
		public decimal? Dividendper { get; set; } // Dividend_per
		public decimal? DividendAmount { get; set; } // DividendAmount
		public string RowId { get; set; } // RowId
	}
	
}
