/*
 * Carries the header values of a transaction as mutable properties with no logic. An unset Date
 * reads as DateTime.MinValue, and an unset ExchangeRate reads as zero.
 */
using System;

namespace Entities
{
    public class C10001_GeneralInfoDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public decimal ExchangeRate { get; set; }
        public string AccountId { get; set; }
        public string Executive { get; set; }
        public string BillReference { get; set; }
        public string Remarks { get; set; }
        public string PartyCode { get; set; }
        public string SubTypeCode { get; set; }
    }
}
