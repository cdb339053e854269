/*
 * Links one TransId to one UserId, both stored as plain strings.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C10001_TransUserDetails
	{

		public string TransId { get; set; } // TransId

		public string UserId { get; set; } // UserId

	}
	
}
