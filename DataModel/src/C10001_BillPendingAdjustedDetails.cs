/*
 * Records an adjusted amount that links a row in one transaction (TransId, RowId) to a row in
 * another (TTransId, TRowId).
 */
using System;

namespace DataModel
{
    public class C10001_BillPendingAdjustedDetails
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
        public string TTransId { get; set; }
        public Nullable<decimal> AdjustedAmount { get; set; }
    }
}
