/*
 * Declares reads, creation, update and deletion for C13001_SoldDetailsEntity records keyed by
 * TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_SoldDetailsServiceDetails
    {
        C13001_SoldDetailsEntity GetSoldDetailsById(string TransId);
        IEnumerable<C13001_SoldDetailsEntity> GetSoldDetails(string TransId);
        IEnumerable<C13001_SoldDetailsEntity> GetAllSoldDetails();
        string CreateSoldDetails(C13001_SoldDetailsEntity LoanOpeningDetailsEntity);
        bool updateSoldDetails(string CompanyId, C13001_SoldDetailsEntity LoanOpeningDetailsentity);
        bool DeleteSoldDetails(string TransId);
        /// <summary>
        /// Overloads CreateSoldDetails on a List argument and returns bool rather than string.
        /// </summary>
        bool CreateSoldDetails(List<C13001_SoldDetailsEntity> lstLoanOpeningDetailsEntity);
    }
}
