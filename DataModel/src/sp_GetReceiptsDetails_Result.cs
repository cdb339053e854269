using System;

namespace DataModel
{
    public partial class sp_GetReceiptsDetails_Result
    {
        /// <summary>
        /// Row shape returned by the receipts procedure: one receipt with the columns its filters
        /// select on.
        /// </summary>
        public Nullable<System.DateTime> Date { get; set; }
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
        public Nullable<decimal> Amount { get; set; }
    }
}
