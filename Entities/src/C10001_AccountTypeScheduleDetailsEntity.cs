/*
 * Pairs an AccountType string with a Schedule that is nullable, so an account type may carry no
 * schedule.
 */
namespace Entities
{
    public class C10001_AccountTypeScheduleDetailsEntity
    {
        public string AccountType { get; set; }
        public int? Schedule { get; set; }
    }
}
