namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for C10001_AuditStatusDetails Services
    /// </summary>
    public interface IC10001_AuditStatusDetailsServices
    {
        /// <summary>
        /// Creates a C10001_AuditStatusDetails
        /// </summary>
        /// <param name="C10001_AuditStatusDetailsEntity">C10001_AuditStatusDetails entity to create</param>
        string CreateAuditStatusDetails(C10001_AuditStatusDetailsEntity AccountStatusEntity);

        /// <summary>
        /// Bulk import counterpart of the single create. It reports one bool for the batch and no
        /// per-row identifiers.
        /// </summary>
        bool CreateAuditStatusDetails(List<C10001_AuditStatusDetailsEntity> lstAccountStatusEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="id">Id of the entity</param>
        bool DeleteAuditStatusDetails(string TransId);

        /// <summary>
        /// Returns every audit status row for a TransId. GetAuditStatusDetailsById takes the same
        /// key but returns one entity.
        /// </summary>
        IEnumerable<C10001_AuditStatusDetailsEntity> GetAuditStatusDetails(string TransId);

        /// <summary>
        /// Single-entity lookup keyed by TransId, despite the ById name.
        /// </summary>
        C10001_AuditStatusDetailsEntity GetAuditStatusDetailsById(string TransId);

        /// <summary>
        /// Unfiltered read of every audit status row.
        /// </summary>
        IEnumerable<C10001_AuditStatusDetailsEntity> GetAllAuditStatusDetails();

        /// <summary>
        /// Overload that also takes UserId. Pick an overload by which parameters are passed, since
        /// both share the same method name.
        /// </summary>
        bool updateAuditStatusDetails(string UserId, string TransId, bool status);

        /// <summary>
        /// Same status change as above without a UserId.
        /// </summary>
        bool updateAuditStatusDetails(string TransId, bool status);
    }
}
