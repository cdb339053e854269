/*
 * Holds one credit approval row with acreage and amount figures as settable properties and no
 * computation.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_CreditApprovalDetails
    {
       

        public string TransId { get; set; }
        public int? MemberNo { get; set; }
        public int? MemberName { get; set; }
        public int? SoilType { get; set; }
        public int? FarmType { get; set; }
        /// <summary>
        /// Nothing here computes Amount or ApprovalAmount, so callers must set each figure
        /// themselves.
        /// </summary>
        public decimal? NoOfAcres { get; set; }
        public decimal? AmountPerAcre { get; set; }
        public decimal? Amount { get; set; }
        public decimal? ApprovalAmount { get; set; }
        /// <summary>
        /// RowNo is non-nullable and reads 0 when unset.
        /// </summary>
        public int RowNo { get; set; }
        public DateTime? WEF { get; set; }

    }
}
