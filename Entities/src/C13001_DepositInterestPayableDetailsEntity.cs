/*
 * Pairs a transaction with one account number and its account type.
 */
namespace Entities
{
    public class C13001_DepositInterestPayableDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string AccountType { get; set; }
    }
}
