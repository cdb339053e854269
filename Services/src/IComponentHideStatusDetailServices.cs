namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComponentHideStatusDetail Services
    /// </summary>
    public interface IComponentHideStatusDetailServices
    {
        /// <summary>
        /// Retrieves a ComponentHideStatusDetail bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ComponentHideStatusDetail entity</returns>
        ComponentHideStatusDetailEntity GetComponentHideStatusDetailById(string Id);

        /// <summary>
        /// Screen-level lookup by transaction type and user.
        /// </summary>
        IEnumerable<ComponentHideStatusDetailEntity> GetComponentHideStatusDetail(string TransactionType, string UserId);

        /// <summary>
        /// Report-level lookup by report type, name and user.
        /// </summary>
        IEnumerable<ComponentHideStatusDetailEntity> GetComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName, string UserId);

        /// <summary>
        /// Retrieve all ComponentHideStatusDetail entities
        /// </summary>
        /// <returns>All ComponentHideStatusDetail entities</returns>
        IEnumerable<ComponentHideStatusDetailEntity> GetAllComponentHideStatusDetail();

        /// <summary>
        /// Creates a ComponentHideStatusDetail
        /// </summary>
        /// <param name="componentHideStatusDetailEntity">ComponentHideStatusDetail entity to create</param>
        string CreateComponentHideStatusDetail(ComponentHideStatusDetailEntity componentHideStatusDetailEntity);

        /// <summary>
        /// Updates the specified ComponentHideStatusDetail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="componentHideStatusDetailEntity">ComponentHideStatusDetail entity to update</param>
        bool UpdateComponentHideStatusDetail(string CompanyId, ComponentHideStatusDetailEntity componentHideStatusDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteComponentHideStatusDetail(string Id);

        /// <summary>
        /// Takes no UserId, so the match is by report type and name only, unlike the lookup above
        /// that also takes a user.
        /// </summary>
        bool DeleteComponentHideStatusDetailsByTypeAndName(string ReportType, string ReportName);
    }
}
