/*
 * Ties a tax rate, kept as text, to a master by id and type, with an optional WEF date.
 */
using System;

namespace DataModel
{
    public class C10001_AssignTaxes
    {
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string TaxRate { get; set; }
        public Nullable<DateTime> WEF { get; set; }
        public string MasterType { get; set; }
    }
}
