/*
 * Holds three string identifiers: a TransId plus a TTransId and TRowId pair.
 */
namespace Entities
{
    public class SPC13001_ImportReceiptAdjustedDetailsEntity
    {
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public string TRowId { get; set; }
    }
}
