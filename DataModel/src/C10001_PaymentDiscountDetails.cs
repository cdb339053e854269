/*
 * Discount breakdown for a payment row, holding two discounts, each with a value, an amount and an
 * account, plus NetAmt.
 */
using System;

namespace DataModel
{
    public class C10001_PaymentDiscountDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Disc1_ and Disc2_ sit beside Disc1Amt and Disc2Amt, and nothing in this class computes
        /// one from the other.
        /// </summary>
        public Nullable<decimal> Disc1_ { get; set; }
        public Nullable<decimal> Disc1Amt { get; set; }
        public string Disc1A_C { get; set; }
        public Nullable<decimal> Disc2_ { get; set; }
        public Nullable<decimal> Disc2Amt { get; set; }
        public string Disc2A_C { get; set; }
        public Nullable<decimal> NetAmt { get; set; }
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
