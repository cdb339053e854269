/*
 * Holds an installment schedule row with exactly the fields and types of
 * T13001_LoanInstallmentsEntity, so values can be copied property by property.
 */
using System;

namespace Entities
{
    public class cT13001_LoanApplicationInstallmentsEntity
    {
        public int EMINo { get; set; }
        public DateTime Date { get; set; }
        public decimal OpeningPrinciple { get; set; }
        public decimal Principle { get; set; }
        public decimal Interest { get; set; }
        public decimal EMIAmount { get; set; }
        public decimal ClosingPrinciple { get; set; }
        public decimal Demand { get; set; }
        public short Type { get; set; }    
    }
}
