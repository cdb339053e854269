namespace Entities
{
    /// <summary>
    /// Filters of a report run: report code and type, date range and Option1 to Option10, sent to the report procedure as parameters.
    /// </summary>
    public class ReportDataEntity
    {
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string Option1 { get; set; }
        public string Option2 { get; set; }
        public string Option3 { get; set; }
        public string Option4 { get; set; }
        public string Option5 { get; set; }
        public string Option6 { get; set; }
        public string Option7 { get; set; }
        public string Option8 { get; set; }
        public string Option9 { get; set; }
        public string Option10 { get; set; }
    }
}
