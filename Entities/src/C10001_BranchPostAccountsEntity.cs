/*
 * Maps a master, given by MasterId and MasterType, to Accounts_Receivable and Accounts_Payable
 * posting accounts, all held as strings.
 */
namespace Entities
{
    public class C10001_BranchPostAccountsEntity
    {
        public string MasterId { get; set; }
        public string Accounts_Receivable { get; set; }
        public string Accounts_Payable { get; set; }
        public string MasterType { get; set; }
    }
}
