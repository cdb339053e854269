/*
 * Holds four string fields describing a deposit renewal, each null until set.
 */
namespace Entities
{
    public class C13001_DepositRenewalDetailsEntity
    {
        public string TransId { get; set; }
        public string OldAccountNo { get; set; }
        public string DateType { get; set; }
        public string AmountType { get; set; }
    }
}
