/*
 * Records board meeting details with declaration and credit-limit numbers, amounts and dates as
 * plain settable properties with no behaviour.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_BoardDetails
    {
       
        public string TransId { get; set; }
        public DateTime? MeetingDate { get; set; }
        public string Details { get; set; }
        public string DeclarationNo { get; set; }
        public string  CreditLimitNo { get; set; }
        public string LoanApplicationNo { get; set; }
        public string DrawalNo { get; set; }
        /// <summary>
        /// Both amounts are non-nullable and read 0 when unset, while their matching dates stay
        /// null.
        /// </summary>
        public decimal DeclarationAmount { get; set; }
        public DateTime? DeclarationDate { get; set; }
        public DateTime? CreditLimitDate { get; set; }
        public decimal CreditLimitAmount { get; set; }

    }
}
