/*
 * Assigns a series type and series string to one combination of financial year, branch, role, user
 * and transaction type, with row id and body serial number strings and an int Id.
 */
using Entities;

namespace DataModel
{ 
    public partial class MultiVoucherSery
    {
        public int Id { get; set; }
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
