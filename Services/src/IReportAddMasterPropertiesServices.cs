/*
 * Declares the contract for report master property rows keyed by a report name and report type
 * pair. A lookup overload and a delete add a column name.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IReportAddMasterPropertiesServices
    {
        string CreateReportAddMasterPropertiesDetails(C10001_ReportAddMasterPropertiesEntitty ReportColumnsRearrangeDetailsEntity);
        /// <summary>
        /// The order here is report name then report type, the reverse of the formula column
        /// interface, and swapped strings compile without error.
        /// </summary>
        bool DeleteReportAddMasterPropertiesDetailsByReportTypeAndReportName(string ReportName, string ReportType, string ColumnName);
        IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetAllReportAddMasterPropertiesDetails();
        IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetReportAddMasterPropertiesDetails(string ReportName, string ReportType);
        /// <summary>
        /// Adds a column name to narrow the two-argument lookup.
        /// </summary>
        IEnumerable<C10001_ReportAddMasterPropertiesEntitty> GetReportAddMasterPropertiesDetails(string ReportName, string ReportType, string ColumnName);
        bool CreateReportAddMasterPropertiesDetails(List<C10001_ReportAddMasterPropertiesEntitty> lstReportColumnsRearrangeDetailsEntity);
    }
}
