/*
 * Holds the tax breakdown for one transaction row. For each of SGST, CGST, IGST, VAT and cess it
 * stores an account, a rate and an amount, plus row keys and a company id.
 */
namespace Entities
{
    public class C10001_TaxTableEntity
    {
        public string TransId { get; set; }
        public string SGST_Account { get; set; }
        public string CGST_Account { get; set; }
        public string IGST_Account { get; set; }
        public decimal SGST_Rate { get; set; }
        public decimal CGST_Rate { get; set; }
        public decimal IGST_Rate { get; set; }
        /// <summary>
        /// Amounts are stored, not derived: nothing here multiplies a rate by a base, so each
        /// amount is set alongside its rate rather than computed from it.
        /// </summary>
        public decimal SGST_Amount { get; set; }
        public decimal CGST_Amount { get; set; }
        public decimal IGST_Amount { get; set; }
        public string VAT_Account { get; set; }
        public decimal VAT_Rate { get; set; }
        public decimal VAT_Amount { get; set; }
        public string Cess_Account { get; set; }
        public decimal Cess_Rate { get; set; }
        public decimal Cess_Amount { get; set; }
        public string RowId { get; set; }
        public int BodySerialNo { get; set; }
        public string CompanyId { get; set; }
    }
}
