 /*
  * Holds a set of values with no logic.
  */
 using System;

namespace Entities
{
    public class C13001_LoanSecurityDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime RegPresentionDate { get; set; }
        public string DocumentNo { get; set; }
        public string LANo { get; set; }
        public string RegOfficeNo { get; set; }
        public decimal AmountSanctioned { get; set; }
        public decimal StampDutyPaid { get; set; }
        /// <summary>
        /// Certificate is a byte array that stays null until assigned; RegPresentionDate cannot be
        /// null.
        /// </summary>
        public byte[] Certificate { get; set; }
    }
}
