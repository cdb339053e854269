namespace DataModel
{
    /// <summary>
    /// The five comment lines of a transaction row.
    /// </summary>
    public class C10001_CommentsDetails
    {
        public string TransId { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public string Comment4 { get; set; }
        public string Comment5 { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// BodySerialNo is a string here.
        /// </summary>
        public string BodySerialNo { get; set; }
    }
}
