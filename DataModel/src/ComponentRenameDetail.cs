/*
 * Mutable record pairing a component id and its current name with a replacement name, scoped by
 * user, body name, transaction type and company strings.
 */
using Entities;

namespace DataModel
{
    public partial class ComponentRenameDetail
    {
        public int Id { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentRename { get; set; }
        public string UserId { get; set; }
        public string BodyName { get; set; }
        public string TransType { get; set; }
        public string CompanyId { get; set; }
    }
}
