/*
 * Declares the contract for account payment rows keyed by a transaction id string, with single and
 * sequence lookups, create, an update taking a company id string, and delete.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I13001_AccountPaymentDetailsServices
    {

        C13001_AccountPaymentDetailsEntity GetAccountPaymentDetailsById(string TransId);
        IEnumerable<C13001_AccountPaymentDetailsEntity> GetAccountPaymentDetails(string TransId);
        IEnumerable<C13001_AccountPaymentDetailsEntity> GetAllAccountPaymentDetails();
        string CreatAccountPaymentDetails(C13001_AccountPaymentDetailsEntity AccountPaymentDetailsEntity);
        bool updateAccountPaymentDetails(string CompanyId, C13001_AccountPaymentDetailsEntity AccountPaymentDetailsentity);
        bool DeleteAccountPaymentDetails(string TransId);
        /// <summary>
        /// The list form of create returns a single bool rather than a string.
        /// </summary>
        bool CreatAccountPaymentDetails(List<C13001_AccountPaymentDetailsEntity> lstAccountLedgerDetailsEntity);
    }
}
