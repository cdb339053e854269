/*
 * Print layout settings for one format type and company: date, particulars, debit, credit and
 * balance lengths, break lengths, header options and page width and height, all as nullable ints.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class PrintPassBookSetting
    {
        public string FormatType { get; set; }
        /// <summary>
        /// SetDefault, UseHeader and DoNotUseHeader are ints rather than bools, so the meaning of
        /// each value is set by the code that reads them.
        /// </summary>
        public Nullable<int> SetDefault { get; set; }
        public Nullable<int> DateLength { get; set; }
        public Nullable<int> ParticularsLength { get; set; }
        public Nullable<int> DebitLength { get; set; }
        public Nullable<int> CreditLength { get; set; }
        public Nullable<int> BalanceLength { get; set; }
        public Nullable<int> MidBreakLength { get; set; }
        public Nullable<int> bottomBreakLength { get; set; }
        public Nullable<int> UseHeader { get; set; }
        public Nullable<int> DoNotUseHeader { get; set; }
        public Nullable<int> DoNotUseHeaderLength { get; set; }
        public string CompanyId { get; set; }
        public Nullable<int> PageWidth { get; set; }
        public Nullable<int> PageHeight { get; set; }
    }
}
