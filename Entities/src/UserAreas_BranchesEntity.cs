/*
 * Links an AreaId to a Branch within a company, with a long Id for each row.
 */
namespace Entities
{
    public class UserAreas_BranchesEntity
    {
        public long Id { get; set; }
        public string AreaId { get; set; }
        public string Branch { get; set; }
        public string CompanyId { get; set; }
    }
}
