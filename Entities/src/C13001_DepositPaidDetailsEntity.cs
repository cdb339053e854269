 /*
  * Holds four settable values; Date cannot be null and defaults to DateTime.MinValue.
  */
 using System;

namespace Entities
{
    public class C13001_DepositPaidDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public string RowId { get; set; }
    }
}
