/*
 * Stores a report name and type along with a user id and a password, all as strings.
 */
namespace DataModel
{
    public class C10001_ReportTypeDetails
    {
        public long Id { get; set; }
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
    }
}
