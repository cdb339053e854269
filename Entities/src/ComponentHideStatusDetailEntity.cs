/*
 * One hide flag for a component, scoped by UserId, BodyName, TransType and CompanyId; HideStatus
 * defaults to false.
 */
namespace Entities
{
    public class ComponentHideStatusDetailEntity
    {
        public string ComponentId
        { get; set; }

        public bool HideStatus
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
