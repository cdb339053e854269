/*
 * Declares reads, creation, update and deletion for C13001_LoansPaidDetailsEntity records keyed by
 * string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_LoansPaidDetailsServices
    {
        C13001_LoansPaidDetailsEntity GetLoansPaidDetailsDetailsById(string Id);
        IEnumerable<C13001_LoansPaidDetailsEntity> GetLoansPaidDetailsDetails(string TransId);
        IEnumerable<C13001_LoansPaidDetailsEntity> GetAllLoansPaidDetailsDetails();
        /// <summary>
        /// The single-entity create is spelled CreatLoansPaidDetailsDetails and the list form
        /// CreateLoansPaidDetailsDetails, so they are separate methods, not overloads, and callers
        /// must use the exact name.
        /// </summary>
        string CreatLoansPaidDetailsDetails(C13001_LoansPaidDetailsEntity PaymentDetailsEntity);
        bool UpdateLoansPaidDetailsDetails(string CompanyId, C13001_LoansPaidDetailsEntity PaymentDetailsEntity);
        bool DeleteLoansPaidDetailsDetails(string Id);

        bool CreateLoansPaidDetailsDetails(List<C13001_LoansPaidDetailsEntity> lstPaymentDetailsEntity);
    }
}
