/*
 * Holds one interest row for a master: a period split into Years, Months and Days, plus an
 * InterestRate, WEF, Amount and Maturity_Amount.
 */
using System;

namespace Entities
{
    public class C13001_DoubleDepositIRDetailsEntity
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public int? Years { get; set; }
        public int? Months { get; set; }
        public int? Days { get; set; }
        /// <summary>
        /// InterestRate is a string, not a number, so any arithmetic on it needs a parse first.
        /// </summary>
        public string InterestRate { get; set; }
        public DateTime? WEF { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Maturity_Amount { get; set; }
    }
}
