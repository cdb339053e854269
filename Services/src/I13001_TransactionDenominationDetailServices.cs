/*
 * Declares reads, creation and deletion for C13001_TransactionDenominationDetailsEntity records
 * keyed by TransId, with no update.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_TransactionDenominationDetailServices
    {
        IEnumerable<C13001_TransactionDenominationDetailsEntity> GetTransactionDenominationDetails(string TransId);
        IEnumerable<C13001_TransactionDenominationDetailsEntity> GetAllTransactionDenominationDetails();
        string CreateTransactionDenominationDetails(C13001_TransactionDenominationDetailsEntity TransactionDenominationDetailsEntity);
        bool DeleteTransactionDenominationDetails(string TransId);

        /// <summary>
        /// The list create has its own name with a List suffix instead of overloading
        /// CreateTransactionDenominationDetails.
        /// </summary>
        bool CreateTransactionDenominationDetailsList(List<C13001_TransactionDenominationDetailsEntity> lstransactionDenominationDetailsEntity);
    }
}
