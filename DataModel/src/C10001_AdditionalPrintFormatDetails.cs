/*
 * Holds one extra print format for a transaction: the format name, a query string, raw report
 * bytes and flags.
 */
namespace DataModel
{
   public  class C10001_AdditionalPrintFormatDetails
    {
        public string TranscationName { get; set; }
        public string PrintFormat { get; set; }
        public string Query { get; set; }
        public byte[] ReportData { get; set; }
        public bool? SelectLanguage { get; set; }
        /// <summary>
        /// Non-nullable byte, so it reads 0 when never set.
        /// </summary>
        public byte ReportType { get; set; }
    }
}
