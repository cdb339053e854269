/*
 * Maps one master id to its tax accounts, with a separate in and out account string for each of
 * VAT, SGST, CGST, IGST and cess.
 */
namespace Entities
{
    public class C10001_TaxPostAccountsEntities
    {
        public string MasterId { get; set; }
        public string Vat_In_Account { get; set; }
        public string Vat_Out_Account { get; set; }
        public string SGST_In_Account { get; set; }
        public string SGST_Out_Account { get; set; }
        public string CGST_In_Account { get; set; }
        public string CGST_Out_Account { get; set; }
        public string IGST_In_Account { get; set; }
        public string IGST_Out_Account { get; set; }
        public string Cess_In_Account { get; set; }
        public string Cess_Out_Account { get; set; }
    }
}
