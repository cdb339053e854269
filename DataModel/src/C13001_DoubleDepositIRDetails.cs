/*
 * One rate slab for a master record, with a term split into years, months and days, a rate as
 * text, and amounts.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_DoubleDepositIRDetails
    {
       
        public long Id { get; set; }
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public int? Years { get; set; }
        public int? Months { get; set; }
        public int? Days { get; set; }
        public string InterestRate { get; set; }
        public DateTime? WEF { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// Maturity_Amount uses an underscore, unlike the other names, so name-based mapping must
        /// match it exactly.
        /// </summary>
        public decimal? Maturity_Amount { get; set; }
    }
}
