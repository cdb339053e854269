/*
 * Pairs an account GroupId with a Schedule that is nullable, so a group may have none.
 */
namespace Entities
{
    public class C1001_AccountGroupScheduleDetailsEntity
    {
        public string GroupId { get; set; }
        public int? Schedule { get; set; }
    }
}
