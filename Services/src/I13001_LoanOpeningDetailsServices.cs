/*
 * Declares the operations on loan opening detail records: lookup by id, filtered and full
 * listings, single and list creates, an update with a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_LoanOpeningDetailsServices
    {
        C13001_LoanOpeningDetailsEntity GetLoanOpeningDetailsById(string TransId);
      

        IEnumerable<C13001_LoanOpeningDetailsEntity> GetLoanOpeningDetails(string TransId);

        IEnumerable<C13001_LoanOpeningDetailsEntity> GetAllLoanOpeningDetails();

        string CreateLoanOpeningDetails(C13001_LoanOpeningDetailsEntity LoanOpeningDetailsEntity);

        bool updateLoanOpeningDetails(string CompanyId, C13001_LoanOpeningDetailsEntity LoanOpeningDetailsentity);

        bool DeleteLoanOpeningDetails(string TransId);

        /// <summary>
        /// The compiler picks this overload over the single create when the argument is a List of
        /// entities; it returns a bool rather than a string.
        /// </summary>
        bool CreateLoanOpeningDetails(List<C13001_LoanOpeningDetailsEntity> lstLoanOpeningDetailsEntity);


    }
}
