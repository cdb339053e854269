/*
 * Holds the same pairing as C13001_ScrollAdjustDetailsEntity without its long Id property.
 */
namespace Entities
{
    public class SP13001_ScrollAdjustDetailsEntity
    {
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public decimal? AdjustedAmount { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
    }
}
