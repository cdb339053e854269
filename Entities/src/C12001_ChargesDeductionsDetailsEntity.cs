/*
 * Holds one charge or deduction row. Every amount, the Inclusive flag and BodySerialNo are
 * nullable, so an unset value reads as null rather than zero, and Inclusive is an int rather than
 * a bool.
 */
namespace Entities
{
    public class C12001_ChargesDeductionsDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string Account { get; set; }
        public decimal? Charges { get; set; }
        public decimal? Deductions { get; set; }
        public decimal? Tax { get; set; }
        public decimal? Net { get; set; }
        public decimal? InclusiveAmount { get; set; }
        public int? Inclusive { get; set; }
        public int? BodySerialNo { get; set; }
    }
}
