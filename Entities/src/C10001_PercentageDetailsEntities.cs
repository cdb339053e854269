/*
 * Attaches one decimal percentage to a master id and type.
 */
namespace Entities
{
    public class C10001_PercentageDetailsEntities
    {
        public string MasterId { get; set; }
        public decimal Percentage { get; set; }
        public string MasterType { get; set; }
    }
}
