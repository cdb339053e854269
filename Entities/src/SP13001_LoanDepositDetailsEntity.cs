/*
 * Holds the same fields as C13001_LoanDepositDetailsEntity without its Id and with names lacking
 * underscores, so copying between them needs explicit mapping.
 */
using System;

namespace Entities
{
    public class SP13001_LoanDepositDetailsEntity
    {
        public string TransId { get; set; }
        public string DepositNo { get; set; }
        public decimal DepositAmount { get; set; }
        public string DepositType { get; set; }
        public decimal MaturityAmount { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime MaturityDate { get; set; }
        public string ROI { get; set; }
        public decimal AlreadyAdjustedAmount { get; set; }
        public decimal AdjustedAmount { get; set; }
    }
}
