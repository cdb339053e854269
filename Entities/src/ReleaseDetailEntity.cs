/*
 * Wraps a single release number as a string.
 */
namespace Entities
{
    public class ReleaseDetailEntity
    {
        public string ReleaseNumber { get; set; }
    }
}
