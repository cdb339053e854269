/*
 * Holds limit figures for a named master as settable properties, with no validation.
 */
using System;

namespace Entities
{
    public class C10001_AccountLimitDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        /// <summary>
        /// The decimal figures are nullable, so an unset limit stays null rather than zero;
        /// SubLedger defaults to false.
        /// </summary>
        public Nullable<decimal> CreditLimit { get; set; }
        public Nullable<decimal> CreditPeriod { get; set; }
        public Nullable<decimal> Other1 { get; set; }
        public Nullable<decimal> Other2 { get; set; }
        public bool SubLedger { get; set; }
    }
}
