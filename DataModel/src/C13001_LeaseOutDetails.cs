/*
 * Header of a lease-out: customer, lease and rent types, asset category, and a nullable tenure and
 * advance amount.
 */
using Entities;

namespace DataModel
{
   public class C13001_LeaseOutDetails
    {
      

        public string TransId { get; set; }
        public string Customer { get; set; }
        public string LeaseType { get; set; }
        public string RentType { get; set; }
        public string AssetCateory { get; set; }
        public int? Tenure { get; set; }
        public decimal? AdvanceAmount { get; set; }

    }
}
