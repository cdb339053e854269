namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for FeatureConfigarationDetailService
    /// </summary>
    public interface IFeatureConfigarationDetailServices
    {
        /// <summary>
        /// Retrieves a featureConfigarationDetails bases on Id
        /// </summary>
        /// <param name="transId">Id of the entity</param>
        /// <returns>featureConfigarationDetails entity</returns>
        FeatureConfigarationDetailEntity GetFeatureConfigarationDetailById(string Id);

        /// <summary>
        /// Retrieve all featureConfigarationDetails entities
        /// </summary>
        /// <returns>All featureConfigarationDetails entities</returns>
        IEnumerable<FeatureConfigarationDetailEntity> GetAllFeatureConfigarationDetail();

        /// <summary>
        /// Creates a featureConfigarationDetails
        /// </summary>
        /// <param name="featureConfigarationDetailEntity">featureConfigarationDetails entity to create</param>
        int CreateFeatureConfigarationDetail(FeatureConfigarationDetailEntity featureConfigarationDetailEntity);

        /// <summary>
        /// Updates the specified featureConfigarationDetails entity
        /// </summary>
        /// <param name="transId">Id of the entity</param>
        /// <param name="featureConfigarationDetailEntity">featureConfigarationDetails entity to update</param>
        bool UpdateFeatureConfigarationDetail(int Id, FeatureConfigarationDetailEntity featureConfigarationDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="transId">Id of the entity</param>
        bool DeleteFeatureConfigarationDetail(string Id);
    }
}
