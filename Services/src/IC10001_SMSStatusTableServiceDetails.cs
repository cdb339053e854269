namespace Services
{
    #region Using Directives

    using System.Collections.Generic;
    using Entities;

    #endregion Using Directives

    /// <summary>
    /// Interface for C10001_SMSStatusTable Services
    /// </summary>
    public interface IC10001_SMSStatusTableServiceDetails
    {
        /// <summary>
        /// Keyed by a plain Id. The list reader below filters by report name and user instead.
        /// </summary>
        C10001_SMSStatusTableEntity GetSMSStatusTableDetailsById(string Id);

        /// <summary>
        /// Retrieve all C10001_SMSStatusTable entities
        /// </summary>
        /// <returns>All C10001_SMSStatusTable entities</returns>
        IEnumerable<C10001_SMSStatusTableEntity> GetSMSStatusTableDetails(string ReportName, string UserId);

        /// <summary>
        /// Creates a C10001_SMSStatusTable
        /// </summary>
        /// <param name="C10001_SMSStatusTableEntity">C10001_SMSStatusTable entity to create</param>
        string CreateSMSStatusTableDetails(C10001_SMSStatusTableEntity ReportTypeDetailsEntity);

        /// <summary>
        /// Deletes the specified entity based on the id
        /// </summary>
        /// <param name="Id">Id of the entity</param>
        bool DeleteSMSStatusTableDetails(string Id);
    }
}
