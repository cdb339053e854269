 /*
  * Groups five settable values with no logic; Id is a long and the other four are strings that
  * start null.
  */
 using System;

namespace Entities
{
    public class C13001_AccountVoucherSeriesDetailsEntity
    {
         public long Id { get; set; }
         public string Type { get; set; }
         public string FinancialYear { get; set; }
         public string Branch { get; set; }
         public string MultipleVseries { get; set; }
    }
}
