/*
 * Holds one pending bill row: number, ids, account, date, bill amount, amount already adjusted,
 * customer and reference; nothing here derives the outstanding balance.
 */
using System;

namespace Entities
{
    public class sp_GetBillPendingDetails_ResultEntity
    {
        public string BillNo { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string Account { get; set; }
        public DateTime BillDate { get; set; }
        public decimal BillAmount { get; set; }
        public decimal AlreadyAdjusted { get; set; }
        public string Customer { get; set; }
        public string BillReference { get; set; }
    }
}
