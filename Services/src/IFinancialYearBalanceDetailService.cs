namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for FinancialYearBalanceDetailService
    /// </summary>
    public interface IFinancialYearBalanceDetailService
    {
        /// <summary>
        /// Retrieves a FinancialYearBalanceDetailsEntity bases on userId
        /// </summary>
        /// <param name="userId">Id of the entity</param>
        /// <returns>FinancialYearBalanceDetailsEntity entity</returns>
        FinancialYearBalanceDetailsEntity GetFinancialYearBalanceDetailsById(string UserId);

        /// <summary>
        /// Retrieve all FinancialYearBalanceDetailsEntity entities
        /// </summary>
        /// <returns>All FinancialYearBalanceDetailsEntity entities</returns>
        IEnumerable<FinancialYearBalanceDetailsEntity> GetAllFinancialYearBalanceDetails();

        /// <summary>
        /// Creates a FinancialYearBalanceDetailsEntity
        /// </summary>
        /// <param name="financialYearBalanceDetailsEntity">FinancialYearBalanceDetailsEntity entity to create</param>
        string CreateFinancialYearBalanceDetail(FinancialYearBalanceDetailsEntity financialYearBalanceDetailsEntity);

        /// <summary>
        /// Bulk create overload that returns one bool, unlike the string-returning single create.
        /// </summary>
        bool CreateFinancialYearBalanceDetail(List<FinancialYearBalanceDetailsEntity> lstFinancialYearBalanceDetailsEntity);

        /// <summary>
        /// Updates the specified FinancialYearBalanceDetailsEntity entity
        /// </summary>
        /// <param name="userId">Id of the entity</param>
        /// <param name="financialYearBalanceDetailsEntity">FinancialYearBalanceDetailsEntity entity to update</param>
        bool UpdateFinancialYearBalanceDetail(string UserId, FinancialYearBalanceDetailsEntity financialYearBalanceDetailsEntity);

        /// <summary>
        /// Deletes all entities based on the financialYearId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteFinancialYearBalanceDetails(string UserId);

        /// <summary>
        /// Deletes the FinancialYearBalanceDetailsEntity entities
        /// </summary>
        bool DeleteFinancialYearBalanceDetail();
    }
}
