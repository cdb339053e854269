namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for C13001_LienStatusDetails Services
    /// </summary>
    public interface IC13001_LienStatusDetailsEntityService
    {
        /// <summary>
        /// Retrieves a C13001_LienStatusDetails based on TransId
        /// </summary>
        /// <param name="TransId">TransId of the entity</param>
        C13001_LienStatusDetailsEntity GetLienStatusDetailsById(string TransId);

        /// <summary>
        /// Returns every lien row for a TransId. The ById variant returns one entity.
        /// </summary>
        IEnumerable<C13001_LienStatusDetailsEntity> GetLienStatusDetails(string TransId);

        /// <summary>
        /// Unfiltered read of every lien row.
        /// </summary>
        IEnumerable<C13001_LienStatusDetailsEntity> GetAllLienStatusDetails();

        /// <summary>
        /// Single create that returns a string.
        /// </summary>
        string CreateLienStatusDetails(C13001_LienStatusDetailsEntity AccountStatusEntity);

        /// <summary>
        /// Lower-case method name. Callers must match it exactly, because C# names are
        /// case-sensitive.
        /// </summary>
        bool updateLienStatusDetails(string CompanyId, C13001_LienStatusDetailsEntity AccountStatusEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="id">Id of the entity</param>
        bool DeleteLienStatusDetails(string TransId);

        /// <summary>
        /// Filters by account number instead of TransId.
        /// </summary>
        IEnumerable<C13001_LienStatusDetailsEntity> GetLienStatusDetailsWithANo(string AccountNo);

        /// <summary>
        /// Sets the status and date for rows matched by both account number and TransId.
        /// </summary>
        bool updateLienStatusDetailsWithAccountNo(string AccountNo, string TransId, bool status, System.DateTime Date);

        /// <summary>
        /// Matches on account number and deposit number, then records the renewal number.
        /// </summary>
        bool updateLienStatusDetailsWithRenewalAccountNo(string AccountNo, string DepositNo, string DepositRenewalNo);

        /// <summary>
        /// Takes only a TransId, so the new values are chosen by the implementation.
        /// </summary>
        bool updateLienStatusDetailsWithTransId(string TransId);

        /// <summary>
        /// Bulk import overload with one bool result.
        /// </summary>
        bool CreateLienStatusDetails(List<C13001_LienStatusDetailsEntity> lstAccountStatusEntity);
    }
}
