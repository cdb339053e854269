/*
 * Plain pair of an account string and the user id it is stored with.
 */
using Entities;


namespace DataModel
{
    public partial class DashBoardLedgerAccount
    {
        public string Account { get; set; }
        public string UserId { get; set; }
    }
}
