/*
 * Property bag of limit values for a master identified by name and type; each numeric value is a
 * nullable decimal, so a missing value is distinct from zero.
 */
using System;

namespace DataModel
{
    public class C10001_AccountLimitDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public Nullable<decimal> CreditLimit { get; set; }
        public Nullable<decimal> CreditPeriod { get; set; }
        public Nullable<decimal> Other1 { get; set; }
        public Nullable<decimal> Other2 { get; set; }
        /// <summary>
        /// Not nullable, so it reads false when never set.
        /// </summary>
        public bool SubLedger { get; set; }

    }
}
