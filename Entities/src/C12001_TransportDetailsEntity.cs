/*
 * Plain data class for one transaction's transport record; LrDate is optional.
 */
using System;

namespace Entities
{
    /// <summary>
    /// Transport (lorry receipt) details of a transaction.
    /// </summary>
    public class C12001_TransportDetailsEntity
    {
        public string TransId { get; set; }
        public string LrNo { get; set; }
        public DateTime? LrDate { get; set; }
        public string TransporterName { get; set; }
        public string OtherInfo1 { get; set; }
        public string OtherInfo2 { get; set; }
        public string OtherInfo3 { get; set; }
    }
}
