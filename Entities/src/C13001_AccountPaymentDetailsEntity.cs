/*
 * Holds one payment line per account: account number, customer, branch and narration, with Balance
 * kept as a string rather than a number.
 */
namespace Entities
{
    public class C13001_AccountPaymentDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string Balance { get; set; }
        public string Narration { get; set; }
        public int BodySerialNo { get; set; }
        public string AccountBranch { get; set; }
    }
}
