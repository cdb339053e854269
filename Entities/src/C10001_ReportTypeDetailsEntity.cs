/*
 * Names a report with its type and subtype, plus a user id and password held as strings.
 */
namespace Entities
{
    public class C10001_ReportTypeDetailsEntity
    {
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string SubReportType { get; set; }
    }
}
