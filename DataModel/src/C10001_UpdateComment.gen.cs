using System;
using System.Data.Entity;


namespace DataModel 
{
	/// <summary>
	/// Comment log for a transaction; several rows may share one TransId, told apart by Id and
	/// ModifiedDate.
	/// </summary>
	public class C10001_UpdateComment
	{

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string Comment { get; set; } // Comment
		public DateTime? ModifiedDate { get; set; } // ModifiedDate
		public string TransType { get; set; } // TransType
	}
	
}
