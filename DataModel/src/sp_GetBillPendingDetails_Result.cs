/*
 * Row shape for pending bill details: bill number, transaction and row ids, account, customer and
 * bill reference, with a bill date and two amounts.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class sp_GetBillPendingDetails_Result
    {
        public string BillNo { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// BillDate, BillAmount and AlreadyAdjusted are non-nullable value types, so they default
        /// to DateTime.MinValue and zero when unset, not null.
        /// </summary>
        public System.DateTime BillDate { get; set; }
        public decimal BillAmount { get; set; }
        public decimal AlreadyAdjusted { get; set; }
        public string Customer { get; set; }
        public string BillReference { get; set; }
    }
}
