/*
 * Names one module by integer id within a company.
 */
namespace Entities
{
    public class ModuleDetailEntity
    {
        public int ModuleId
        { get; set; }

        public string ModuleName
        { get; set; }

        public int CompanyId
        { get; set; }
    }
}
