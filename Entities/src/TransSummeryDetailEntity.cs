/*
 * Holds a summary row for one TransId as eighteen generic nullable decimal columns, whose meaning
 * this class does not fix, plus a string round-off amount and a nullable int round-off type.
 */
namespace Entities
{
    public class TransSummeryDetailEntity
    {
        public string TransId { get; set; }
        public decimal? Column1 { get; set; }
        public decimal? Column2 { get; set; }
        public decimal? Column3 { get; set; }
        public decimal? Column4 { get; set; }
        public decimal? Column5 { get; set; }
        public decimal? Column6 { get; set; }
        public decimal? Column7 { get; set; }
        public decimal? Column8 { get; set; }
        public decimal? Column9 { get; set; }
        public decimal? Column10 { get; set; }
        public decimal? Column11 { get; set; }
        public decimal? Column12 { get; set; }
        public decimal? Column13 { get; set; }
        public decimal? Column14 { get; set; }
        public decimal? Column15 { get; set; }
        public decimal? Column16 { get; set; }
        public decimal? Column17 { get; set; }
        public decimal? Column18 { get; set; }
        /// <summary>
        /// The round-off amount is a string, unlike the decimal columns, so it must be parsed
        /// before arithmetic.
        /// </summary>
        public string RoundOfAmount { get; set; }
        public int? RoundOffType { get; set; }
    }
}
