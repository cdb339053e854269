using System;

namespace DataModel
{
    /// <summary>
    /// A financial year with its dates; Status and Open may be null.
    /// </summary>
    public partial class FinancialYearDetail
    {
        public string FinancialYear { get; set; }
        public string ShortName { get; set; }
        public Nullable<DateTime> StartDate { get; set; }
        public Nullable<DateTime> EndDate { get; set; }
        public Nullable<bool> Status { get; set; }
        public Nullable<bool> Open { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
