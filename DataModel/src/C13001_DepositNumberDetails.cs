/*
 * Carries deposit amounts, period and maturity figures for one transaction as nullable properties,
 * with no computation.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DepositNumberDetails
    {
       

        public string TransId { get; set; }
        public string Type { get; set; }
        public decimal? OpeningBalanceAmount { get; set; }
        public decimal? InterestPayableAmount { get; set; }
        public decimal? Amount { get; set; }
        /// <summary>
        /// The period is split into three nullable parts; nothing here combines them or derives
        /// MaturityDate.
        /// </summary>
        public int? PeriodYear { get; set; }
        public int? PeriodMonths { get; set; }
        public int? PeriodDays { get; set; }
        public decimal? MaturityAmount { get; set; }
        public DateTime? MaturityDate { get; set; }
        public DateTime? lastIntCalDate { get; set; }
        public decimal? MonthlyInstallment { get; set; }
        /// <summary>
        /// InterestRate is text, unlike the decimal amounts around it.
        /// </summary>
        public string InterestRate { get; set; }
        public DateTime? AccountStartDate { get; set; }
    }
}
