/*
 * Holds one deposit account's amounts, period and dates as plain settable properties, with no
 * validation or logic.
 */
using System;

namespace Entities
{
    public class C13001_DepositNumberDetailsEntity
    {
        public string TransId { get; set; }
        public string Type { get; set; }
        public decimal OpeningBalanceAmount { get; set; }
        public decimal InterestPayableAmount { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// The term is split over three integers, and nothing here normalises them, so 0 years and
        /// 14 months stays as given.
        /// </summary>
        public int PeriodYear { get; set; }
        public int PeriodMonths { get; set; }
        public int PeriodDays { get; set; }
        public decimal MaturityAmount { get; set; }
        public DateTime MaturityDate { get; set; }
        public DateTime lastIntCalDate { get; set; }
        public decimal MonthlyInstallment { get; set; }
        public string InterestRate { get; set; }
        public DateTime AccountStartDate { get; set; }
        public decimal CitizenPercentage { get; set; }
    }
}
