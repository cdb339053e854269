/*
 * Holds the parameters of an interest calculation: from and to account numbers, from and to dates,
 * a month count and an Individual flag.
 */
using System;

namespace Entities
{
    public class C13001_InterestCalculationHeaderDetailsEntity
    {
        public string TransId { get; set; }
        public string AccountType { get; set; }
        public string FromAccountNo { get; set; }
        public string ToAccountNo { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int NoOfMonths { get; set; }
        public bool Individual { get; set; }
    }
}
