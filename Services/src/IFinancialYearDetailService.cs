namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for FinancialYearDetailService
    /// </summary>
    public interface IFinancialYearDetailService
    {
        /// <summary>
        /// Retrieves a FinancialYearDetailsEntity bases on userId
        /// </summary>
        /// <param name="userId">Id of the entity</param>
        /// <returns>FinancialYearDetailsEntity entity</returns>
        FinancialYearDetailEntity GetFinancialYearDetailsById(string UserId);

        /// <summary>
        /// Retrieve all FinancialYearDetailsEntity entities
        /// </summary>
        /// <returns>All FinancialYearDetailsEntity entities</returns>
        IEnumerable<FinancialYearDetailEntity> GetAllFinancialYearDetails();

        /// <summary>
        /// Creates a FinancialYearDetailsEntity
        /// </summary>
        /// <param name="financialYearDetailsEntity">FinancialYearDetailsEntity entity to create</param>
        string CreateFinancialYearDetail(FinancialYearDetailEntity financialYearDetailsEntity);

        /// <summary>
        /// Updates the specified FinancialYearDetailsEntity entity
        /// </summary>
        /// <param name="userId">Id of the entity</param>
        /// <param name="financialYearDetailsEntity">FinancialYearDetailsEntity entity to update</param>
        bool UpdateFinancialYearDetail(string UserId, FinancialYearDetailEntity financialYearDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteFinancialYearDetails(string UserId);
    }
}
