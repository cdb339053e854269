/*
 * One loan receipt line. It holds the account and member, the amount, the interest rate and EMI,
 * and the split of the amount into principal and interest.
 */
namespace Entities
{
    public class LoanReceiptDetailsEntity
    {
        public string SocietyCode { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Date, LastIntCalculatedDate and InterestCalculatedDate are strings, while the amounts
        /// are decimals.
        /// </summary>
        public string Date { get; set; }
        public string VNo { get; set; }

        public string AccountNo { get; set; }

        public string MembershipNo { get; set; }
        public string MemberName { get; set; }
        public string LoanType { get; set; }

        public decimal Amount { get; set; }
        /// <summary>
        /// NoOfDays is stored as given; it is not computed from the two date strings.
        /// </summary>
        public int NoOfDays { get; set; }
        public string LastIntCalculatedDate { get; set; }

        public decimal InterestRate { get; set; }
        public string InterestCalculatedDate { get; set; }

        public decimal EMIAmount { get; set; }

        /// <summary>
        /// Adjustedprincipal and AdjustedInterest are set independently, and nothing here checks
        /// that they add up to Amount.
        /// </summary>
        public decimal Adjustedprincipal { get; set; }

        public decimal AdjustedInterest { get; set; }

    }
}
