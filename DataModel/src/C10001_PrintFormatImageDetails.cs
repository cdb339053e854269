namespace DataModel
{
    /// <summary>
    /// The images printed with a print format of a transaction.
    /// </summary>
    public class C10001_PrintFormatImageDetails
    {
        public string TransactionName { get; set; }
        public string FormatType { get; set; }
        public byte[] Image1 { get; set; }
        public byte[] Image2 { get; set; }
        public byte[] Image3 { get; set; }
    }
}
