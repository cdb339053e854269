/*
 * Provision schedule row for one financial year, branch and asset, holding the asset amount, a
 * provision percentage and several provision and fund figures.
 */
namespace Entities
{
    public class C13001_NPAProvisionsEntity
    {
        public string FinancialYear
        { get; set; }

        public string Branch
        { get; set; }

        public string Asset
        { get; set; }

        public decimal Amount
        { get; set; }

        /// <summary>
        /// ProvisionPer and the amounts after it are stored as given; no calculation links them
        /// here, so any relation between them is kept outside this class.
        /// </summary>
        public decimal ProvisionPer
        { get; set; }

        public decimal ProvisionRequired
        { get; set; }

        public decimal LossBDRRiskFund
        { get; set; }

        public decimal ProvisionRequiredAfterBDR
        { get; set; }

        public decimal ProvisionRequiredAlreadyMode
        { get; set; }

        public decimal ProvisionRequiredDuringTheyear
        { get; set; }

        public decimal ProvisionReleasedDuringTheYear
        { get; set; }

        /// <summary>
        /// RowId is text while BodySerialNo is a non-nullable int, so an unset serial reads as
        /// zero.
        /// </summary>
        public string RowId
        { get; set; }
        public int BodySerialNo
        { get; set; }
    }
}
