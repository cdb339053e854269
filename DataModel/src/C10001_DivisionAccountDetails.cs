/*
 * Account settings for a division master: three account names with matching nullable amounts, a
 * nullable MC flag, and an interest account.
 */
using System;

namespace DataModel
{
    public   class C10001_DivisionAccountDetails
    {
        public string MasterName { get; set; }
        public string MasterType { get; set; }
        public string Account1 { get; set; }
        public string Account2 { get; set; }
        public string Account3 { get; set; }
        public Nullable<decimal> Amount1 { get; set; }
        public Nullable<decimal> Amount2 { get; set; }
        public Nullable<decimal> Amount3 { get; set; }
        public Nullable<bool> MC { get; set; }
        /// <summary>
        /// Unlike the amounts, InterestRate is a non-nullable decimal, so it reads 0 when unset.
        /// </summary>
        public decimal InterestRate { get; set; }
        public string InterestAccount { get; set; }
    }
}
