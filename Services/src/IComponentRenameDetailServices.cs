namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComponentRenameDetail Services
    /// </summary>
    public interface IComponentRenameDetailServices
    {
        /// <summary>
        /// Retrieves a ComponentRenameDetail bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ComponentRenameDetail entity</returns>
        ComponentRenameDetailEntity GetComponentRenameDetailById(string Id);

        /// <summary>
        /// Screen-level lookup by transaction type and user.
        /// </summary>
        IEnumerable<ComponentRenameDetailEntity> GetComponentRenameDetail(string TransactionType, string UserId);

        /// <summary>
        /// Report-level lookup by report type, name and user.
        /// </summary>
        IEnumerable<ComponentRenameDetailEntity> GetComponentRenameDetailsByTypeAndName(string reportType, string reportName, string UserId);

        /// <summary>
        /// Retrieve all ComponentRenameDetail entities
        /// </summary>
        /// <returns>All ComponentRenameDetail entities</returns>
        IEnumerable<ComponentRenameDetailEntity> GetAllComponentRenameDetail();

        /// <summary>
        /// Creates a ComponentRenameDetail
        /// </summary>
        /// <param name="componentRenameDetailDetailEntity">ComponentRenameDetail entity to create</param>
        string CreateComponentRenameDetail(ComponentRenameDetailEntity componentRenameDetailDetailEntity);

        /// <summary>
        /// Updates the specified ComponentRenameDetail entity
        /// </summary>
        /// <param name="Id">Id of the entity</param>
        /// <param name="componentRenameDetailEntity">ComponentRenameDetail entity to update</param>
        bool UpdateComponentRenameDetail(string Id, ComponentRenameDetailEntity componentRenameDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="Id">Id of the entity</param>
        bool DeleteComponentRenameDetail(string TransId);

        /// <summary>
        /// Takes no UserId, so the match is by report type and name only, unlike the lookup that
        /// also takes a user.
        /// </summary>
        bool DeleteComponentRenameByTypeAndName(string ReporType, string ReportName);

        /// <summary>
        /// Removes one renamed component identified by transaction, body, component and user.
        /// </summary>
        bool DeleteComponentRename(string transactionName, string bodyName, string componentId, string UserId);
    }
}
