/*
 * Holds one membership record: purchase date, a byte customer type, identifiers, director, share
 * count and category, nullable share value, entrance fee, two further amounts and opening
 * dividend, plus naming strings.
 */
using System;

namespace Entities
{
    public class SPC130001_MemberShipDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime PurchaseDate { get; set; }
        public byte CustomerType { get; set; }
        public string MemberShipNo { get; set; }
        public string CustomerCode { get; set; }
        public string Director { get; set; }
        /// <summary>
        /// NoOfShares is a non-nullable int while ShareValue is nullable, so an unset count reads 0
        /// but an unset value reads null.
        /// </summary>
        public int NoOfShares { get; set; }
        public string Category { get; set; }
        public decimal? ShareValue { get; set; }
        public decimal?  EntranceFee { get; set; }
        public decimal? Amount1 { get; set; }
        public decimal? Amount2 { get; set; }
        public string CompanyId { get; set; }
        public string RowId { get; set; }
        public string Salutation { get; set; }
        public string Name { get; set; }
        public decimal? OpeningDivident { get; set; }
        public string OldMemberNo { get; set; }
        public string CustomerCodeName { get; set; }
        public string MemberNo { get; set; }
    }
}
