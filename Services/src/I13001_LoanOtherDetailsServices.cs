/*
 * Declares the operations on loan other detail records: lookup by id, filtered and full listings,
 * single and list creates, update and delete.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanOtherDetailsServices
    {
        /// <summary>
        /// Its method names match those in the add-loan service, but the entity types differ, so
        /// the two interfaces are not interchangeable.
        /// </summary>
        C13001_LoanOtherDetailsEntity GetLoanOtherDetailsById(string Id);

        IEnumerable<C13001_LoanOtherDetailsEntity> GetLoanOtherDetails(string TransId);

        IEnumerable<C13001_LoanOtherDetailsEntity> GetAllLoanOtherDetails();

        string CreateLoanOtherDetails(C13001_LoanOtherDetailsEntity LoanOtherDetailsEntity);

        bool UpdateLoanOtherDetails(string CompanyId, C13001_LoanOtherDetailsEntity LoanOtherDetailsEntity);

        bool DeleteLoanOtherDetails(string Id);

        bool CreateLoanOtherDetails(List<C13001_LoanOtherDetailsEntity> lstLoanOtherDetails);



    }
}
