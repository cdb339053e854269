/*
 * Marks one column of a print format as checked or unchecked, ordered by a long BodySerialNo.
 */
namespace Entities
{
    public class C10001_PrintFormatLanguageDetailsEntity
    {
        public string CompanyName { get; set; }
        public string TransactionName { get; set; }
        public string FormatType { get; set; }
        public string ColumnName { get; set; }
        public bool Checked { get; set; }
        public long BodySerialNo { get; set; }
        public int Id { get; set; }
    }
}
