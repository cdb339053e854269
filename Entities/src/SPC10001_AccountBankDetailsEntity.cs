/*
 * Holds one bank account row for a master: BankName, BankType, BankAccountNo, IFSCCode, BankBranch
 * and BankPhoneNo, all strings, with a nullable BodySerialNo.
 */
namespace Entities
{
    public class SPC10001_AccountBankDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string BankName { get; set; }
        public string BankType { get; set; }
        public string BankAccountNo { get; set; }
        public string IFSCCode { get; set; }
        public string BankBranch { get; set; }
        public string BankPhoneNo { get; set; }
        public int? BodySerialNo { get; set; }
    }
}
