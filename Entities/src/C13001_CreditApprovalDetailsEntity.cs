 /*
  * Carries a set of values as auto-properties with no logic or checks.
  */
 using System;

namespace Entities
{
    public class C13001_CreditApprovalDetailsEntity
    {
        public string TransId { get; set; }
        public int MemberNo { get; set; }
        public int MemberName { get; set; }
        public int SoilType { get; set; }
        public int FarmType { get; set; }
        public decimal NoOfAcres { get; set; }
        public decimal AmountPerAcre { get; set; }
        /// <summary>
        /// Nothing here derives Amount or ApprovalAmount from the other decimals; each is stored as
        /// assigned.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal ApprovalAmount { get; set; }
        public int RowNo { get; set; }
        public DateTime WEF { get; set; }
    }
}
