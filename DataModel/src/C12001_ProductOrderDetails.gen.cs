/*
 * Stores minimum, maximum and reorder levels for a master identified by MasterName and MasterType.
 */
using System.Data.Entity;


namespace DataModel 
{
	public class C12001_ProductOrderDetails
	{

		public string MasterName { get; set; } // MasterName
		public string MasterType { get; set; } // MasterType
		/// <summary>
		/// The class enforces no relation among these three nullable values.
		/// </summary>
		public int? Minimum { get; set; } // Minimum
		public int? Maximum { get; set; } // Maximum
		public int? ReOrder { get; set; } // ReOrder
	}
	
}
