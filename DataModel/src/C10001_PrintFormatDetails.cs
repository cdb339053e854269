/*
 * Names a print format of a given type for a company's transaction, with terms text, a nullable
 * default flag and a byte ReportType that defaults to 0.
 */
namespace DataModel
{
    public class C10001_PrintFormatDetails
    {
        public string CompanyId { get; set; }
        public string TranscationName { get; set; }
        public string FormatType { get; set; }
        public string FormatName { get; set; }
        public bool? DefaultFormat { get; set; }
        public string Terms_Conditions { get; set; }
        public byte ReportType { get; set; }
    }
}
