/*
 * One leased-out asset row with quantity, rate and gross, shaped like the lease-in row but without
 * a day count.
 */
using Entities;

namespace DataModel
{
   public class C13001_LeaseOutAssetDetails
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Gross { get; set; }
        public string RowId { get; set; }
        public int? BodySerialNo { get; set; }

    }
}
