/*
 * One row of a daily collection transaction, identified by TransId with RowId and a nullable
 * BodySerialNo, naming account number, customer, account type, date, bill reference and account.
 */
using System;

namespace DataModel
{
   public  class C10001_DailyCollectionDetails
    {
        public string TransId { get; set; }
        public Nullable<int> BodySerialNo { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string AccountType { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string BillRef { get; set; }
        public string Account { get; set; }

    }
}
