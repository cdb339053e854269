namespace Entities
{
    /// <summary>
    /// Terms printed under a print format of a transaction, Term1 to Term10.
    /// </summary>
    public class C10001_PrintFormatTermDetailsEntity
    {
        public string TransactionName { get; set; }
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
