/*
 * One history entry for a transaction, with company, user, transaction id, modification time and
 * type.
 */
using System;

namespace DataModel
{
    public class C10001_HistoryDetails
    {
        public long Id { get; set; }
        public string CompanyId { get; set; }
        public string TransType { get; set; }
        public string UserId { get; set; }
        public string TransId { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// TransactionType is a nullable byte while TransType is a string, and VSeries and VNumber
        /// hold a series text and an optional number.
        /// </summary>
        public Nullable<byte> TransactionType { get; set; }
        public string VSeries { get; set; }
        public Nullable<int> VNumber { get; set; }
    }
}
