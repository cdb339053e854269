/*
 * Holds, for one MasterId, a pair of input and output accounts for each of five taxes: VAT, SGST,
 * CGST, IGST and Cess. All eleven properties are strings, so any account that is never set stays
 * null.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C10001_TaxPostAccounts
	{

		/// <summary>
		/// Unlike C10001_TaxTable, no rate or amount is stored alongside these accounts.
		/// </summary>
		public string MasterId { get; set; } // MasterId
		public string Vat_In_Account { get; set; } // Vat_In_Account
		public string Vat_Out_Account { get; set; } // Vat_Out_Account
		public string SGST_In_Account { get; set; } // SGST_In_Account
		public string SGST_Out_Account { get; set; } // SGST_Out_Account
		public string CGST_In_Account { get; set; } // CGST_In_Account
		public string CGST_Out_Account { get; set; } // CGST_Out_Account
		public string IGST_In_Account { get; set; } // IGST_In_Account
		public string IGST_Out_Account { get; set; } // IGST_Out_Account
		public string Cess_In_Account { get; set; } // Cess_In_Account
		public string Cess_Out_Account { get; set; } // Cess_Out_Account
	}
	
}
