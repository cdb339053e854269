/*
 * Carries one tax rate assignment for a master record; TaxRate is kept as text and WEF may be
 * null.
 */
using System;

namespace Entities
{
    public class C10001_AssignTaxesEntities
    {
        public string MasterId
        { get; set; }

        public string TaxRate
        { get; set; }

        public DateTime? WEF
        { get; set; }

        public string MasterType
        { get; set; }
    }
}
