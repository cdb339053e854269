using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// One SMS record per transaction, holding up to two phone and message pairs; every flag is
	/// nullable, so code reading them must treat null as unset.
	/// </summary>
	public class C10001_SMSTransactionDetails
	{

		public long ID { get; set; } // ID (Primary key)
		public string CompanyId { get; set; } // CompanyId
		public string Transaction { get; set; } // Transaction
		public string Phone1 { get; set; } // Phone1
		public string Message1 { get; set; } // Message1
		public string Phone2 { get; set; } // Phone2
		public string Message2 { get; set; } // Message2
		public string MessageType { get; set; } // MessageType
		public bool? IsDPhone1 { get; set; } // IsDPhone1
		public bool? IsDPhone2 { get; set; } // IsDPhone2
		public bool? SetLanguage { get; set; } // SetLanguage
	}
	
}
