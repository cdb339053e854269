/*
 * Pairs TransId and RowId with TTransId and TRowId and a nullable amount, plus a long Id.
 */
namespace Entities
{
    public class C13001_ScrollAdjustDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public decimal? AdjustedAmount { get; set; }
        public string RowId { get; set; }
        public string TRowId { get; set; }
    }
}
