/*
 * Defines listing, single and list creates, and delete by id for deposit general detail records.
 * It has no single-record lookup or update.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DepositGeneralDetailsServices
    {

        IEnumerable<C13001_DepositGeneralDetailsEntity> GetDepositGeneralDetails(string TransId);

        IEnumerable<C13001_DepositGeneralDetailsEntity> GetAllDepositGeneralDetails();

        string CreateDepositGeneralDetails(C13001_DepositGeneralDetailsEntity DepositGeneralEntity);
     
        bool DeleteDepositGeneralDetails(string TransId);

        /// <summary>
        /// The list form returns one bool for the whole batch.
        /// </summary>
        bool CreateDepositGeneralDetails(List<C13001_DepositGeneralDetailsEntity> lstDepositGeneralDetails);


    }
}
