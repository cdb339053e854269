 /*
  * Holds five settable values; Date is a non-nullable DateTime, so unset it reads
  * DateTime.MinValue.
  */
 using System;

namespace Entities
{
    public class C13001_LoanAdditionalAccountsEntity
    {
        public string RowId { get; set; }
        public string TransId { get; set; }
        public decimal Amount { get; set; }
        public string Account { get; set; }
        public DateTime Date { get; set; }
    }
}
