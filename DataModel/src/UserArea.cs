/*
 * Names an area id and an area name within a company id.
 */
using Entities;

namespace DataModel
{
    public partial class UserArea
    {
        public string AreaId { get; set; }
        public string AreaName { get; set; }
        public string CompanyId { get; set; }
    }
}
