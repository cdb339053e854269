/*
 * One row of an NPA report export. It carries the loan identity, the outstanding amount, the key
 * dates and the amount in each category column.
 */
using System;

namespace Entities
{
    public class ExportNPAReportEntity
    {
        public int SocietyCode { get; set; }
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        public string MemberNo { get; set; }
        public string MemberName { get; set; }
        public string LoanType { get; set; }
        public string LoanNo { get; set; }
        public decimal Outstanding { get; set; }
        /// <summary>
        /// All three dates are non-nullable, so a row with no DateOfNPA set still carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateOfLoan { get; set; }
        public DateTime DueDate { get; set; }
        public DateTime DateOfNPA { get; set; }
        /// <summary>
        /// Standard through LossAssets are separate decimal columns; nothing here makes their sum
        /// match Outstanding.
        /// </summary>
        public decimal Standard { get; set; }
        public string SecurityType { get; set; }
        public decimal ReliasableValue { get; set; }
        public decimal SubStandard { get; set; }
        public decimal Doubtful1 { get; set; }
        public decimal Doubtful2 { get; set; }
        public decimal Doubtful3 { get; set; }
        public decimal LossAssets { get; set; }
        /// <summary>
        /// OverdueInterest is kept apart from Outstanding and defaults to zero.
        /// </summary>
        public decimal OverdueInterest { get; set; }
        
    }
}
