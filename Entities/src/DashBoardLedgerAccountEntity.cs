/*
 * Pairs a ledger Account with a UserId, both held as strings.
 */
namespace Entities
{
    public class DashBoardLedgerAccountEntity
    {
        public string Account { get; set; }
        public string UserId { get; set; }

    }
}
