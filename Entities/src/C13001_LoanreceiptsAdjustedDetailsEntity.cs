 /*
  * Carries a set of values as auto-properties with no logic or validation.
  */
 using System;

namespace Entities
{
    public class C13001_LoanreceiptsAdjustedDetailsEntity
    {
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public string Account { get; set; }
        public string AccountNo { get; set; }
        public DateTime LoanDate { get; set; }
        public DateTime DueDate { get; set; }
        public decimal Amount { get; set; }
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// BalanceAmount is stored as assigned; nothing here subtracts PaidAmount from Amount.
        /// </summary>
        public decimal BalanceAmount { get; set; }
        public decimal AdjustedAmount { get; set; }
        public decimal CalIntAmount { get; set; }
        /// <summary>
        /// IntAmount and CalIntAmount are separate stored decimals, as are SubsidyAmount and
        /// AdustedInt; all default to zero.
        /// </summary>
        public decimal IntAmount { get; set; }
        public decimal SubsidyAmount { get; set; }
        public decimal AdustedInt { get; set; }
        public int BodySerialNo { get; set; }
    }
}
