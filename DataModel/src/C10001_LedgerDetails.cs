/*
 * One ledger posting inside a transaction: an account against a contra account with nullable debit
 * and credit, an instrument number and date, a narration, and five segment strings from Division
 * to CostCenter.
 */
using System;

namespace DataModel
{
    public class C10001_LedgerDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public string InstrumentNo { get; set; }
        public Nullable<DateTime> InstrumentDate { get; set; }
        public string Narration { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
        /// <summary>
        /// RowId, BodySerialNo and BodyName further identify the line within its TransId.
        /// </summary>
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string BodyName { get; set; }
    }
}
