namespace Entities
{
    public class C10001_BranchPostAccountsEntity
    {
        /// <summary>
        /// Names the receivable and payable accounts that a branch master posts to.
        /// </summary>
        public string MasterId { get; set; }
        public string Accounts_Receivable { get; set; }
        public string Accounts_Payable { get; set; }
        public string MasterType { get; set; }
        // Fields, not properties, so that ToDataTable leaves them out of the table-valued parameter:
        // read by the loan receipt screen's inter-branch lookup.
        public string MainBranchId;
        public string AcccountBranchId;
    }
}
