/*
 * Holds a FontName and a decimal FontSize for a report given by ReportName and ReportType.
 */
namespace Entities
{
    public class ReportFontSettingDetailsEntity
    {
        public string ReportName { get; set; }
        public string ReportType { get; set; }
        public string FontName { get; set; }
        public decimal FontSize { get; set; }
    }
}
