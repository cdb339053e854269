/*
 * Carries a single module name string and nothing else in this declaration.
 */
using Entities;

namespace DataModel
{ 
    public partial class HideModuleDetail
    {
        public string ModuleName { get; set; }
    }
}
