/*
 * Holds a share transfer as mirrored From and To fields: customer code, category, membership
 * number and customer name on each side, with nullable share counts and values.
 */
namespace Entities
{
    public class C13001_ShareTransferDetailsEntity
    {
        public string TransId { get; set; }
        public string FromCustomerCode { get; set; }
        public string FromCategory { get; set; }
        public string FromMembershipNo { get; set; }
        public string FromCustomer { get; set; }
        public int? NoOfShares { get; set; }
        public decimal? ShareValue { get; set; }
        public decimal? FromTotalShareValue { get; set; }
        public string ToCustomerCode { get; set; }
        public string ToCategory { get; set; }
        public string ToMembershipNo { get; set; }
        public string ToCustomer { get; set; }
        /// <summary>
        /// TransferShares is kept apart from NoOfShares, and nothing here compares the two.
        /// </summary>
        public int? TransferShares { get; set; }
        public decimal? ToShareValue { get; set; }
        public decimal? ToTotalShareValue { get; set; }
    }
}
