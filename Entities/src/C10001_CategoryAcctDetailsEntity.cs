/*
 * Holds, for one master and Category, four account-and-amount pairs plus a DividendAccount, with
 * an optional WEF date.
 */
using System;

namespace Entities
{
    public class C10001_CategoryAcctDetailsEntity
    {
        public string MasterId { get; set; }
        public string ShareAccount { get; set; }
        /// <summary>
        /// Each amount is a nullable decimal, so a missing amount stays null rather than zero.
        /// </summary>
        public decimal? ShareAmount { get; set; }
        public string EntrenceAccount { get; set; }
        public decimal? EntranceAmount { get; set; }
        public string Account1 { get; set; }
        public decimal? Amount1 { get; set; }
        public string Account2 { get; set; }
        public decimal? Amount2 { get; set; }
        /// <summary>
        /// WEF is nullable, so a record may carry no date at all.
        /// </summary>
        public DateTime? WEF { get; set; }
        public string MasterType { get; set; }
        public string Category { get; set; }
        public string DividendAccount { get; set; }
    }
}
