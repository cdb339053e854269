/*
 * One row assigning a Series and SeriesType per FinancialYear, Branch, Role, User and
 * TransactionType; every field is a string, BodySerialNo included.
 */
namespace Entities
{
    public class MultiVoucherSeryEntity
    {
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string Role { get; set; }
        public string User { get; set; }
        public string TransactionType { get; set; }
        public string SeriesType { get; set; }
        public string Series { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
