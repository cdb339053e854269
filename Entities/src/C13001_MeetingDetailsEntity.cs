/*
 * Pairs a TransId with free-text Details; both are strings and may be null.
 */
namespace Entities
{
    public class C13001_MeetingDetailsEntity
    {
        public string TransId
        { get; set; }

        public string Details
        { get; set; }
    }
}
