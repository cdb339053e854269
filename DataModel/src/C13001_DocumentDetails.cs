/*
 * Attaches a named, described document to a transaction row, keeping the file content as a byte
 * array.
 */
using Entities;

namespace DataModel
{
   public class C13001_DocumentDetails
    {
       
        public long Id { get; set; }
        public string TransId { get; set; }
        public string RowId { get; set; }
        public string DocumentName { get; set; }
        public string Description { get; set; }
        public byte[] Image { get; set; }

    }
}
