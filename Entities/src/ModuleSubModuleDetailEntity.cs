/*
 * Carries a single SubModuleId int, which is zero when unset.
 */
namespace Entities
{
    public class ModuleSubModuleDetailEntity
    {
        public int SubModuleId { get; set; }
    }
}
