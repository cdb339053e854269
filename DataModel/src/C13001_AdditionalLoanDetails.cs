/*
 * Holds one additional-loan record as mutable auto-properties with no logic of its own; callers
 * set and read every value.
 */
using System;

namespace DataModel
{
   public class C13001_AdditionalLoanDetails
    {
       public string TransId { get; set; }
       public DateTime? LoanDate { get; set; }
       public string AccountNo { get; set; }
       public string Name { get; set; }
       public string AccountType { get; set; }
       /// <summary>
       /// Amount and the two dates are nullable, while the other numeric fields are not and read 0
       /// when never assigned.
       /// </summary>
       public decimal? Amount { get; set; }
       public decimal EligibleAmount { get; set; }
       public string EMIType { get; set; }
       public decimal EMI { get; set; }
       public DateTime? EMIDate { get; set; }
       public decimal RoundOffEMI { get; set; }
       public int Tenure { get; set; }
       public string InterestType { get; set; }
       /// <summary>
       /// InterestRate is a string, unlike IRR, so any arithmetic on it needs a parse first.
       /// </summary>
       public string InterestRate { get; set; }
       public decimal IRR { get; set; }
       public decimal EMIBalance { get; set; }
       public decimal BalanceAmount { get; set; }
    }
}
