/*
 * One pending bill row keyed by TransId and RowId, with account, customer, bill type, a decimal
 * amount and a bill date.
 */
using System;

namespace Entities
{
    public class C10001_BillsPendingDetailsEntity
    {
        public string TransId
        { get; set; }

        public string RowId
        { get; set; }

        public string Account
        { get; set; }

        public decimal Amount
        { get; set; }

        public string BillType
        { get; set; }

        /// <summary>
        /// BillDate is a non-nullable DateTime, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime BillDate
        { get; set; }

        public string Customer
        { get; set; }
    }
}
