/*
 * Three string fields tying a transaction to an account number and account type, with no logic.
 */
using Entities;

namespace DataModel
{
    public class C13001_DepositInterestPayableDetails
    {
       

        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string AccountType { get; set; }

    }
}
