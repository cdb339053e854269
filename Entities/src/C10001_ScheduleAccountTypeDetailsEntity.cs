/*
 * Pairs a MasterName and an AccountType, both held as ints that default to zero.
 */
namespace Entities
{
    public class C10001_ScheduleAccountTypeDetailsEntity
    {
        public int MasterName { get; set; }
        public int AccountType { get; set; }
    }
}
