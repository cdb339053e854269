using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for report types stored for each report name and user.
    /// </summary>
    public interface IReportTypeDetailsServices
    {
        /// <summary>
        /// Get ReportTypeDetails based on Id
        /// </summary>
        C10001_ReportTypeDetailsEntity GetReportTypeDetailsById(string Id);

        /// <summary>
        /// Get ReportTypeDetails based on ReportName and UserId
        /// </summary>
        IEnumerable<C10001_ReportTypeDetailsEntity> GetReportTypeDetails(string ReportName, string UserId);


        /// <summary>
        /// Create ReportTypeDetails
        /// </summary>
        string CreateReportTypeDetails(C10001_ReportTypeDetailsEntity ReportTypeDetailsEntity);

        /// <summary>
        ///Delete ReportTypeDetails
        /// </summary>
        bool DeleteReportTypeDetails(string Id);
    }
}
