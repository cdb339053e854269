/*
 * One opening balance line with an int ID, nullable debit, credit and bill date, a bill number and
 * a row id.
 */
using System;

namespace DataModel
{
    public class C10001_OpeningBalanceDetails
    {
        public int ID { get; set; }
        public string TransId { get; set; }
        public string Account { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public Nullable<DateTime> BillDate { get; set; }
        public string BillNo { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// BodySerialNo is a string here, not a nullable int.
        /// </summary>
        public string BodySerialNo { get; set; }
    }
}
