/*
 * Holds a set of values with no logic.
 */
using System;

namespace Entities
{
    public class C13001_LoanReceivedDetailsEntity
    {
        public string TransId { get; set; }
        public DateTime FristEMIDate { get; set; }
        public string Creditor { get; set; }
        public string AccountNo { get; set; }
        public decimal LoanPercentage { get; set; }
        public DateTime LoanEndDate { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// InterestRate is a string, unlike the decimal LoanPercentage, so numeric use needs
        /// parsing.
        /// </summary>
        public string InterestRate { get; set; }
    }
}
