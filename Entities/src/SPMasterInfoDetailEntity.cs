namespace Entities
{
    /// <summary>
    /// Bank details of a master sent to the master procedures, in the column order of their table type.
    /// </summary>
    public class SPMasterInfoDetailEntity
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public string BankName { get; set; }
        public string AccountNumber { get; set; }
        public string Branch { get; set; }
        public string IFSCCode { get; set; }
    }
}
