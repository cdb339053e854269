/*
 * A tax rule for an HSN master: a FromValue to Tovalue band held as nullable ints, a WEF date, and
 * rate and cess held as text.
 */
using System;

namespace DataModel
{
    public class C10001_HSNTaxDetails
    {
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string Type { get; set; }
        public Nullable<int> FromValue { get; set; }
        public Nullable<DateTime> WEF { get; set; }
        public string TaxRate { get; set; }
        public string Cess { get; set; }
        public Nullable<int> Tovalue { get; set; }

    }
}
