/*
 * Places one report column through Order, scoped by report name and type; Order has no range
 * check.
 */
namespace Entities
{
    public class ReportColumnsRearrangeDetailEntity
    {
        public long id
        { get; set; }

        public string ReportName
        { get; set; }

        public string ReportType
        { get; set; }

        public string ColumnName
        { get; set; }

        public int Order
        { get; set; }
    }
}
