/*
 * Holds one tax slab per master: an integer FromValue to ToValue range with a WEF date, while the
 * rate and cess stay as strings.
 */
using System;

namespace Entities
{
    public class C10001_HSNTaxDetailsEntities
    {
        public string MasterId { get; set; }
        public string Type { get; set; }
        public int FromValue { get; set; }
        public int ToValue { get; set; }
        public DateTime WEF { get; set; }
        public string TaxRate { get; set; }
        public string Cess { get; set; }
    }
}
