/*
 * Carries an audit entry with two transaction ids, a three-state Status in which null means no
 * value, a user id and a remark.
 */
namespace DataModel
{
    public class C10001_AuditDetails
    {
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public bool? Status { get; set; }
        public string TUserId { get; set; }
        public string Remark { get; set; }
    }
}
