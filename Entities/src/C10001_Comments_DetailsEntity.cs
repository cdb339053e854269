namespace Entities
{
    /// <summary>
    /// Comment1 to Comment5 of one body row of a transaction.
    /// </summary>
    public class C10001_Comments_DetailsEntity
    {
        public string TransId { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public string Comment4 { get; set; }
        public string Comment5 { get; set; }
        public string RowId { get; set; }
        public string BodySerialNo { get; set; }
    }
}
