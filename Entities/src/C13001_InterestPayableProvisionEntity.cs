/*
 * Holds a set of values as auto-properties with no validation.
 */
using System;

namespace Entities
{
    public class C13001_InterestPayableProvisionEntity
    {
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string AccountType { get; set; }
        public string AccountNo { get; set; }
        /// <summary>
        /// LoanDate and LastIntCalDate cannot be null; an unassigned one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LoanDate { get; set; }
        public decimal PrincipalBalance { get; set; }
        public DateTime LastIntCalDate { get; set; }
        /// <summary>
        /// IntPayable is stored as given, not calculated from PrincipalBalance or the dates.
        /// </summary>
        public decimal IntPayable { get; set; }
        public decimal OverDueinterest { get; set; }
        public decimal OpeningBalance { get; set; }
        public decimal OpeningOverDue { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
