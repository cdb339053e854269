/*
 * Status of one leased-out asset serial, with a nullable flag and the closing transaction and row
 * that refer to it.
 */
using Entities;

namespace DataModel
{
   public class C13001_LeaseOutStatus
    {
       

        public long Id { get; set; }
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public string SerialNo { get; set; }
        public string RowId { get; set; }
        public bool? Status { get; set; }
        public string ClosingTransId { get; set; }
        public string TRowId { get; set; }

    }
}
