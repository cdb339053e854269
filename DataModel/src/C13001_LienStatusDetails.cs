/*
 * Lien record linking a renewal deposit, a deposit and a loan number, with a date, a nullable
 * status, and the closing transaction and date.
 */
using System;
using Entities;

namespace DataModel
{
   public class C13001_LienStatusDetails
    {
      

        public long Id { get; set; }
        public string TransId { get; set; }
        public string RenewalDepositNO { get; set; }
        public string DepositNO { get; set; }
        public string LoanNO { get; set; }
        public DateTime? Date { get; set; }
        public bool? Status { get; set; }
        public string ClosingTransId { get; set; }
        public DateTime? ClosingDate { get; set; }

    }
}
