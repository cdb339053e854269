 /*
  * Holds four settable values; DepreciationPercentage is a plain decimal with no range check.
  */
 using System;

namespace Entities
{
    public class C13001_DepreciationGeneralDetailsEntity
    {
        public string TransId { get; set; }
        public string AssetCategory { get; set; }
        public decimal DepreciationPercentage { get; set; }
        public DateTime DepriciationDate { get; set; }
    }
}
