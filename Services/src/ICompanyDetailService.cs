namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives


    /// <summary>
    /// Interface for CompanyService
    /// </summary>
    public interface ICompanyDetailService
    {
        /// <summary>
        /// Retrieves a company detail bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>CompanyDetail entity</returns>
        CompanyDetailEntity GetCompanyDetailById(string CompanyId);

        /// <summary>
        /// Retrieve all CompanyDetail entities
        /// </summary>
        /// <returns>All CompanyDetail entities</returns>
        IEnumerable<CompanyDetailEntity> GetAllCompanyDetail();

        /// <summary>
        /// To Create Company's Logo Image
        /// </summary>
        /// <param name="companyDetailEntity"></param>
        /// <returns></returns>
        string CreateCompanyDetail(CompanyDetailEntity companyDetailEntity);

        /// <summary>
        /// Updates the specified company detail entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="Displayname">Display name to update</param>
        bool UpdateCompanyDetail(string CompanyId, string Displayname);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteCompanyDetail(string CompanyId);
    }
}
