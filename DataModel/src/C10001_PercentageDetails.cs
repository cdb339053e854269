/*
 * Attaches one nullable percentage to a master given by MasterId and MasterType.
 */
using System;

namespace DataModel
{
   public class C10001_PercentageDetails
    {
        public string MasterId { get; set; }
        public Nullable<decimal> Percentage { get; set; }
        public string MasterType { get; set; }
    }
}
