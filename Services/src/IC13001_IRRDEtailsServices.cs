namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for MD_IRRDEtails Services
    /// </summary>
    public interface IC13001_IRRDEtailsServices
    {
        /// <summary>
        /// Retrieves a MD_IRRDEtails bases on Id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>MD_IRRDEtails entity</returns>
        C13001_IRRDEtailsEntity GetIRRDEtailsById(string Id);

        /// <summary>
        /// The interest rate and tenure pair is the lookup key here. The decimal rate must match
        /// the stored value exactly for a row to be found.
        /// </summary>
        IEnumerable<C13001_IRRDEtailsEntity> GetIRRDEtails(decimal IR, int Tenure);

        /// <summary>
        /// Retrieve all MD_IRRDEtails entities
        /// </summary>
        /// <returns>All MD_IRRDEtails entities</returns>
        IEnumerable<C13001_IRRDEtailsEntity> GetAllIRRDEtails();

        /// <summary>
        /// Creates a MD_IRRDEtails
        /// </summary>
        /// <param name="MD_IRRDEtailsEntity">MD_IRRDEtails entity to create</param>
        bool CreateIRRDEtails(C13001_IRRDEtailsEntity IRRDEtailsEntity);

        /// <summary>
        /// Updates the specified MD_IRRDEtails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="MD_IRRDEtailsEntity">MD_IRRDEtails entity to update</param>
        bool UpdateIRRDEtails(string CompanyId, C13001_IRRDEtailsEntity IRRDEtailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteIRRDEtails(decimal IR, int Tenure);

        /// <summary>
        /// Bulk import overload. Like the single create, it returns a bool rather than an
        /// identifier.
        /// </summary>
        bool CreateIRRDEtails(List<C13001_IRRDEtailsEntity> lstIRRDEtails);
    }
}
