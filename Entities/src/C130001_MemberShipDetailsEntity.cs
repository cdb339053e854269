/*
 * Holds one membership record: purchase date, byte customer type, membership and member numbers,
 * director, share count, category, money amounts, and the member's salutation and name.
 */
using System;

namespace Entities
{
    public class C130001_MemberShipDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public byte? CustomerType { get; set; }
        public string MemberShipNo { get; set; }
        public string CustomerCode { get; set; }
        public string Director { get; set; }
        /// <summary>
        /// The share count and every money field are nullable. Adding them with + is lifted in C#,
        /// so null + 5 gives null, and a sum needs explicit null handling.
        /// </summary>
        public int? No_OfShares { get; set; }
        public string Category { get; set; }
        public decimal? ShareValue { get; set; }
        public decimal? EntranceFee { get; set; }
        public decimal? Amount1 { get; set; }
        public decimal? Amount2 { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
        public string Salutation { get; set; }
        public string Name { get; set; }
        public decimal? OpeningDivident { get; set; }
        public string OldMemberNo { get; set; }
        public string MemberNo { get; set; }
    }
}
