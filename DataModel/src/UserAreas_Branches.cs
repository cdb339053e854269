/*
 * Links an area id to one branch string within a company, keyed by a long Id.
 */
using Entities;

namespace DataModel
{
    public partial class UserAreas_Branches
    {
        public long Id { get; set; }
        public string AreaId { get; set; }
        public string Branch { get; set; }
        public string CompanyId { get; set; }
    }
}
