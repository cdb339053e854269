/*
 * Header of an interest calculation over an account range and a date range for one account type.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_InterestCalculationHeaderDetails
    {
        
        public string TransId { get; set; }
        public string AccountType { get; set; }
        public string FromAccountNo { get; set; }
        public string ToAccountNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// NoOfMonths is non-nullable and reads 0 when unset; nothing here derives it from FromDate
        /// and ToDate.
        /// </summary>
        public int NoOfMonths { get; set; }
    }
}
