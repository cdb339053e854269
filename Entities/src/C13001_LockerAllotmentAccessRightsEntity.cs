/*
 * Holds seven values with no logic; Gender is a byte, and Photo and Signature are byte arrays that
 * start null.
 */
namespace Entities
{
    public class C13001_LockerAllotmentAccessRightsEntity
    {
        public string TransId { get; set; }
        public int AccountNo { get; set; }
        public string Name { get; set; }
        public string Relation { get; set; }
        public byte Gender { get; set; }
        public byte[] Photo { get; set; }
        public byte[] Signature { get; set; }
    }
}
