/*
 * Lists the operations on loan other-loan records: lookup by id, filtered and full listings,
 * single and list creates, an update with a separate key, and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanOtherLoanDetailsServices
    {
       C13001_LoanOtherLoanDetailsEntity GetLoanOtherLoanDetailsById(string TransId);

        IEnumerable<C13001_LoanOtherLoanDetailsEntity> GetLoanOtherLoanDetails(string TransId);

        IEnumerable<C13001_LoanOtherLoanDetailsEntity> GetAllLoanOtherLoanDetails();

        string CreatLoanOtherLoanDetails(C13001_LoanOtherLoanDetailsEntity LoanOtherLoanDetailsEntity);

        bool UpdateLoanOtherLoanDetails(string CompanyId, C13001_LoanOtherLoanDetailsEntity LoanOtherLoanDetailsEntity);

        bool DeleteLoanOtherLoanDetails(string TransId);

        /// <summary>
        /// This shares its name with the single create, so the compiler picks between them by
        /// whether a List or one entity is passed.
        /// </summary>
        bool CreatLoanOtherLoanDetails(List<C13001_LoanOtherLoanDetailsEntity> lstchargesDeductionsDetailsEntity);


    }
}
