/*
 * Declares the contract for report formula column rows keyed by a report type and report name
 * string pair. A delete narrows further by column name.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IReportAddFormulaColumnDetailsServices
    {
        string CreateReportAddFormulaColumnDetails(C10001_ReportAddFormulaColumnDetailsEntity ReportColumnsRearrangeDetailsEntity);
        /// <summary>
        /// Argument order is report type, report name, column name; swapped strings still compile.
        /// </summary>
        bool DeleteReportAddFormulaColumnDetailsByReportTypeAndReportName(string ReportType, string ReportName, string ColumnName);
        IEnumerable<C10001_ReportAddFormulaColumnDetailsEntity> GetAllReportAddFormulaColumnDetails();
        IEnumerable<C10001_ReportAddFormulaColumnDetailsEntity> GetReportAddFormulaColumnDetails(string ReportType, string ReportName);
        /// <summary>
        /// The batch create returns one bool, not the string the single create returns.
        /// </summary>
        bool CreateReportAddFormulaColumnDetails(List<C10001_ReportAddFormulaColumnDetailsEntity> lstReportColumnsRearrangeDetailsEntity);
    }
}
