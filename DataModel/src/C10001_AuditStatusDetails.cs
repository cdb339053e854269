/*
 * Holds a transaction id, its nullable Status flag and the user id.
 */
namespace DataModel
{
    public class C10001_AuditStatusDetails
    {
        public string TransId { get; set; }
        public bool? Status { get; set; }
        public string UserId { get; set; }
    }
}
