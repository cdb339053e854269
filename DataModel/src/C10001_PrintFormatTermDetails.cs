/*
 * Plain data class holding up to ten printable terms for one format of a transaction.
 */
namespace DataModel
{
    /// <summary>
    /// The terms printed with a print format of a transaction.
    /// </summary>
    public class C10001_PrintFormatTermDetails
    {
        public string TransactionName { get; set; }
        /// <summary>
        /// FormatType picks which format of TransactionName the terms belong to; Term1 to Term10
        /// may be null.
        /// </summary>
        public string FormatType { get; set; }
        public string Term1 { get; set; }
        public string Term2 { get; set; }
        public string Term3 { get; set; }
        public string Term4 { get; set; }
        public string Term5 { get; set; }
        public string Term6 { get; set; }
        public string Term7 { get; set; }
        public string Term8 { get; set; }
        public string Term9 { get; set; }
        public string Term10 { get; set; }
    }
}
