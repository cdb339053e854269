/*
 * Holds one row of a loan installment schedule: number, date, opening principal, principal and
 * interest parts, EMI, closing principal, demand and a short type code.
 */
using System;

namespace Entities
{
    public class T13001_LoanInstallmentsEntity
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
