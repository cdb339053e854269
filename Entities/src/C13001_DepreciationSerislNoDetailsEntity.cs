 /*
  * Carries a set of values as auto-properties with no logic.
  */
 using System;

namespace Entities
{
    public class C13001_DepreciationSerislNoDetailsEntity
    {
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public string SerialNo { get; set; }
        public string RowId { get; set; }
        public int RIndex { get; set; }
        public decimal Value { get; set; }
        public decimal Depreciation { get; set; }
        public decimal Roundoff { get; set; }
        /// <summary>
        /// NetDepreciation is stored, not derived; nothing here combines Value, Depreciation and
        /// Roundoff into it.
        /// </summary>
        public decimal NetDepreciation { get; set; }
        public DateTime PurchaseDate { get; set; }
    }
}
