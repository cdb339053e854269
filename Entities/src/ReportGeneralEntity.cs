/*
 * Carries MasterNames, UserId, Date and ReportName, all as strings, so Date is not parsed here.
 */
namespace Entities
{
    public class ReportGeneralEntity
    {
        
        public string MasterNames { get; set; }
        public string UserId { get; set; }
        public string Date { get; set; }
        public string ReportName { get; set; }

    }
}
