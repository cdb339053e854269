/*
 * Maps a master, by id and type, to its receivable and payable account names, held as strings.
 */
namespace DataModel
{
    public class C10001_BranchPostAccounts
    {
        public string MasterId { get; set; }
        public string Accounts_Receivable { get; set; }
        public string Accounts_Payable { get; set; }
        public string MasterType { get; set; }

    }
}
