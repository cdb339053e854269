/*
 * Declares lookups and changes for modules. The id is a string when reading one module, a sequence
 * of ints for a filtered read, and an int when deleting. CreateModuleDetail returns an int, and
 * update and delete return a bool.
 */
using Entities;
using System.Collections.Generic;
namespace Services
{
    public interface IModuleDetailServices
    {
        ModuleDetailEntity GetModuleDetailById(string ModuleId);
        IEnumerable<ModuleDetailEntity> GetModuleDetail(IEnumerable<int> ModuleIds);
        IEnumerable<ModuleDetailEntity> GetAllModuleDetail();
        int CreateModuleDetail(ModuleDetailEntity _ModuleDetailEntity);
        bool UpdateModuleDetail(string CompanyId, ModuleDetailEntity _ModuleDetailEntity);
        bool DeleteModuleDetail(int ModuleId);
    }
}
