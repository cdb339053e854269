namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for LoanInsuranceInfo Services
    /// </summary>
    public interface IC13001_LoanInsuranceInfoServices
    {
        /// <summary>
        /// Retrieves a LoanInsuranceInfo bases on Id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>LoanInsuranceInfo entity</returns>
        C13001_LoanInsuranceInfoEntity GetLoanInsuranceInfoById(string Id);

        /// <summary>
        /// Returns every insurance row for a TransId. The ById lookup and DeleteLoanInsuranceInfo
        /// take Id instead.
        /// </summary>
        IEnumerable<C13001_LoanInsuranceInfoEntity> GetLoanInsuranceInfo(string TransId);

        /// <summary>
        /// Retrieve all LoanInsuranceInfo entities
        /// </summary>
        /// <returns>All LoanInsuranceInfo entities</returns>
        IEnumerable<C13001_LoanInsuranceInfoEntity> GetAllLoanInsuranceInfo();

        /// <summary>
        /// Creates a LoanInsuranceInfo
        /// </summary>
        /// <param name="LoanInsuranceInfoEntity">LoanInsuranceInfo entity to create</param>
        bool CreateLoanInsuranceInfo(C13001_LoanInsuranceInfoEntity LoanInsuranceInfoEntity);

        /// <summary>
        /// Updates the specified LoanInsuranceInfo entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="LoanInsuranceInfoEntity">LoanInsuranceInfo entity to update</param>
        bool UpdateLoanInsuranceInfo(string CompanyId, C13001_LoanInsuranceInfoEntity LoanInsuranceInfoEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteLoanInsuranceInfo(string Id);

        /// <summary>
        /// Bulk import overload. Like the single create, it returns a bool.
        /// </summary>
        bool CreateLoanInsuranceInfo(List<C13001_LoanInsuranceInfoEntity> lstLoanInsuranceInfo);
    }
}
