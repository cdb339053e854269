/*
 * Plain data holder for one print format of a transaction: the query text, the report as raw
 * bytes, a language flag and a byte-sized ReportType.
 */
namespace Entities
{
    public class C10001_AdditionalPrintFormatDetailsEntity
    {
        public string TranscationName
        { get; set; }

        public string PrintFormat
        { get; set; }

        public string Query
        { get; set; }

        /// <summary>
        /// ReportData is an array, so the property returns the same array that was set, and changes
        /// made through either reference are visible to both.
        /// </summary>
        public byte[] ReportData
        { get; set; }

        public bool SelectLanguage
        { get; set; }

        public byte ReportType
        { get; set; }
    }
}
