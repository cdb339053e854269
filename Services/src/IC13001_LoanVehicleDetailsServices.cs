namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for LoanVehicleDetails Services
    /// </summary>
    public interface IC13001_LoanVehicleDetailsServices
    {
        /// <summary>
        /// Retrieves a LoanVehicleDetails bases on Id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>LoanVehicleDetails entity</returns>
        C13001_LoanVehicleDetailsEntity GetLoanVehicleDetailsById(string Id);

        /// <summary>
        /// Returns every vehicle row for a TransId. The ById lookup and delete use Id.
        /// </summary>
        IEnumerable<C13001_LoanVehicleDetailsEntity> GetLoanVehicleDetails(string TransId);

        /// <summary>
        /// Retrieve all LoanVehicleDetails entities
        /// </summary>
        /// <returns>All LoanVehicleDetails entities</returns>
        IEnumerable<C13001_LoanVehicleDetailsEntity> GetAllLoanVehicleDetails();

        /// <summary>
        /// Creates a LoanVehicleDetails
        /// </summary>
        /// <param name="LoanVehicleDetailsEntity">LoanVehicleDetails entity to create</param>
        bool CreateLoanVehicleDetails(C13001_LoanVehicleDetailsEntity LoanVehicleDetailsEntity);

        /// <summary>
        /// Updates the specified LoanVehicleDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="LoanVehicleDetailsEntity">LoanVehicleDetails entity to update</param>
        bool UpdateLoanVehicleDetails(string CompanyId, C13001_LoanVehicleDetailsEntity LoanVehicleDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteLoanVehicleDetails(string Id);

        /// <summary>
        /// Bulk import overload with one bool result.
        /// </summary>
        bool CreateLoanVehicleDetails(List<C13001_LoanVehicleDetailsEntity> lstLoanVehicleDetails);
    }
}
