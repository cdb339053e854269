namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for DepositRenewalAccountDetailsService
    /// </summary>
    public interface IC13001_DepositRenewalAccountDetailsService
    {
        /// <summary>
        /// Retrieves a DepositRenewalAccountDetails bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>DepositRenewalAccountDetails entity</returns>
        C13001_DepositRenewalAccountDetailsEntity GetDivisionAccountDetailsById(string Id);

        /// <summary>
        /// Works on deposit renewal entities although its name says Division. It filters by
        /// TransId, while the ById lookup takes Id.
        /// </summary>
        IEnumerable<C13001_DepositRenewalAccountDetailsEntity> GetDivisionAccountDetails(string TransId);

        /// <summary>
        /// Retrieve all DepositRenewalAccountDetails entities
        /// </summary>
        /// <returns>All DepositRenewalAccountDetails entities</returns>
        IEnumerable<C13001_DepositRenewalAccountDetailsEntity> GetAllDivisionAccountDetails();

        /// <summary>
        /// Creates a DepositRenewalAccountDetails
        /// </summary>
        /// <param name="DepositRenewalAccountDetailsEntity">DepositRenewalAccountDetails entity to create</param>
        string CreateDivisionAccountDetails(C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsEntity);

        /// <summary>
        /// Updates the specified DepositRenewalAccountDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="DepositRenewalAccountDetailsEntity">DepositRenewalAccountDetails entity to update</param>
        bool UpdateDivisionAccountDetails(string CompanyId, C13001_DepositRenewalAccountDetailsEntity DivisionAccountDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteDivisionAccountDetails(string TransId);

        /// <summary>
        /// Bulk create for deposit renewal entities. It returns one bool for the batch.
        /// </summary>
        bool CreateDivisionAccountDetails(List<C13001_DepositRenewalAccountDetailsEntity> lstDivisionAccountDetailsEntity);
        /// <summary>
        /// Delete overload that takes entities rather than a TransId. Which key of each entity is
        /// matched is decided by the implementation.
        /// </summary>
        bool DeleteDivisionAccountDetails(List<C13001_DepositRenewalAccountDetailsEntity> lstDivisionAccountDetailsEntity);
    }
}
