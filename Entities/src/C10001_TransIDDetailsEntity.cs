/*
 * Identifies a transaction by its type, VSeries and integer VNumber, together with user and
 * company ids.
 */
namespace Entities
{
    public class C10001_TransIDDetailsEntity
    {
        public string TransId { get; set; }
        public string TransType { get; set; }
        public string VSeries { get; set; }
        public int VNumber { get; set; }
        public string UserId { get; set; }
        public string CompanyId { get; set; }
    }
}
