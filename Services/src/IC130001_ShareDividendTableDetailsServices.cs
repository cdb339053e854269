namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for ShareDividendTableDetails Services
    /// </summary>
    public interface IC130001_ShareDividendTableDetailsServices
    {
        /// <summary>
        /// Retrieves a ShareDividendTableDetails bases on Id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ShareDividendTableDetails entity</returns>
        C130001_ShareDividendTableDetailsEntity GetShareDividendDetailsById(string Id);

        /// <summary>
        /// Overload filtered by TransId. The parameterless overload of the same name returns all
        /// rows.
        /// </summary>
        IEnumerable<C130001_ShareDividendTableDetailsEntity> GetShareDividendDetails(string TransId);

        /// <summary>
        /// Retrieve all ShareDividendTableDetails entities
        /// </summary>
        /// <returns>All ShareDividendTableDetails entities</returns>
        IEnumerable<C130001_ShareDividendTableDetailsEntity> GetShareDividendDetails();

        /// <summary>
        /// Creates a ShareDividendTableDetails
        /// </summary>
        /// <param name="ShareDividendTableDetailsEntity">ShareDividendTableDetails entity to create</param>
        string CreateShareDividendDetails(C130001_ShareDividendTableDetailsEntity ShareDividendDetailsEntity);

        /// <summary>
        /// Updates the specified ShareDividendTableDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="ShareDividendTableDetailsEntity">ShareDividendTableDetails entity to update</param>
        bool UpdateShareDividendDetails(string CompanyId, C130001_ShareDividendTableDetailsEntity ShareDividendDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteShareDividendDetails(string TransId);

        /// <summary>
        /// Bulk import overload with one bool result for the whole list.
        /// </summary>
        bool CreateShareDividendDetails(List<C130001_ShareDividendTableDetailsEntity> lstShareDividendDetailsEntity);
    }
}
