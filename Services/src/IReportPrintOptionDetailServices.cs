using Entities;
using System.Collections.Generic;

namespace Services
{
    /// <summary>
    /// Contract for report print options, looked up by transaction type or by report type and name.
    /// </summary>
    public interface IReportPrintOptionDetailServices
    {
        /// <summary>
        /// Get ReportPrintOptionDetail based on Id
        /// </summary>
        ReportPrintOptionDetailEntity GetReportPrintOptionDetailsById(string Id);

        /// <summary>
        /// Get ReportPrintOptionDetail based on TransactionType and UserId
        /// </summary>
        IEnumerable<ReportPrintOptionDetailEntity> GetReportPrintOptionDetails(string TransactionType, string UserId);

        /// <summary>
        /// Adds ReportName to the lookup. The delete by type and name below has no user filter.
        /// </summary>
        IEnumerable<ReportPrintOptionDetailEntity> GetReportPrintOptionDetailsByTypeAndName(string ReportType, string ReportName, string UserId);


        /// <summary>
        /// Get all ReportPrintOptionDetail
        /// </summary>
        IEnumerable<ReportPrintOptionDetailEntity> GetAllReportPrintOptionDetails();

        /// <summary>
        /// Create ReportPrintOptionDetail
        /// </summary>
        string CreateReportPrintOptionDetails(ReportPrintOptionDetailEntity componentHideStatusDetailEntity);

        /// <summary>
        /// Update ReportPrintOptionDetail
        /// </summary>
        bool UpdateReportPrintOptionDetails(string CompanyId, ReportPrintOptionDetailEntity componentHideStatusDetailEntity);

        /// <summary>
        ///Delete ReportPrintOptionDetail
        /// </summary>
        bool DeleteReportPrintOptionDetails(string Id);

        /// <summary>
        /// Removes the options for every user of this report type and name.
        /// </summary>
        bool DeleteReportPrintOptionDetailsByTypeAndName(string ReportType, string ReportName);
    }
}
