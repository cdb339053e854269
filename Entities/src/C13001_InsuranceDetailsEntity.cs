/*
 * Carries a set of values as auto-properties with no logic.
 */
namespace Entities
{
    public class C13001_InsuranceDetailsEntity
    {
        public string TransId { get; set; }
        public string Name { get; set; }
        public string FatherName { get; set; }
        public string NomineeName { get; set; }
        public string Relation { get; set; }
        public decimal Amount { get; set; }
        public decimal LoanAmount { get; set; }
        /// <summary>
        /// Amount, LoanAmount and InstallmentAmount are independent decimals; none is computed from
        /// another here.
        /// </summary>
        public decimal InstallmentAmount { get; set; }
        public string Comment { get; set; }
    }
}
