/*
 * Declares the contract for reading, adding and removing account-group sequence rows; it has no
 * update member, so a change goes through delete and create.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I1001_AccountGroupSequenceDetailsServices
    {
        IEnumerable<C1001_AccountGroupSequenceDetailsEntity> GetAccountGroupSequenceDetails();
        IEnumerable<C1001_AccountGroupSequenceDetailsEntity> GetAllAccountGroupSequenceDetails();
        string CreateAccountGroupSequenceDetails(C1001_AccountGroupSequenceDetailsEntity AccountGroupSequenceDetailsEntity);
        /// <summary>
        /// The parameterless delete takes no filter, unlike the overload below, which takes a list
        /// of group strings.
        /// </summary>
        bool DeleteAccountGroupSequenceDetails();
        bool DeleteAccountGroupSequenceDetails(List<string> lstAccGroups);
        /// <summary>
        /// The batch create reports one bool for the whole list, while the single-entity create
        /// returns a string.
        /// </summary>
        bool CreateAccountGroupSequenceDetails(List<C1001_AccountGroupSequenceDetailsEntity> lstAAccountGroupSequenceDetailsEntity);
    }
}
