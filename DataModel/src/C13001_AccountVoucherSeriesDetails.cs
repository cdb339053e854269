/*
 * Carries one voucher series setting for a type, financial year and branch as plain settable
 * properties, with no validation or behaviour.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_AccountVoucherSeriesDetails
    {
       

        public long Id { get; set; }
        public string Type { get; set; }
        public string FinancialYear { get; set; }
        public string Branch { get; set; }
        public string MultipleVseries { get; set; }

    }
}
