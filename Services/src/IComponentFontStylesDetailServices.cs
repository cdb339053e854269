namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for ComponentFontStylesDetail Services
    /// </summary>
    public interface IComponentFontStylesDetailServices
    {
        /// <summary>
        /// Retrieves a ComponentFontStylesDetail bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>ComponentFontStylesDetail entity</returns>
        ComponentFontStylesDetailsEntity GetComponentFontStylesDetailById(string Id);

        /// <summary>
        /// Filters screen settings by transaction type and user.
        /// </summary>
        IEnumerable<ComponentFontStylesDetailsEntity> GetComponentFontStylesDetail(string TransactionType, string UserId);

        /// <summary>
        /// Retrieve all ComponentFontStylesDetail entities
        /// </summary>
        /// <returns>All ComponentFontStylesDetail entities</returns>
        IEnumerable<ComponentFontStylesDetailsEntity> GetAllComponentFontStylesDetail();

        /// <summary>
        /// Creates a ComponentFontStylesDetail
        /// </summary>
        /// <param name="componentFontStylesDetailEntity">ComponentFontStylesDetail entity to create</param>
        string CreateComponentFontStylesDetail(ComponentFontStylesDetailsEntity componentFontStylesDetailEntity);

        /// <summary>
        /// Updates the specified ComponentFontStylesDetail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="componentFontStylesDetailEntity">ComponentFontStylesDetail entity to update</param>
        bool UpdateComponentFontStylesDetail(string CompanyId, ComponentFontStylesDetailsEntity componentFontStylesDetailEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteComponentFontStylesDetail(string Id);
    }
}
