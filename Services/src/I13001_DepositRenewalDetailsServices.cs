/*
 * Defines filtered and full listings, single and list creates, and delete by id for deposit
 * renewal records.
 */
using Entities;
using Resolver;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_DepositRenewalDetailsServices
    {

       IEnumerable<C13001_DepositRenewalDetailsEntity> GetDepositRenewalDetails(string TransId);

        IEnumerable<C13001_DepositRenewalDetailsEntity> GetAllDepositRenewalDetails();

        string CreateDepositRenewalDetails(C13001_DepositRenewalDetailsEntity DepositRenewalDetailsEntity);

        bool DeleteDepositRenewalDetails(string TransId);

        /// <summary>
        /// This overloads the single create by argument type; the batch form reports a bool instead
        /// of a string.
        /// </summary>
        bool CreateDepositRenewalDetails(List<C13001_DepositRenewalDetailsEntity> lstDepositRenewalDetailsEntity);


    }
}
