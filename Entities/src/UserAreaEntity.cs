/*
 * Names an area by AreaId and AreaName within a company, all held as strings.
 */
namespace Entities
{
    public class UserAreaEntity
    {
        public string AreaId { get; set; }
        public string AreaName { get; set; }
        public string CompanyId { get; set; }
    }
}
