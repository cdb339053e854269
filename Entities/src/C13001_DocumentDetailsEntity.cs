/*
 * Holds one document row: identifying strings, text, and its content as a raw byte array.
 */
namespace Entities
{
    public class C13001_DocumentDetailsEntity
    {
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public byte[] Image { get; set; }
    }
}
