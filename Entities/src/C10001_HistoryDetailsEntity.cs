/*
 * Stores one row of change history: user, transaction, its type and ModifiedDate. TransactionType
 * is held as a byte, so it ranges from 0 to 255.
 */
using System;

namespace Entities
{
    public class C10001_HistoryDetailsEntity
    {
        public Int64 Id { get; set; }
        public string CompanyId { get; set; }
        public string TransType { get; set; }
        public string UserId { get; set; }
        public string TransId { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Type { get; set; }
        public byte TransactionType { get; set; }
        public string VSeries { get; set; }
        public int VNumber { get; set; }
    }
}
