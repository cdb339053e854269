/*
 * Pairs an AccountType with a Sequence int, which defaults to zero when unset.
 */
namespace Entities
{
    public class C10001_AccountTypeSequenceDetailsEntity
    {
        public string AccountType { get; set; }
        public int Sequence { get; set; }
    }
}
