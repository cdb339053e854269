/*
 * Links a TransId to a UserId; both are strings with no format enforced.
 */
namespace Entities
{
    public class C10001_TransUserDetailsEntity
    {
        public string TransId { get; set; }
        public string UserId { get; set; }
    }
}
