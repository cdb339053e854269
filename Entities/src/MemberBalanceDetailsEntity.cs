/*
 * One row of a member share balance listing, with member category, gender, caste and city details.
 */
using System;

namespace Entities
{
    public class MemberBalanceDetailsEntity
    {
        public int SocietyCode { get; set; }
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// PurchaseDate is separate from Date, and both default to DateTime.MinValue.
        /// </summary>
        public DateTime PurchaseDate { get; set; }
        public string MemberNo { get; set; }
        public string Category { get; set; }
        public string Customer { get; set; }
        public string Gender { get; set; }
        public string Caste { get; set; }
        public string SubCaste { get; set; }
        public string City { get; set; }
        /// <summary>
        /// NoOfShares and ShareAmount are independent fields; ShareAmount is not derived from
        /// NoOfShares here.
        /// </summary>
        public int NoOfShares { get; set; }
        public decimal ShareAmount { get; set; }

    }
}
