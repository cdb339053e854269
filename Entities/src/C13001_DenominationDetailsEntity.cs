 /*
  * Holds three values; Status is a bool defaulting to false.
  */
 using System;

namespace Entities
{
    public class C13001_DenominationDetailsEntity
    {
        public decimal Notes { get; set; }
        public bool Status { get; set; }
        public DateTime WEF { get; set; }
    }
}
