/*
 * Declares reads, creation, update and deletion for C13001_SupplierHireDetailsEntity records keyed
 * by TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_SupplierHireDetailsServiceDetails
    {
        C13001_SupplierHireDetailsEntity GetSupplierHireDetailsById(string TransId);
        IEnumerable<C13001_SupplierHireDetailsEntity> GetSupplierHireDetails(string TransId);
        IEnumerable<C13001_SupplierHireDetailsEntity> GetAllSupplierHireDetails();
        string CreateSupplierHireDetails(C13001_SupplierHireDetailsEntity LoanOpeningDetailsEntity);
        /// <summary>
        /// Takes a CompanyId string before the entity; the name begins with a lowercase u, and
        /// because C# names are case-sensitive, callers must match it exactly.
        /// </summary>
        bool updateSupplierHireDetails(string CompanyId, C13001_SupplierHireDetailsEntity LoanOpeningDetailsentity);
        bool DeleteSupplierHireDetails(string TransId);
        bool CreateSupplierHireDetails(List<C13001_SupplierHireDetailsEntity> lstLoanOpeningDetailsEntity);
    }
}
