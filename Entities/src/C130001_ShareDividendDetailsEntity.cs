/*
 * Holds one dividend line per member: share amount, Dividend__, dividend amount, the post account
 * and account number, plus row keys.
 */
using System;

namespace Entities
{
    public class C130001_ShareDividendDetailsEntity
    {
        public string TransId { get; set; }
        /// <summary>
        /// MemberShipNo is an Int64 here, while the membership entity keeps it as a string, so
        /// values are converted when moving between them.
        /// </summary>
        public Int64 MemberShipNo { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Category { get; set; }
        public decimal ShareAmount { get; set; }
        public decimal Dividend__ { get; set; }
        public decimal DividendAmount { get; set; }
        public string PostAccount { get; set; }
        public string AccountNo { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
