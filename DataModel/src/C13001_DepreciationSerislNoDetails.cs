/*
 * One serial-numbered asset row in a depreciation, with value, depreciation, round-off and net
 * figures as nullable decimals plus a purchase date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_DepreciationSerislNoDetails
    {
      

        /// <summary>
        /// The key is named ID, not Id as in the sibling classes, which matters for anything that
        /// binds by name.
        /// </summary>
        public long ID { get; set; }
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public string SerialNo { get; set; }
        public string RowId { get; set; }
        public int? RIndex { get; set; }
        public decimal? Value { get; set; }
        public decimal? Depreciation { get; set; }
        public decimal? Roundoff { get; set; }
        public decimal? NetDepreciation { get; set; }
        public DateTime? PurchaseDate { get; set; }

    }
}
