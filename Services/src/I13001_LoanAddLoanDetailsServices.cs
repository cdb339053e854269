/*
 * Declares the operations on loan add-loan records: lookup by id, filtered and full listings,
 * create, update and delete. Both create overloads return bool.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanAddLoanDetailsServices
    {
        C13001_LoanAddLoanDetailsEntity GetLoanOtherDetailsById(string Id);

        IEnumerable<C13001_LoanAddLoanDetailsEntity> GetLoanOtherDetails(string TransId);

        IEnumerable<C13001_LoanAddLoanDetailsEntity> GetAllLoanOtherDetails();

        /// <summary>
        /// Because both creates return bool, a single create gives the caller no string back,
        /// unlike the single creates of sibling services.
        /// </summary>
        bool CreateLoanOtherDetails(C13001_LoanAddLoanDetailsEntity LoanOtherDetailsEntity);

        bool UpdateLoanOtherDetails(string CompanyId, C13001_LoanAddLoanDetailsEntity LoanOtherDetailsEntity);

        bool DeleteLoanOtherDetails(string Id);

        bool CreateLoanOtherDetails(List<C13001_LoanAddLoanDetailsEntity> lstLoanOtherDetails);



    }
}
