/*
 * Holds one ledger line of a transaction: account and contra account with decimal debit and
 * credit, instrument details, narration, five segment codes and the row identity fields.
 */
using System;

namespace Entities
{
    public class C10001_LedgerDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        public string Account { get; set; }
        public string ContraAccount { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public string InstrumentNo { get; set; }
        /// <summary>
        /// InstrumentDate is nullable, so an unset date stays null rather than reading as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? InstrumentDate { get; set; }
        public string Narration { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string BodyName { get; set; }
    }
}
