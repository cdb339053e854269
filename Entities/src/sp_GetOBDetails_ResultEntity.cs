/*
 * Holds one row of a stored procedure result and has no behaviour of its own. Every date and
 * amount is nullable, so a missing column value stays null rather than becoming zero or a default
 * date.
 */
using System;

namespace Entities
{
    /// <summary>
    /// Opening balance row returned by the opening balance details procedure.
    /// </summary>
    public class sp_GetOBDetails_ResultEntity
    {
        public DateTime? Date { get; set; }
        public string VNo { get; set; }
        public string Branch { get; set; }
        public string ControlAccount { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable fields, and nothing here requires that only one
        /// of them is set.
        /// </summary>
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public string BillNo { get; set; }
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// Comment1 to Comment5 are five independent free-text fields with no order or length rule
        /// kept here.
        /// </summary>
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public string Comment4 { get; set; }
        public string Comment5 { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
    }
}
