/*
 * Per-company switches, each a nullable bool, for financial year, branch, role and user; unlike
 * VoucherSeriesDetail, these fields are flags rather than names.
 */
using System;
using Entities;

namespace DataModel
{ 
    public partial class VoucherSettingsDetail
    {
        public int Id { get; set; }
        public Nullable<bool> FinancialYear { get; set; }
        public Nullable<bool> Branch { get; set; }
        public Nullable<bool> Role { get; set; }
        public Nullable<bool> User { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
