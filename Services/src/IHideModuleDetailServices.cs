/*
 * Declares reading, adding and removing hidden-module records. DeleteHideModuleDetails takes no
 * key, so its signature cannot target a single record.
 */
using System;
using System.Collections.Generic;
using DataModel;
using Entities;

namespace Services
{
    public interface IHideModuleDetailServices
    {
        IEnumerable<HideModuleDetailEntity> GetAllHideModuleDetails();
        string CreateHideModuleDetails(HideModuleDetailEntity HideModuleDetailsEntity);
        Boolean DeleteHideModuleDetails();
    }
}
