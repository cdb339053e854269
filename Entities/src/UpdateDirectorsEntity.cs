/*
 * Pairs a membership number with a director string.
 */
namespace Entities
{
    public class UpdateDirectorsEntity
    {
        public string MemberShipNo { get; set; }
        public string Director { get; set; }
    }
}
