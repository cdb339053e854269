/*
 * Describes one print format of a transaction for a company: format type and name, a default flag,
 * terms text and a byte ReportType.
 */
namespace Entities
{
    public class C10001_PrintFormatDetailsEntity
    {
        public string CompanyId { get; set; }
        public string TranscationName { get; set; }
        public string FormatType { get; set; }
        public string FormatName { get; set; }
        public bool DefaultFormat { get; set; }
        public string Terms_Conditions { get; set; }
        public byte ReportType { get; set; }
    }
}
