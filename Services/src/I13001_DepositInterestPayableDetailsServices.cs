/*
 * Declares the operations on deposit interest payable records: filtered and full listings, single
 * and list creates, and delete by id. It has no update member.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DepositInterestPayableDetailsServices
    {

        IEnumerable<C13001_DepositInterestPayableDetailsEntity> GetDepositInterestPayableDetails(string TransId);

        /// <summary>
        /// Takes no argument, so any narrowing of the result falls to the caller.
        /// </summary>
        IEnumerable<C13001_DepositInterestPayableDetailsEntity> GetAllDepositInterestPayableDetails();

        string CreateDepositInterestPayableDetails(C13001_DepositInterestPayableDetailsEntity DepositInterestPayableDetailsEntity);

        bool DeleteDepositInterestPayableDetails(string TransId);

        bool CreateDepositInterestPayableDetails(List<C13001_DepositInterestPayableDetailsEntity> lstDepositInterestPayableDetailsEntity);


    }
}
