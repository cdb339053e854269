/*
 * Holds seven settable values with no logic; Status is a bool that starts false, and the string
 * members start null.
 */
namespace Entities
{
    public class C13001_LeaseOutStatusEntity
    {
        public string TransId { get; set; }
        public string AssetName { get; set; }
        public string SerialNo { get; set; }
        public string RowId { get; set; }
        public bool Status { get; set; }
        public string ClosingTransId { get; set; }
        public string TRowId { get; set; }
    }
}
