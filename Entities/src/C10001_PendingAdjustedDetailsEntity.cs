/*
 * Holds a pending value and a pending adjusted value for one transaction row, as two decimals that
 * both default to zero, with row keys and a company id.
 */
namespace Entities
{
    public class C10001_PendingAdjustedDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public decimal PendingValue { get; set; }
        public decimal PendingAdjustedValue { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
