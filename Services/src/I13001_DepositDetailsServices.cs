/*
 * Lists the operations on deposit detail records keyed by string ids: single and list creates, an
 * update taking a separate key, and delete by id.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DepositDetailsServices
    {
        C13001_DepositDetailsEntity GetDepositDetailsById(string TransId);


        /// <summary>
        /// Unlike the ById lookup, this returns a sequence, so one id can yield any number of
        /// records.
        /// </summary>
        IEnumerable<C13001_DepositDetailsEntity> GetDepositDetails(string TransId);

        IEnumerable<C13001_DepositDetailsEntity> GetAllDepositDetails();

        string CreateDepositDetails(C13001_DepositDetailsEntity DepositDetailsEntity);

        bool updateDepositDetails(string CompanyId, C13001_DepositDetailsEntity DepositDetailsentity);

        bool DeleteDepositDetails(string TransId);

        bool CreateDepositDetails(List<C13001_DepositDetailsEntity> lstDepositDetailsEntity);


    }
}
