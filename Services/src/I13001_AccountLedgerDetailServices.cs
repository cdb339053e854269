/*
 * Declares the contract for account ledger rows keyed by a transaction id string. Beside the usual
 * lookups, create, update and delete, it has a credit update that takes an account id and a
 * decimal amount.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I13001_AccountLedgerDetailServices
    {

        C13001_AccountLedgerDetailsEntity GetAccountLedgerDetailsById(string TransId);
        IEnumerable<C13001_AccountLedgerDetailsEntity> GetAccountLedgerDetails(string TransId);
        IEnumerable<C13001_AccountLedgerDetailsEntity> GetAllAccountLedgerDetails();
        string CreateAccountLedgerDetails(C13001_AccountLedgerDetailsEntity AccountLedgerDetailsEntity);
        bool updateAccountLedgerDetails(string CompanyId, C13001_AccountLedgerDetailsEntity AccountLedgerDetailsentity);
        bool DeleteAccountLedgerDetails(string TransId);

        /// <summary>
        /// Takes a transaction id, an account id and an amount without any entity, unlike
        /// updateAccountLedgerDetails, which takes a company id and a whole entity.
        /// </summary>
        bool UpdateAccountLedgerCreditDetails(string TransId, string AccountId, decimal Amount);
        /// <summary>
        /// The list create returns one bool for the batch.
        /// </summary>
        bool CreateAccountLedgerDetails(List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetailsEntity);
    }
}
