/*
 * Holds seven settable values with no logic; the string members start null and Amount starts at
 * zero.
 */
namespace Entities
{
    public class C13001_AccountTransferDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string AccountType { get; set; }
        public decimal Amount { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string Customer { get; set; }
    }
}
