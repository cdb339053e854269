/*
 * One asset depreciation row within a transaction, placed by RowId and BodySerialNo, with a
 * nullable amount and last date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_DepreciationDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public decimal? Depreciation { get; set; }
        public DateTime? LastDepriciation { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }

    }
}
