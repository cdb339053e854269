/*
 * Four strings tying a renewal transaction to its old account number and to chosen date and amount
 * types.
 */
using Entities;

namespace DataModel
{
    public class C13001_DepositRenewalDetails
    {
       

        public string TransId { get; set; }
        public string OldAccountNo { get; set; }
        public string DateType { get; set; }
        public string AmountType { get; set; }
    }
}
