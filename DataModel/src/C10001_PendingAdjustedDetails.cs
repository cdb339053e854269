/*
 * Holds a pending value and a pending adjusted value for one transaction row, both nullable
 * decimals, with company and serial ids.
 */
using System;

namespace DataModel
{
    public class C10001_PendingAdjustedDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public Nullable<decimal> PendingValue { get; set; }
        public Nullable<decimal> PendingAdjustedValue { get; set; }
        public string RowId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
