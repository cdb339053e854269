/*
 * Declares reading, creating and deleting of bank-account detail entities, either for one master
 * name, for every record, or for a supplied list.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface I10001_AccountBankDetailsService
    {
        IEnumerable<C10001_AccountBankDetailsEntity> GetBankAccountDetails(string MasterName);
        IEnumerable<C10001_AccountBankDetailsEntity> GetAllAccountBankDetails();
        string CreateAccountBankDetails(C10001_AccountBankDetailsEntity AccountBankDetailsEntity);
        bool DeleteBankAccountDetails(string MasterName);
        bool DeleteBankAccountDetails();
        /// <summary>
        /// The list overload returns bool, whereas the single-entity CreateAccountBankDetails above
        /// returns a string.
        /// </summary>
        bool CreateAccountBankDetails(List<C10001_AccountBankDetailsEntity> lstAccountBankDetailsEntity);
        bool DeleteBankAccountDetails(List<C10001_AccountBankDetailsEntity> lstAccountBankDetailsEntity);
    }

}
