/*
 * Declares reading, creating and deleting of account-limit detail entities by master name, without
 * a filter, or from a supplied list.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IAccountLimitDetailsService
    {
        /// <summary>
        /// GetAccountLimitDetails filters by master name, while GetAccountLimitInfoDetails takes no
        /// argument.
        /// </summary>
        IEnumerable<C10001_AccountLimitDetailsEntity> GetAccountLimitDetails(string MasterName);
        IEnumerable<C10001_AccountLimitDetailsEntity> GetAccountLimitInfoDetails();
        string CreateAccountLimitInfoDetails(C10001_AccountLimitDetailsEntity AccountLimitDetailsEntity);
        bool DeleteAccountLimitInfoDetails(string MasterName);
        bool DeleteAccountLimitInfoDetails(List<C10001_AccountLimitDetailsEntity> lstAccountLimitDetailsEntity);
        bool CreateAccountLimitInfoDetails(List<C10001_AccountLimitDetailsEntity> lstAccountLimitDetailsEntity);
    }

}
