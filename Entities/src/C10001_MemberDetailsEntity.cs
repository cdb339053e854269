/*
 * Assigns a MemberSeries and an int MemberNo to a master; the type property here is spelled
 * Mastertype.
 */
namespace Entities
{
    public class C10001_MemberDetailsEntity
    {
        public string MasterId { get; set; }
        public string MemberSeries { get; set; }
        public int MemberNo { get; set; }
        public string Mastertype { get; set; }
    }
}
