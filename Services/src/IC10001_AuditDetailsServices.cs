namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for C10001_AuditDetails Services
    /// </summary>
    public interface IC10001_AuditDetailsServices
    {
        /// <summary>
        /// Creates a C10001_AuditDetails
        /// </summary>
        /// <param name="C10001_AuditDetailsEntity">C10001_AuditDetails entity to create</param>
        string CreateAuditDetails(C10001_AuditDetailsEntity AuditDetailsEntity);

        /// <summary>
        /// List overload of CreateAuditDetails for bulk import. It returns one bool for the whole
        /// batch, not one string per entity.
        /// </summary>
        bool CreateAuditDetails(List<C10001_AuditDetailsEntity> lstAuditDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="Id">Id of the entity</param>
        bool DeleteAuditDetails(string Id);

        /// <summary>
        /// Retrieve all C10001_AuditDetails entities
        /// </summary>
        /// <returns>All C10001_AuditDetails entities</returns>
        IEnumerable<C10001_AuditDetailsEntity> GetAllAuditDetails();

        /// <summary>
        /// Filters by TransId, while DeleteAuditDetails takes a parameter named Id; the two keys
        /// are not shown to be the same value.
        /// </summary>
        IEnumerable<C10001_AuditDetailsEntity> GetAuditDetails(string TransId);
    }
}
