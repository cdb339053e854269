/*
 * Holds summary figures for ornaments: an item count, gross and net weight, rate, appraised value,
 * sanction amount, two charges and an image as raw bytes; nothing is computed here.
 */
namespace Entities
{
    public class C13001_LoanOrnamentsSummeryDetailsEntity
    {
        public string TransId { get; set; }
        public int NoOfItems { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal NetWeight { get; set; }
        public decimal Rate { get; set; }
        public decimal Apprisedvalue { get; set; }
        public decimal LoanSanction { get; set; }
        public decimal ApprisalCharges { get; set; }
        public decimal InsuranceCharges { get; set; }
        public byte[] Image { get; set; }
    }
}
