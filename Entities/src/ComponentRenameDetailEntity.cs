/*
 * Maps a component's id and current name to a replacement name for one user, body name,
 * transaction type and company.
 */
namespace Entities
{
    public class ComponentRenameDetailEntity
    {
        public string ComponentId
        { get; set; }

        public string ComponentName
        { get; set; }

        public string ComponentRename
        { get; set; }

        public string UserId
        { get; set; }

        public string BodyName
        { get; set; }

        public string TransType
        { get; set; }

        public string CompanyId
        { get; set; }
    }
}
