/*
 * One member row for a transaction: member number, name and description, all kept as strings.
 */
namespace Entities
{
    public class C13001_MeetingMemberDetailsEntity
    {
        public string TransId
        { get; set; }

        public string MemberNo
        { get; set; }

        public string MemberName
        { get; set; }

        public string Description
        { get; set; }
    }
}
