 /*
  * Holds a set of values with no logic.
  */
 using System;

namespace Entities
{
    public class C13001_LoansPaidDetailsEntity
    {
        public string RowId { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Amount is stored separately from Principle, Intesest and AdditionalIntesest; nothing
        /// here sums them.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal Principle { get; set; }
        public decimal Intesest { get; set; }
        public decimal AdditionalIntesest { get; set; }
        public DateTime Date { get; set; }
    }
}
