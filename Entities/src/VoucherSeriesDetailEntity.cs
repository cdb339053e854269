/*
 * One voucher series row holding OldVSeries and NewVSeries for a financial year, branch, role,
 * user and transaction type.
 */
namespace Entities
{
    public class VoucherSeriesDetailEntity
    {

        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string Role { get; set; }
        public string User { get; set; }
        public string TransactionType { get; set; }
        public string OldVSeries { get; set; }
        public string NewVSeries { get; set; }

        /// <summary>
        /// RowId and BodySerialNo are strings, as on the financial year entity.
        /// </summary>
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
