/*
 * Plain data holder of strings, decimals and dates, set freely by callers, with no computed
 * members.
 */
using System;

namespace Entities
{
    public class C13001_BoardDetailsEntity
    {
        public  string TransId { get; set; }
        public  string Details { get; set; }
        public  string DeclarationNo { get; set; }
        public string CreditLimitNo { get; set; }
        public string LoanApplicationNo { get; set; }
        public string DrawalNo { get; set; }
        public decimal DeclarationAmount { get; set; }
        /// <summary>
        /// The three DateTime members cannot hold null, so a date never assigned reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DeclarationDate { get; set; }
        public DateTime CreditLimitDate { get; set; }
        public decimal CreditLimitAmount { get; set; }
        public DateTime MeetingDate { get; set; }
    }
}
