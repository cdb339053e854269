/*
 * Assigns an optional integer Sequence to an account group by GroupId.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C1001_AccountGroupSequenceDetails
	{

		public string GroupId { get; set; } // GroupId
		public int? Sequence { get; set; } // Sequence
	}
	
}
