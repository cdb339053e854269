/*
 * Holds two discount slots per payment row, each made of a Disc1_/Disc2_ decimal, an amount and an
 * account string, beside a net amount and row keys.
 */
namespace Entities
{
    public class C10001_PaymentDiscountDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Each value has an independent setter, and nothing here computes NetAmt from the discount
        /// fields.
        /// </summary>
        public decimal Disc1_ { get; set; }
        public decimal Disc1Amt { get; set; }
        public string Disc1A_C { get; set; }
        public decimal Disc2_ { get; set; }
        public decimal Disc2Amt { get; set; }
        public string Disc2A_C { get; set; }
        public decimal NetAmt { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
