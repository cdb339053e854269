/*
 * Holds shipping details for one transaction, keyed by TransId: LR number and date, transporter
 * name, and three free-form OtherInfo strings.
 */
using System;
using System.Data.Entity;


namespace DataModel 
{
	public class C12001_TransportDetails
	{

		public string TransId { get; set; } // TransId
		public string LrNo { get; set; } // LrNo
		public DateTime? LrDate { get; set; } // LrDate
		public string TransporterName { get; set; } // TransporterName
		public string OtherInfo1 { get; set; } // OtherInfo1
		public string OtherInfo2 { get; set; } // OtherInfo2
		public string OtherInfo3 { get; set; } // OtherInfo3
	}
	
}
