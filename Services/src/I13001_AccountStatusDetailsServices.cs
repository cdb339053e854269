/*
 * Declares the contract for account status rows keyed by a transaction id string, with extra calls
 * that look up by account number and update status by account number or by transaction id alone.
 */
using Entities;
using System;
using System.Collections.Generic;


namespace Services
{
    public interface I13001_AccountStatusDetailsServices
    {

        C13001_AccountStatusDetailsEntity GetAccountStatusDetailsById(string TransId);
        IEnumerable<C13001_AccountStatusDetailsEntity> GetAccountStatusDetails(string TransId);
        IEnumerable<C13001_AccountStatusDetailsEntity> GetAllAccountStatusDetails();
        string CreateAccountStatusDetails(C13001_AccountStatusDetailsEntity AccountStatusEntity);
        bool updateAccountStatusDetails(string CompanyId, C13001_AccountStatusDetailsEntity AccountStatusEntity);
        bool DeleteAccountStatusDetails(string TransId);
        IEnumerable<C13001_AccountStatusDetailsEntity> GetAccountStatusDetailsWithANo(string AccountNo);
        /// <summary>
        /// Account number, transaction id, a Boolean status and a date come in one call, so status
        /// and date are given together.
        /// </summary>
        bool updateAccountStatusDetailsWithAccountNo(string AccountNo, string TransId, Boolean status, DateTime Date);
        /// <summary>
        /// Takes only the transaction id and no new status or date value.
        /// </summary>
        bool updateAccountStatusDetailsWithTransId(string TransId);
        /// <summary>
        /// The batch create gives one bool for the whole list.
        /// </summary>
        bool CreateAccountStatusDetails(List<C13001_AccountStatusDetailsEntity> lstAccountStatusEntity);
    }
}
