/*
 * Describes one loan, with every field held as a string, including the society code, dates and
 * LoanAmount.
 */
namespace Entities
{
    public class LoanDetailsEntity
    {
        public string SocietyCode { get; set; }
        public string TransId { get; set; }
        public string VNo { get; set; }
        public string Date { get; set; }

        public string LoanDate { get; set; }
        public string MemberNo { get; set; }
        public string AccountNo { get; set; }

        public string Customer { get; set; }
        public string LoanType { get; set; }

        public string EMIType { get; set; }
        public string EMIDate { get; set; }

        /// <summary>
        /// Because LoanAmount and the dates are strings, any parsing happens outside this class,
        /// and an unset amount is null rather than zero.
        /// </summary>
        public string LoanAmount { get; set; }

    }
}
