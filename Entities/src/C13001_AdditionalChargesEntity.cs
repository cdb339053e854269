/*
 * Data holder of nine auto-properties with no logic or validation.
 */
namespace Entities
{
    public class C13001_AdditionalChargesEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string AccountType { get; set; }
        public string Customer { get; set; }
        public string MemberNo { get; set; }
        public string ChargesAccount { get; set; }
        /// <summary>
        /// Amount is a non-nullable decimal, so an unset value reads as 0 rather than null.
        /// </summary>
        public decimal Amount { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }

    }
}
