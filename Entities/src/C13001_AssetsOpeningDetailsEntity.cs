 /*
  * Holds a set of values as public auto-properties with no behaviour.
  */
 using System;

namespace Entities
{
    public class C13001_AssetsOpeningDetailsEntity
    {
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string Asset { get; set; }
        public decimal OpeningCost { get; set; }
        /// <summary>
        /// PurDate is a value type, so an unassigned date reads as DateTime.MinValue.
        /// </summary>
        public DateTime PurDate { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public decimal DepreciationPer { get; set; }
    }
}
