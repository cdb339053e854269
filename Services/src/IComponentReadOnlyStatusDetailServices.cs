namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComponentReadOnlyDetail Services
    /// </summary>
    public interface IComponentReadOnlyStatusDetailServices
    {
        /// <summary>
        /// Retrieves a ComponentReadOnlyStatusDetail bases on Id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ComponentReadOnlyStatusDetail entity</returns>
        ComponentReadOnlyStatusDetailsEntity GetComponentReadOnlyDetailById(string Id);

        /// <summary>
        /// Filters read-only settings by transaction type and user.
        /// </summary>
        IEnumerable<ComponentReadOnlyStatusDetailsEntity> GetComponentReadOnlyDetail(string TransactionType, string UserId);

        /// <summary>
        /// Retrieve all ComponentReadOnlyStatusDetail entities
        /// </summary>
        /// <returns>All ComponentReadOnlyStatusDetail entities</returns>
        IEnumerable<ComponentReadOnlyStatusDetailsEntity> GetAllComponentReadOnlyDetail();

        /// <summary>
        /// Creates a ComponentReadOnlyStatusDetail
        /// </summary>
        /// <param name="componentReadOnlyDetailEntity">ComponentReadOnlyStatusDetail entity to create</param>
        string CreateComponentReadOnlyDetail(ComponentReadOnlyStatusDetailsEntity componentReadOnlyDetailEntity);

        /// <summary>
        /// Updates the specified ComponentReadOnlyStatusDetail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="componentReadOnlyDetailEntity">ComponentReadOnlyStatusDetail entity to update</param>
        bool UpdateComponentReadOnlyDetail(string CompanyId, ComponentReadOnlyStatusDetailsEntity componentReadOnlyDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteComponentReadOnlyDetail(string Id);
    }
}
