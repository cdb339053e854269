/*
 * Declares the operations on account transfer detail records: listing, single and list creates,
 * and delete by id. There is no update member.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AccountTransferDetailsServices
    {

        IEnumerable<C13001_AccountTransferDetailsEntity> GetAccountTransferDetails(string TransId);
        IEnumerable<C13001_AccountTransferDetailsEntity> GetAllAccountTransferDetails();
        string CreateAccountTransferDetails(C13001_AccountTransferDetailsEntity DepositInterestPayableDetailsEntity);
        bool DeleteAccountTransferDetails(string TransId);
        /// <summary>
        /// The list overload returns one bool for the whole batch, where the single-entity create
        /// returns a string.
        /// </summary>
        bool CreateAccountTransferDetails(List<C13001_AccountTransferDetailsEntity> lstDepositInterestPayableDetailsEntity);


    }
}
