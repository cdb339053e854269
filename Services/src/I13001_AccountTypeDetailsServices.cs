/*
 * Defines the operations on account type detail records, keyed by a master id for lookup, update
 * and delete, with single and list forms of create and delete. The using System directive lets the
 * Boolean and String spellings resolve.
 */
using Entities;
using Resolver;
using System;
using System.Collections.Generic;

namespace Services
{
    public interface I13001_AccountTypeDetailsServices
    {
        C13001_AccountTypeDetailsEntitty GetAccountTypeDetailsById(string Id);

        IEnumerable<C13001_AccountTypeDetailsEntitty> GetAllAccountTypeDetails();
        IEnumerable<C13001_AccountTypeDetailsEntitty> GetAccountTypeDetails(string MasterId);
        string CreateAccountTypeDetails(C13001_AccountTypeDetailsEntitty AccountTypeDetailsEntity);
        /// <summary>
        /// Boolean and String are the same types as bool and string, so an implementer may use
        /// either spelling.
        /// </summary>
        Boolean UpdateAccountTypeDetails(String MasterId, C13001_AccountTypeDetailsEntitty AccountTypeDetailsEntity);
        bool DeleteAccountTypeDetails(string MasterId);
        bool CreateAccountTypeDetails(List<C13001_AccountTypeDetailsEntitty> lstAccountTypeDetailsEntity);
        bool DeleteAccountTypeDetails(List<C13001_AccountTypeDetailsEntitty> lstAccountTypeDetailsEntity);



    }
}
