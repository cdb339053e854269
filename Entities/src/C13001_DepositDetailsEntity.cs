/*
 * Links one member number and name to a transaction row, with a bool Status that defaults to
 * false.
 */
namespace Entities
{
    public class C13001_DepositDetailsEntity
    {
        public string TransId { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public bool Status { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
    }
}
