namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives


    /// <summary>
    /// Interface for TransUserDetailsService
    /// </summary>
    public interface IC10001_TransUserDetailsService
    {
        /// <summary>
        /// Retrieves a TransUserDetails bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>TransUserDetails entity</returns>
        C10001_TransUserDetailsEntity GetTransUserDetailsById(string TransId);

        /// <summary>
        /// Retrieve all TransUserDetails entities
        /// </summary>
        /// <returns>All TransUserDetails entities</returns>
        IEnumerable<C10001_TransUserDetailsEntity> GetTransUserDetails();

        /// <summary>
        /// Creates a TransUserDetails
        /// </summary>
        /// <param name="TransUserDetailsEntity">TransUserDetails entity to create</param>
        string CreateTransUserDetails(C10001_TransUserDetailsEntity TransUserDetailsEntity);

        /// <summary>
        /// Updates the specified TransUserDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="TransUserDetailsEntity">TransUserDetails entity to update</param>
        bool UpdateTransUserDetails(string TransId, C10001_TransUserDetailsEntity TransUserDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteTransUserDetails(string TransId);

        /// <summary>
        /// Bulk import overload that returns one bool for the batch.
        /// </summary>
        bool CreateTransUserDetails(List<C10001_TransUserDetailsEntity> lstTransUserDetailsEntity);

        /// <summary>
        /// Deletes by entity list rather than by TransId. Which key of each entity is matched is
        /// decided by the implementation.
        /// </summary>
        bool DeleteTransUserDetails(List<C10001_TransUserDetailsEntity> lstTransUserDetailsEntity);
    }
}
