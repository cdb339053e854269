/*
 * Header fields for a transaction: date, branch, currency with a nullable exchange rate, account,
 * executive, bill reference, remarks, and party and subtype codes.
 */
using System;

namespace DataModel
{
   public class C10001_GeneralInfoDetails
    {
        public string TransId { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public Nullable<decimal> ExchangeRate { get; set; }
        public string AccountId { get; set; }
        public string Executive { get; set; }
        public string BillReference { get; set; }
        public string Remarks { get; set; }
        public string PartyCode { get; set; }
        public string SubTypeCode { get; set; }

    }
}
