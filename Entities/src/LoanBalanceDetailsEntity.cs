/*
 * One row of a loan balance listing, keyed by society code and transaction id, with member,
 * account and loan type details.
 */
using System;

namespace Entities
{
    public class LoanBalanceDetailsEntity
    {
        public int SocietyCode { get; set; }
        public string TransId { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Date and LoanDate are separate non-nullable dates, and an unset one holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LoanDate { get; set; }
        public string MemberNo { get; set; }
        public string Customer { get; set; }
        public string AccountNo { get; set; }
        public string OldAccountNo { get; set; }
        public string LoanType { get; set; }
        public string City { get; set; }
        /// <summary>
        /// BalanceAmount is a non-nullable decimal and is zero by default.
        /// </summary>
        public decimal BalanceAmount { get; set; }
        
    }
}
