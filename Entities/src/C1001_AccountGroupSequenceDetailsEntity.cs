/*
 * Pairs an account GroupId with a Sequence int that defaults to zero.
 */
namespace Entities
{
    public class C1001_AccountGroupSequenceDetailsEntity
    {
        public string GroupId { get; set; }
        public int Sequence { get; set; }
    }
}
