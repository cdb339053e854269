namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for C1001AccountGroupScheduleDetailsInterface Services
    /// </summary>
    public interface IC1001_AccountGroupScheduleDetailsServices
    {
        /// <summary>
        /// Retrieve all C1001_AccountGroupScheduleDetails entities
        /// </summary>
        /// <returns>All C1001_AccountGroupScheduleDetails entities</returns>
        IEnumerable<C1001_AccountGroupScheduleDetailsEntity> GetAccountGroupScheduleDetails();
        /// <summary>
        /// Second parameterless reader next to GetAccountGroupScheduleDetails; the signatures do
        /// not show how the two results differ.
        /// </summary>
        IEnumerable<C1001_AccountGroupScheduleDetailsEntity> GetAllAccountGroupScheduleDetails();
        /// <summary>
        /// Creates a C1001_AccountGroupScheduleDetails
        /// </summary>
        /// <param name="C1001_AccountGroupScheduleDetailsEntity">C1001_AccountGroupScheduleDetails entity to create</param>
        string CreateAccountGroupScheduleDetails(C1001_AccountGroupScheduleDetailsEntity AccountGroupScheduleDetailsEntity);

        /// <summary>
        /// Deletes the C1001_AccountGroupScheduleDetails entities
        /// </summary>
        bool DeleteAccountGroupScheduleDetails();
        /// <summary>
        /// Overload that takes a list of account groups, unlike the parameterless delete above.
        /// </summary>
        bool DeleteAccountGroupScheduleDetails(List<string> lstAccGroups);

        /// <summary>
        /// Bulk import overload. It returns one bool and no identifiers.
        /// </summary>
        bool CreateAccountGroupScheduleDetails(List<C1001_AccountGroupScheduleDetailsEntity> lstAAccountGroupScheduleDetailsEntity);
    }
}
