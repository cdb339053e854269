/*
 * Holds only an integer sub-module id in this part of the class.
 */
using Entities;


namespace DataModel
{
   public partial class ModuleSubModuleDetail
    {
        public int SubModuleId { get; set; }
    }
}
