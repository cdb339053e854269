/*
 * Per-user print option for one report component: a hide flag and a replacement name, scoped by
 * report name, report type and company.
 */
namespace Entities
{
    public class ReportPrintOptionDetailEntity
    {
        public string ComponentId
        { get; set; }

        public bool HideStatus
        { get; set; }

        public string UserId
        { get; set; }

        public string ReportName
        { get; set; }

        public string ReportType
        { get; set; }
        public string CompanyId
        { get; set; }

        public string Rename
        { get; set; }
    }
}
