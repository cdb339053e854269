/*
 * Records the type, series, number, user, company and entry date of one transaction, keyed by
 * TransId.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C10001_TransIDDetails
	{

		public string TransId { get; set; } // TransId

		public string TransType { get; set; } // TransType
		public string VSeries { get; set; } // VSeries

		/// <summary>
		/// Non-nullable, so a number that is never set reads as 0 rather than null.
		/// </summary>
		public int VNumber { get; set; } // VNumber
		
		public string UserId { get; set; } // UserId
		public string CompanyId { get; set; } // CompanyId
		public DateTime? InDate { get; set; } // InDate
	}
	
}
