/*
 * Read-only flag for a component under the same user, body, transaction type and company scope as
 * the hide and required-field settings.
 */
namespace Entities
{
    public class ComponentReadOnlyStatusDetailsEntity
    {
        public string ComponentId
        { get; set; }

        public bool ReadOnlyStatus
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
