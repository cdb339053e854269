/*
 * Holds a single module name string, null until set.
 */
namespace Entities
{
    public class HideModuleDetailEntity
    {
        public string ModuleName { get; set; }      
    }
}
