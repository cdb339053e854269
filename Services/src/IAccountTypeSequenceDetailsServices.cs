/*
 * Declares reading, creating and deleting of account-type sequence entities, with list-based and
 * argument-free variants of create and delete.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IAccountTypeSequenceDetailsServices
    {
        IEnumerable<C10001_AccountTypeSequenceDetailsEntity> GetAccountTypeSequenceDetails();
        IEnumerable<C10001_AccountTypeSequenceDetailsEntity> GetAllAccountTypeSequenceDetails();
        string CreateAccountTypeSequenceDetails(C10001_AccountTypeSequenceDetailsEntity AccountTypeSequenceDetailsEntity);
        bool DeleteAccountTypeSequenceDetails();
        /// <summary>
        /// This delete overload takes plain account-type strings rather than entities; the other
        /// overload takes no argument at all.
        /// </summary>
        bool DeleteAccountTypeSequenceDetails(List<string> lstAccTypes);
        bool CreateAccountTypeSequenceDetails(List<C10001_AccountTypeSequenceDetailsEntity> lstAccountTypeSequenceDetailsEntity);



    }

}
