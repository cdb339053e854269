/*
 * Declares reads, creation, update and deletion for C13001_SeizedDetailsEntity records keyed by
 * TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_SeizedDetailsServiceDetails
    {
        C13001_SeizedDetailsEntity GetSeizedDetailsDetailsById(string TransId);
        IEnumerable<C13001_SeizedDetailsEntity> GetSeizedDetailsDetails(string TransId);
        IEnumerable<C13001_SeizedDetailsEntity> GetAllSeizedDetailsDetails();
        string CreateSeizedDetailsDetails(C13001_SeizedDetailsEntity LoanOpeningDetailsEntity);
        bool updateSeizedDetailsDetails(string CompanyId, C13001_SeizedDetailsEntity LoanOpeningDetailsentity);
        bool DeleteSeizedDetailsDetails(string TransId);
        /// <summary>
        /// A List argument resolves to this overload of CreateSeizedDetailsDetails, which returns
        /// bool instead of the single form's string.
        /// </summary>
        bool CreateSeizedDetailsDetails(List<C13001_SeizedDetailsEntity> lstLoanOpeningDetailsEntity);
    }
}
