/*
 * Holds header-level details for one asset transaction, keyed by TransId. These cover transaction
 * type, credit period, location, reference bill date, purchase account, tax and against types, and
 * customer contact fields.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C12001_AssetGeneralDetails
	{

		public string TransId { get; set; } // TransId
		/// <summary>
		/// Declared as byte?, so it holds 0 to 255 or null.
		/// </summary>
		public byte? TransactionType { get; set; } // TransactionType
		public int? CreditPeriod { get; set; } // CreditPeriod
		public string Location { get; set; } // Location
		public DateTime? RefBillDate { get; set; } // RefBillDate
		public string PurchaseAccount { get; set; } // PurchaseAccount
		public string TaxType { get; set; } // TaxType
		public string AgstType { get; set; } // AgstType
		public string DoctorName { get; set; } // DoctorName
		public string CustomerName { get; set; } // CustomerName
		public string MobileNo { get; set; } // MobileNo
	}
	
}
