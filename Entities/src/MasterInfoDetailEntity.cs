namespace Entities
{
    /// <summary>
    /// Bank details (bank, account number, branch, IFSC code) of a master.
    /// </summary>
    public class MasterInfoDetailEntity
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public string BankName { get; set; }
        public string AccountNumber { get; set; }
        public string Branch { get; set; }
        public string IFSC_Code { get; set; }
    }
}
