/*
 * Holds a passbook print layout for a FormatType and company: lengths for the date, particulars,
 * debit, credit and balance columns, break lengths, header options and page size, all as ints.
 */
namespace Entities
{
    public class PrintPassBookSettingEntity
    {
        public string FormatType { get; set; }
        public int SetDefault { get; set; }
        public int DateLength { get; set; }
        public int ParticularsLength { get; set; }
        public int DebitLength { get; set; }
        public int CreditLength { get; set; }
        public int BalanceLength { get; set; }
        public int MidBreakLength { get; set; }
        public int bottomBreakLength { get; set; }
        /// <summary>
        /// UseHeader and DoNotUseHeader are separate ints rather than one flag, so both values are
        /// stored independently.
        /// </summary>
        public int UseHeader { get; set; }
        public int DoNotUseHeader { get; set; }
        public int DoNotUseHeaderLength { get; set; }
        public string CompanyId { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
    }
}
