/*
 * Defines the operations on C13001_Loan_MortigageDetailsEntity records: lookup by id, filtered and
 * full listings, single and list creates, update and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanMortigageDetailsServices
    {
        C13001_Loan_MortigageDetailsEntity GetLoanMortigageDetailsById(string TransId);
      

        IEnumerable<C13001_Loan_MortigageDetailsEntity> GetLoanMortigageDetails(string TransId);

        IEnumerable<C13001_Loan_MortigageDetailsEntity> GetAllLoanMortigageDetails();

        string CreateLoanMortigageDetails(C13001_Loan_MortigageDetailsEntity LoanMortigageDetailsEntity);

        /// <summary>
        /// The update takes its key apart from the entity, and the signature does not link the two.
        /// </summary>
        bool updateLoanMortigageDetails(string CompanyId, C13001_Loan_MortigageDetailsEntity LoanMortigageDetailsentity);

        bool DeleteLoanMortigageDetails(string TransId);

        bool CreateLoanMortigageDetails(List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetailsEntity);


    }
}
