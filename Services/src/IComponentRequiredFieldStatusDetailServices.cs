namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComponentRequiredFieldStatusDetail Services
    /// </summary>
    public interface IComponentRequiredFieldStatusDetailServices
    {
        /// <summary>
        /// Retrieves a ComponentRequiredFieldStatusDetail bases on id 
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ComponentRequiredFieldStatusDetail entity</returns>
        ComponentRequiredFieldStatusDetailsEntity GetComponentRequiredFieldStatusDetailById(string Id);

        /// <summary>
        /// Filters required-field settings by transaction type and user.
        /// </summary>
        IEnumerable<ComponentRequiredFieldStatusDetailsEntity> GetComponentRequiredFieldStatusDetail(string TransactionType, string UserId);

        /// <summary>
        /// Retrieve all ComponentRequiredFieldStatusDetail entities
        /// </summary>
        /// <returns>All ComponentRequiredFieldStatusDetail entities</returns>
        IEnumerable<ComponentRequiredFieldStatusDetailsEntity> GetAllComponentRequiredFieldStatusDetail();

        /// <summary>
        /// Creates a ComponentRequiredFieldStatusDetail
        /// </summary>
        /// <param name="componentRequiredFieldStatusDetailEntity">ComponentRequiredFieldStatusDetail entity to create</param>
        string CreateComponentRequiredFieldStatusDetail(ComponentRequiredFieldStatusDetailsEntity componentRequiredFieldStatusDetailEntity);

        /// <summary>
        /// Updates the specified ComponentRequiredFieldStatusDetail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="componentRequiredFieldStatusDetailEntity">ComponentRequiredFieldStatusDetail entity to update</param>
        bool UpdateComponentRequiredFieldStatusDetail(string CompanyId, ComponentRequiredFieldStatusDetailsEntity componentRequiredFieldStatusDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteComponentRequiredFieldStatusDetail(string Id);
    }
}
