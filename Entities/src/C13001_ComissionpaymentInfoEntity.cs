/*
 * Data holder with six auto-properties; nothing computes ComissionAmount from Amount and
 * ComissionPercent, so the caller sets all three.
 */
namespace Entities
{
    public class C13001_ComissionpaymentInfoEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public decimal ComissionPercent { get; set; }
        public decimal ComissionAmount { get; set; }
        public string RowId { get; set; }
    }
}
