/*
 * Declares storing, listing and removing report column arrangements. Removal is by the pair
 * ReportType and ReportName, and create returns a string.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IReportColumnsRearrangeDetailServices
    {
        string CreateReportColumnsRearrangeDetails(
          ReportColumnsRearrangeDetailEntity ReportColumnsRearrangeDetailsEntity);

        bool DeleteReportColumnsRearrangeDetailsByReportTypeAndReportName(string ReportType, string ReportName);

        IEnumerable<ReportColumnsRearrangeDetailEntity> GetAllReportColumnsArangeDetails();
    }
}
