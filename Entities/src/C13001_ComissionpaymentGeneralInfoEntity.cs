 /*
  * Holds values with no logic; FromDate and ToDate are nullable, and ComissionAmount is stored,
  * not derived from the percent.
  */
 using System;

namespace Entities
{
    public class C13001_ComissionpaymentGeneralInfoEntity
    {
        public string TransId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal CollectedAmount { get; set; }
        public decimal ComissionPercent { get; set; }
        public decimal ComissionAmount { get; set; }
    }
}
