/*
 * Holds four settable values: a long Id and three strings that start null.
 */
namespace Entities
{
    public class C13001_ImportReceiptAdjustedDetailsEntity
    {
        public long Id { get; set; }
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public string TRowId { get; set; }
    }
}
