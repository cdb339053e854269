/*
 * One row of a transaction listing a loan account: AccountNo, LoanType, Customer and BillRef, with
 * PrincipleAmount and PendingAmount.
 */
namespace Entities
{
    public class C12001_NOCDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string AccountNo { get; set; }
        public string LoanType { get; set; }
        public string Customer { get; set; }
        public string BillRef { get; set; }
        /// <summary>
        /// Both amounts are non-nullable decimals, so an unset amount reads as zero.
        /// </summary>
        public decimal PrincipleAmount { get; set; }
        public decimal PendingAmount { get; set; }
        public int BodySerialNo { get; set; }
    }
}
