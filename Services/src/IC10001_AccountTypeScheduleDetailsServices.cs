namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for C10001AccountTypeScheduleDetailsInterface Services
    /// </summary>
    public interface IC10001_AccountTypeScheduleDetailsServices
    {
        /// <summary>
        /// Retrieve all C10001_AccountTypeScheduleDetails entities
        /// </summary>
        /// <returns>All C10001_AccountTypeScheduleDetails entities</returns>
        IEnumerable<C10001_AccountTypeScheduleDetailsEntity> GetAccountTypeScheduleDetails();
        /// <summary>
        /// Second parameterless reader next to GetAccountTypeScheduleDetails; the signatures alone
        /// do not show how the two results differ, so check the implementation before choosing one.
        /// </summary>
        IEnumerable<C10001_AccountTypeScheduleDetailsEntity> GetAllAccountTypeScheduleDetails();
        /// <summary>
        /// Creates a C10001_AccountTypeScheduleDetails
        /// </summary>
        /// <param name="C10001_AccountTypeScheduleDetailsEntity">C10001_AccountTypeScheduleDetails entity to create</param>
        string CreateAccountTypeScheduleDetails(C10001_AccountTypeScheduleDetailsEntity AccountTypeScheduleDetailsEntity);

        /// <summary>
        /// Deletes the C10001_AccountTypeScheduleDetails entities
        /// </summary>
        bool DeleteAccountTypeScheduleDetails();
        /// <summary>
        /// Overload that takes a list of account types, unlike the parameterless delete above. What
        /// an empty list removes is decided by the implementation.
        /// </summary>
        bool DeleteAccountTypeScheduleDetails(List<string> lstAccTypes);

        /// <summary>
        /// Bulk import overload. It returns only a bool, so unlike the single-entity create it
        /// gives no identifier for any inserted row.
        /// </summary>
        bool CreateAccountTypeScheduleDetails(List<C10001_AccountTypeScheduleDetailsEntity> lstAccountTypeScheduleDetailsEntity);
    }
}
