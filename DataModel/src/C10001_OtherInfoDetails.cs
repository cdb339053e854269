/*
 * Plain data class for ten free text values attached to one transaction.
 */
namespace DataModel
{
    /// <summary>
    /// Ten free other-info values of a transaction.
    /// </summary>
    public class C10001_OtherInfoDetails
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
        /// TransType is stored with TransId; nothing here requires the two to agree.
        /// </summary>
        public string TransType { get; set; }
    }
}
