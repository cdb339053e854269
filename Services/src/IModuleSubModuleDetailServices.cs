/*
 * Declares reading and changing module and sub-module records, with single reads and updates keyed
 * by an int ReleaseNumber. Create returns a string. DeleteModuleSubModuleDetail takes no key, so
 * no argument can aim it at a single record.
 */
using Entities;
using System.Collections.Generic;

namespace Services
{
    public interface IModuleSubModuleDetailServices
    {
        ModuleSubModuleDetailEntity GetModuleSubModuleDetailById(int ReleaseNumber);
        IEnumerable<ModuleSubModuleDetailEntity> GetAllModuleSubModuleDetail();
        string CreateModuleSubModuleDetail(ModuleSubModuleDetailEntity ModuleSubModuleDetailEntity);
        bool UpdateModuleSubModuleDetail(int ReleaseNumber, ModuleSubModuleDetailEntity ModuleSubModuleDetailEntity);
        bool DeleteModuleSubModuleDetail();
    }
}
