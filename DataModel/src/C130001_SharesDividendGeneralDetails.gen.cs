/*
 * Holds the header for a share dividend entry, keyed by TransId: category, financial year,
 * dividend percentage, and the dividend and destination accounts. C130001_ShareDividendDetails
 * also carries TransId and Category.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C130001_SharesDividendGeneralDetails
	{

		public string TransId { get; set; } // TransId
		public string Category { get; set; } // Category
		public string FinancialYear { get; set; } // FinancialYear
		public decimal? Dividend_ { get; set; } // "Dividend%"
		public string DividendAccount { get; set; } // DividendAccount
		public string ToAccount { get; set; } // ToAccount
		public string CompanyId { get; set; } // CompanyId
		public string RowId { get; set; } // RowId
	}
	
}
