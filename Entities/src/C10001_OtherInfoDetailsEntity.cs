/*
 * Plain data class carrying ten optional text values for one transaction.
 */
namespace Entities
{
    /// <summary>
    /// Free-text slots OtherInfo1 to OtherInfo10 of a transaction, keyed by TransId.
    /// </summary>
    public class C10001_OtherInfoDetailsEntity
    {
        public string TransId { get; set; }
        public string OtherInfo1 { get; set; }
        public string OtherInfo2 { get; set; }
        public string OtherInfo3 { get; set; }
        public string OtherInfo4 { get; set; }
        public string OtherInfo5 { get; set; }
        public string OtherInfo6 { get; set; }
        public string OtherInfo7 { get; set; }
        public string OtherInfo8 { get; set; }
        public string OtherInfo9 { get; set; }
        public string OtherInfo10 { get; set; }
        /// <summary>
        /// TransType sits beside TransId; nothing here checks that they match.
        /// </summary>
        public string TransType { get; set; }
    }
}
