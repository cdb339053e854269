/*
 * Summary of a loan's ornaments: item count, weights, rate, Apprisedvalue, sanction and charges,
 * plus an image. Nothing here derives these from the ornament rows; callers set each field.
 */
namespace DataModel
{
  public class C13001_LoanOrnamentsSummeryDetails
    {
       


        public string TransId { get; set; }
        public int? NoOfItems { get; set; }
        public decimal? GrossWeight { get; set; }
        public decimal? NetWeight { get; set; }
        public decimal? Rate { get; set; }
        public decimal? Apprisedvalue { get; set; }
        public decimal? LoanSanction { get; set; }
        public decimal? ApprisalCharges { get; set; }
        public decimal? InsuranceCharges { get; set; }
        public byte[] Image { get; set; }


    }
}
