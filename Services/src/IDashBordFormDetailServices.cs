namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for DashBordFormDetail Services
    /// </summary>
    public interface IDashBordFormDetailServices
    {
        /// <summary>
        /// Retrieves a DashBordFormDetail bases on userId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>DashBordFormDetail entity</returns>
        DashBordFormDetailEntity GetDashBordFormDetailsById(string userId);

        /// <summary>
        /// Returns every dashboard row for a user. The ById variant returns one.
        /// </summary>
        IEnumerable<DashBordFormDetailEntity> GetDashBordFormDetails(string userId);

        /// <summary>
        /// Retrieve all DashBordFormDetail entities userId
        /// </summary>
        /// <returns>All DashBordFormDetail entities</returns>
        IEnumerable<DashBordFormDetailEntity> GetAllDashBordFormDetails();

        /// <summary>
        /// Creates a DashBordFormDetail
        /// </summary>
        /// <param name="DashBordFormDetailsEntity">DashBordFormDetail entity to create</param>
        string CreateDashBordFormDetails(DashBordFormDetailEntity DashBordFormDetailsEntity);

        /// <summary>
        /// Updates the specified DashBordFormDetail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="DashBordFormDetailsEntity">DashBordFormDetail entity to update</param>
        bool UpdatDashBordFormDetails(string CompanyId, DashBordFormDetailEntity DashBordFormDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteDashBordFormDetails(string userId);

        /// <summary>
        /// Bulk import overload with one bool result.
        /// </summary>
        bool CreateDashBordFormDetails(List<DashBordFormDetailEntity> lstDashBordFormDetailsEntity);
    }
}
