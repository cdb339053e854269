/*
 * Assigns an optional integer Schedule to an account group by GroupId.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C1001_AccountGroupScheduleDetails
	{

		public string GroupId { get; set; } // GroupId
		public int? Schedule { get; set; } // Schedule
	}
	
}
