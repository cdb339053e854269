namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for DirectorDetailsService
    /// </summary>
    public interface IC13001_DirectorDetailsServices
    {
        /// <summary>
        /// Retrieves a DirectorDetails bases on companyId
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <returns>DirectorDetails entity</returns>
        C13001_DirectorDetailsEntity GetDirectorDetailsById(string Id);

        /// <summary>
        /// Filters by MasterId, and UpdateDirectorDetails and DeleteDirectorDetails use the same
        /// key. A delete may therefore affect every director under that master.
        /// </summary>
        IEnumerable<C13001_DirectorDetailsEntity> GetDirectorDetails(string MasterId);

        /// <summary>
        /// Creates a DirectorDetails
        /// </summary>
        /// <param name="DirectorDetailsEntity">DirectorDetails entity to create</param>
        string CreateDirectorDetails(C13001_DirectorDetailsEntity DirectorDetailsEntity);

        /// <summary>
        /// Updates the specified DirectorDetails entity
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        /// <param name="DirectorDetailsEntity">DirectorDetails entity to update</param>
        bool UpdateDirectorDetails(string MasterId, C13001_DirectorDetailsEntity DirectorDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="companyId">Id of the entity</param>
        bool DeleteDirectorDetails(string MasterId);

        /// <summary>
        /// Bulk import overload with one bool result.
        /// </summary>
        bool CreateDirectorDetails(List<C13001_DirectorDetailsEntity> lstDirectorDetailsEntity);
    }
}
