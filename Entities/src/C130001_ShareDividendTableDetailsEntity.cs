 /*
  * Carries a set of values as public auto-properties, with no logic or validation of its own.
  */
 using System;

namespace Entities
{
    public class C130001_ShareDividendTableDetailsEntity
    {
        public string TransId { get; set; }
        public int RIndex { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public Int32 AgeDays { get; set; }
        public Int32 NoOfShares { get; set; }
        public decimal ShareValue { get; set; }
        /// <summary>
        /// No member computes DividendAmount or AgeDays from the other fields, so each value is
        /// whatever the caller assigns.
        /// </summary>
        public decimal Dividendper { get; set; }
        public decimal DividendAmount { get; set; }
        public string RowId { get; set; }
    }
}
