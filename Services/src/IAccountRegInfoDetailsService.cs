/*
 * Declares reading, creating and deleting of account registration-info entities by master name,
 * without a filter, or from a supplied list.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IAccountRegInfoDetailsService
    {
        IEnumerable<C10001_AccountRegInfoDetailsEntity> GetAccountRegInfoDetails(string MasterName);
        IEnumerable<C10001_AccountRegInfoDetailsEntity> GetAllAccountRegInfoDetails();
        string CreateAccountRegInfoDetails(C10001_AccountRegInfoDetailsEntity AccountRegInfoEntity);
        bool DeleteAccountRegInfoDetails(string MasterName);
        /// <summary>
        /// The list overload of delete keeps the parameter name AccountRegInfoEntity even though it
        /// takes a list.
        /// </summary>
        bool DeleteAccountRegInfoDetails(List<C10001_AccountRegInfoDetailsEntity> AccountRegInfoEntity);
        bool CreateAccountRegInfoDetails(List<C10001_AccountRegInfoDetailsEntity> lstAccountRegInfoDetailsEntity);
    }

}
