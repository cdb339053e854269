/*
 * Carries one receipt row from a stored procedure and has no behaviour of its own. Date and Amount
 * are nullable, so a missing database value stays null. Every other column, including PaymentMode
 * and PaymentType, is free text.
 */
using System;

namespace Entities
{
    /// <summary>
    /// Receipt row returned by the receipts details procedure.
    /// </summary>
    public class sp_GetReceiptsDetails_ResultEntity
    {
        public DateTime? Date { get; set; }
        public string Branch { get; set; }
        public string Currency { get; set; }
        public string Account { get; set; }
        public string Executive { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
        public string PaymentMode { get; set; }
        public string PaymentType { get; set; }
        public decimal? Amount { get; set; }
    }
}
