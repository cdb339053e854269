 /*
  * Holds a set of values with no logic; DrawalNo is a string while DrawalAmount is a decimal
  * defaulting to zero.
  */
 using System;

namespace Entities
{
    public class C13001_LoanDrawalDetailsEntity
    {
        public string RowId { get; set; }
        public string TransId { get; set; }
        public decimal DrawalAmount { get; set; }
        public string DrawalNo { get; set; }
        public DateTime DrawalDate { get; set; }
        public string Comment { get; set; }
    }
}
