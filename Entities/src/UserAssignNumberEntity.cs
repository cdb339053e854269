/*
 * Holds a user's number range from FromNo to ToNo within a company, plus four boolean flags that
 * default to false.
 */
namespace Entities
{
    public class UserAssignNumberEntity
    {
        public string UserId { get; set; }
        public int FromNo { get; set; }
        public int ToNo { get; set; }
        public string CompanyId { get; set; }
        public bool Authentication { get; set;}
        public bool SetLanguage { get; set; }
        public bool ScrollPassed { get; set; }
        public bool ScrollDeleted { get; set; }
    }
}
