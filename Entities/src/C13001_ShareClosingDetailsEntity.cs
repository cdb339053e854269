
/*
 * Holds one body row of a share closing, linking a member and customer to a share count and a post
 * account.
 */
namespace Entities
{
    public class C13001_ShareClosingDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string MemberNo { get; set; }
        public string CustomerName { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// AvailableShares and WithdrawShares are ints, so share counts are whole numbers, while
        /// ShareValue is a decimal.
        /// </summary>
        public int AvailableShares { get; set; }
        public int WithdrawShares { get; set; }
        public decimal ShareValue { get; set; }
        public string PostAccount { get; set; }
        public string AccountNo { get; set; }
        public string CustomerCode { get; set; }
    }
}
