/*
 * Audit entry for a TransId; Status is a nullable bool, so it may be true, false or unset.
 */
namespace Entities
{
    public class C10001_AuditDetailsEntity
    {
        public string TransId { get; set; }
        public string TTransId { get; set; }
        public bool? Status { get; set; }
        public string TUserId { get; set; }
        public string Remark { get; set; }
    }
}
