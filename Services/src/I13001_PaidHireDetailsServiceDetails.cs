/*
 * Declares reads, creation, update and deletion for C13001_PaidHireDetailsEntity records keyed by
 * string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_PaidHireDetailsServiceDetails
    {
        C13001_PaidHireDetailsEntity GetPaidHireDetailsById(string Id);
        IEnumerable<C13001_PaidHireDetailsEntity> GetPaidHireDetails(string TransId);
        IEnumerable<C13001_PaidHireDetailsEntity> GetAllPaidHireDetails();
        /// <summary>
        /// This single-entity create is named CreatPaidHireDetails and the list create
        /// CreatePaidHireDetails, so each must be called by its own name.
        /// </summary>
        string CreatPaidHireDetails(C13001_PaidHireDetailsEntity PaymentDetailsEntity);
        bool UpdatePaidHireDetails(string CompanyId, C13001_PaidHireDetailsEntity PaymentDetailsEntity);
        bool DeletePaidHireDetails(string Id);

        bool CreatePaidHireDetails(List<C13001_PaidHireDetailsEntity> lstPaymentDetailsEntity);
    }
}
