/*
 * Declares reads, creation, update and deletion for C13001_SharesLedgerDetailsEntity records, with
 * lookups and deletes keyed by TransId.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_SharesLedgerDetailsServices
    {
        /// <summary>
        /// Returns one entity for the TransId, while GetSharesLedgerDetails takes the same key and
        /// returns a sequence.
        /// </summary>
        C13001_SharesLedgerDetailsEntity GetSharesLedgerDetailsById(string TransId);
        IEnumerable<C13001_SharesLedgerDetailsEntity> GetSharesLedgerDetails(string TransId);
        IEnumerable<C13001_SharesLedgerDetailsEntity> GetAllSharesLedgerDetails();
        string CreateSharesLedgerDetails(C13001_SharesLedgerDetailsEntity SharesLedgerDetailsEntity);
        bool updateSharesLedgerDetails(string CompanyId, C13001_SharesLedgerDetailsEntity SharesLedgerDetailsentity);
        bool DeleteSharesLedgerDetails(string TransId);
        /// <summary>
        /// The List overload of create returns bool.
        /// </summary>
        bool CreateSharesLedgerDetails(List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetailsEntity);
    }
}
