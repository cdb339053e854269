namespace Entities
{
    /// <summary>
    /// A member linked to a deposit account, with an active flag.
    /// </summary>
    public class C13001_DepositDetailsEntity
    {
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public bool Status { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        // Fields, not properties, so that ToDataTable leaves them out of the table-valued parameter:
        // read by the loan and loan receipt screens' member lookups.
        public string AccountNo;
        public string AcNo;
    }
}
