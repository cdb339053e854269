/*
 * Holds a status flag for one AccountNo with its date, plus the TransId and date of its closing.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C13001_AccountStatusDetails
	{

		public string TransId { get; set; } // TransId
		public string AccountNo { get; set; } // AccountNo
		public DateTime? Date { get; set; } // Date
		/// <summary>
		/// Declared as bool?, so null is a third state alongside true and false.
		/// </summary>
		public bool? Status { get; set; } // Status
		public string ClosingTransId { get; set; } // ClosingTransId
		public DateTime? ClosingDate { get; set; } // ClosingDate
	}
	
}
