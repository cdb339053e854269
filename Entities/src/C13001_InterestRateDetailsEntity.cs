/*
 * Holds one interest rate row for a FromDays–ToDays range with a WEF date; System is imported for
 * DateTime.
 */
using System;

namespace Entities
{
    public class C13001_InterestRateDetailsEntity
    {
        public string MasterId { get; set; }
        public string MasterType { get; set; }
        public int FromDays { get; set; }
        public int ToDays { get; set; }
        public string InterestRate { get; set; }
        public DateTime WEF { get; set; }
    }
}
