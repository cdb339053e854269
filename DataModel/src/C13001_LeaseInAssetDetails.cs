/*
 * One leased-in asset row with days, quantity, rate and gross; Gross is stored as set and is not
 * computed from the other fields here.
 */
using Entities;

namespace DataModel
{
   public class C13001_LeaseInAssetDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public int? NoOfDays { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Gross { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }

    }
}
