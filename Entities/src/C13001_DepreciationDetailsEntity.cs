 /*
  * Holds a set of values with no logic; LastDepriciation is a non-nullable DateTime, so unset it
  * reads DateTime.MinValue.
  */
 using System;

namespace Entities
{
    public class C13001_DepreciationDetailsEntity
    {
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public decimal Depreciation { get; set; }
        public DateTime LastDepriciation { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
