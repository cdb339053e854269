/*
 * Records an old and a new voucher series string for one financial year, branch, role, user and
 * transaction type combination, with row id, body serial number and an int Id.
 */
using Entities;

namespace DataModel
{
    public partial class VoucherSeriesDetail
    {
        public int Id { get; set; }
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string Role { get; set; }
        public string User { get; set; }
        public string TransactionType { get; set; }
        public string OldVSeries { get; set; }
        public string NewVSeries { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
