/*
 * Required-field flag per component, scoped like the hide and read-only settings;
 * RequiredFieldStatus is false until set.
 */
namespace Entities
{
    public class ComponentRequiredFieldStatusDetailsEntity
    {
        public string ComponentId
        { get; set; }

        public bool RequiredFieldStatus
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
