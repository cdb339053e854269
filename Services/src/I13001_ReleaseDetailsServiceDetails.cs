/*
 * Declares reads, creation, update and deletion for C13001_ReleaseDetailsEntity records, with
 * lookups and deletes keyed by TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_ReleaseDetailsServiceDetails
    {
        C13001_ReleaseDetailsEntity GetReleaseDetailsById(string TransId);
        IEnumerable<C13001_ReleaseDetailsEntity> GetReleaseDetails(string TransId);
        IEnumerable<C13001_ReleaseDetailsEntity> GetAllReleaseDetails();
        string CreateReleaseDetails(C13001_ReleaseDetailsEntity LoanOpeningDetailsEntity);
        bool updateReleaseDetails(string CompanyId, C13001_ReleaseDetailsEntity LoanOpeningDetailsentity);
        bool DeleteReleaseDetails(string TransId);
        /// <summary>
        /// Overloads CreateReleaseDetails by argument type; the List form returns bool where the
        /// single form returns string.
        /// </summary>
        bool CreateReleaseDetails(List<C13001_ReleaseDetailsEntity> lstLoanOpeningDetailsEntity);
    }
}
