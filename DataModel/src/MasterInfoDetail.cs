namespace DataModel
{
    /// <summary>
    /// Bank details of a master record.
    /// </summary>
    public partial class MasterInfoDetail
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public string BankName { get; set; }
        public string AccountNumber { get; set; }
        public string Branch { get; set; }
        public string IFSC_Code { get; set; }
    }
}
