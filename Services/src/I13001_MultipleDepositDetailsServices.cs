/*
 * Declares reads, creation, update and deletion for C13001_MultipleDepositDetailsEntity records
 * keyed by string ids.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_MultipleDepositDetailsServices
    {
        C13001_MultipleDepositDetailsEntity GetMultipleDepositDetailsById(string Id);
        IEnumerable<C13001_MultipleDepositDetailsEntity> GetMultipleDepositDetails(string TransId);
        IEnumerable<C13001_MultipleDepositDetailsEntity> GetAllMultipleDepositDetails();
        /// <summary>
        /// CreatMultipleDepositDetails takes one entity and returns a string; the list form is the
        /// separately named CreateMultipleDepositDetails returning a bool, so the two are not
        /// overloads.
        /// </summary>
        string CreatMultipleDepositDetails(C13001_MultipleDepositDetailsEntity PaymentDetailsEntity);
        bool UpdateMultipleDepositDetails(string CompanyId, C13001_MultipleDepositDetailsEntity PaymentDetailsEntity);
        bool DeleteMultipleDepositDetails(string Id);

        bool CreateMultipleDepositDetails(List<C13001_MultipleDepositDetailsEntity> lstPaymentDetailsEntity);
    }
}
