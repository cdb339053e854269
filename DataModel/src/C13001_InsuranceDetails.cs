/*
 * Insurance entry with insured, father and nominee names, a relation, an amount, loan and
 * installment amounts and a comment.
 */
using Entities;

namespace DataModel
{
   public class C13001_InsuranceDetails
    {
      

        public long Id { get; set; }
        public string TransId { get; set; }
        public string Name { get; set; }
        public string FatherName { get; set; }
        public string NomineeName { get; set; }
        public string Relation { get; set; }
        public decimal? Amount { get; set; }

        /// <summary>
        /// LoanAmount and InstallmentAmount are non-nullable and read 0 when unset, unlike the
        /// nullable Amount.
        /// </summary>
        public decimal LoanAmount { get; set; }
        public decimal InstallmentAmount { get; set; }
        public string Comment { get; set; }



    }
}
