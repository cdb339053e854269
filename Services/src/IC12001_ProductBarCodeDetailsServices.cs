namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for ProductBarCodeDetails Services
    /// </summary>
    public interface IC12001_ProductBarCodeDetailsServices
    {
        /// <summary>
        /// Retrieves a ProductBarCodeDetails bases on TransId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ProductBarCodeDetails entity</returns>
        C12001_ProductBarCodeDetailsEntity GetProductBarCodeDetailsById(string transId);

        /// <summary>
        /// Returns every barcode row for a TransId. GetProductBarCodeDetailsById returns only one.
        /// </summary>
        IEnumerable<C12001_ProductBarCodeDetailsEntity> GetProductBarCodeDetails(string TransId);

        /// <summary>
        /// Retrieve all ProductBarCodeDetails entities
        /// </summary>
        /// <returns>All ProductBarCodeDetails entities</returns>
        IEnumerable<C12001_ProductBarCodeDetailsEntity> GetAllProductBarCodeDetails();

        /// <summary>
        /// Creates a ProductBarCodeDetails
        /// </summary>
        /// <param name="ProductBarCodeDetailsEntity">ProductBarCodeDetails entity to create</param>
        string InsertProductBarCodeDetails(C12001_ProductBarCodeDetailsEntity ProductBarCodeDetailsEntity);

        /// <summary>
        /// Updates the specified ProductBarCodeDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="ProductBarCodeDetailsEntity">ProductBarCodeDetails entity to update</param>
        bool UpdateProductBarCodeDetails(string companyId, C12001_ProductBarCodeDetailsEntity ProductBarCodeDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteProductBarCodeDetailsById(string TransId);

        /// <summary>
        /// Bulk counterpart of the single insert. It reports success as one bool instead of a
        /// string.
        /// </summary>
        bool InsertProductBarCodeDetails(List<C12001_ProductBarCodeDetailsEntity> lstProductBarCodeDetailsEntity);
    }
}
