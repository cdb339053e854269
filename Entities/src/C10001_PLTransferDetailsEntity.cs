/*
 * One row of a transfer transaction: an Account and a decimal Amount, keyed by TransId and RowId.
 */
namespace Entities
{
    public class C10001_PLTransferDetailsEntity
    {
        public string TransId { get; set; }
        public string Account { get; set; }
        public decimal Amount { get; set; }
        public string RowId { get; set; }
    }
}
