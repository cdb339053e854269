/*
 * Holds one formula column added to a report, as plain settable strings: the report's name and
 * type, the column's name and its formula.
 */
namespace DataModel
{
    public class C10001_ReportAddFormulaColumnDetails
    {
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string ColumnName { get; set; }
        public string A { get; set; }
        public string B { get; set; }
        public string C { get; set; }
        public string D { get; set; }
        public string E { get; set; }
        public string Formula { get; set; }
    }
}
