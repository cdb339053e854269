/*
 * Holds a membership record for one transaction, keyed by TransId. It covers purchase date,
 * customer type and code, membership and member numbers, share count and value, entrance fee,
 * opening dividend, and the member's salutation and name.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C130001_MemberShipDetails
	{

		public string TransId { get; set; } // TransId
		public DateTime? PurchaseDate { get; set; } // PurchaseDate
		public byte? CustomerType { get; set; } // CustomerType
		/// <summary>
		/// Stored as a string here, while C130001_ShareDividendDetails holds MemberShipNo as long?,
		/// so joining the two needs a conversion.
		/// </summary>
		public string MemberShipNo { get; set; } // MemberShipNo
		public string CustomerCode { get; set; } // CustomerCode
		public string Director { get; set; } // Director
		public int? No_OfShares { get; set; } // "No_OfShares"
		public string Category { get; set; } // Category
		public decimal? ShareValue { get; set; } // ShareValue
		public decimal? EntranceFee { get; set; } // EntranceFee
		public decimal? Amount1 { get; set; } // Amount1
		public decimal? Amount2 { get; set; } // Amount2
		public string CompanyId { get; set; } // CompanyId
		public string RowId { get; set; } // RowId
		public string Salutation { get; set; } // Salutation
		public string Name { get; set; } // Name
		public decimal? OpeningDivident { get; set; } // OpeningDivident
		/// <summary>
		/// OldMemberNo and MemberNo are separate strings, and nothing in this class links either of
		/// them to MemberShipNo.
		/// </summary>
		public string OldMemberNo { get; set; } // OldMemberNo
		public string MemberNo { get; set; } // MemberNo
	}
	
}
