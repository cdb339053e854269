/*
 * Opening and closing stock values for one financial-year string; either value may be null.
 */
using System;
using Entities;

namespace DataModel
{ 
    public partial class FinancialYearBalanceDetail
    {
        public string FinancialYear { get; set; }
        public Nullable<decimal> OpeningStockValue { get; set; }
        public Nullable<decimal> ClosingStockValue { get; set; }
    }
}
