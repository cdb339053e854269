/*
 * Risk row for one financial year and branch: particulars, a schedule reference, gross amount,
 * provision, net outstanding and risk weight figures.
 */
namespace Entities
{
    public class C13001_WeightedAssetsRiskEntity
    {
        public string FinancialYear
        { get; set; }

        public string Branch
        { get; set; }

        public string Particulars
        { get; set; }

        public string RefScheduleNo
        { get; set; }

        public decimal GrossAmount
        { get; set; }

        public decimal ProvisionMode
        { get; set; }

        public decimal NetOutstanding
        { get; set; }

        /// <summary>
        /// RiskWeightPer and RiskWeightedAssets are stored side by side; nothing here computes
        /// either from NetOutstanding.
        /// </summary>
        public decimal RiskWeightPer
        { get; set; }

        public decimal RiskWeightedAssets
        { get; set; }

        public string RowId
        { get; set; }
        public int BodySerialNo
        { get; set; }
    }
}
