/*
 * One deposit row for a transaction, keyed by TransId and RowId, with member, account, customer
 * and account type.
 */
namespace Entities
{
    public class C13001_MultipleDepositDetailsEntity
    {
        public string TransId
        { get; set; }

        public string RowId
        { get; set; }

        public string MemberNo
        { get; set; }

        public string AccountNo
        { get; set; }

        public string Customer
        { get; set; }

        /// <summary>
        /// Amount and BodySerialNo are nullable, so null marks an unset value and keeps it apart
        /// from zero.
        /// </summary>
        public decimal? Amount
        { get; set; }

        public string AccountType
        { get; set; }

        public int? BodySerialNo
        { get; set; }
    }
}
