/*
 * Carries a master's name, short name and description for a company, all as strings.
 */
namespace Entities
{
    public class MasterGeneralDetailEntity
    {
        public string MasterName
        { get; set; }

        public string ShortName
        { get; set; }

        public string Description
        { get; set; }

        public string CompanyId
        { get; set; }

    }
}
