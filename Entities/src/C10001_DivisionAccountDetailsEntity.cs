namespace Entities
{
    /// <summary>
    /// Accounts and amounts posted for a division master, with its interest rate and interest account.
    /// </summary>
    public class C10001_DivisionAccountDetailsEntity
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Account1 { get; set; }
        public string Account2 { get; set; }
        public string Account3 { get; set; }
        public decimal Amount1 { get; set; }
        public decimal Amount2 { get; set; }
        public decimal Amount3 { get; set; }
        public bool? MC { get; set; }
        public decimal InterestRate { get; set; }
        public string InterestAccount { get; set; }
    }
}
