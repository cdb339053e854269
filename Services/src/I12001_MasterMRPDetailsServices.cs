/*
 * Declares the contract for master MRP rows, read or deleted by a master id string and created
 * singly or as a list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I12001_MasterMRPDetailsServices
    {
        IEnumerable<C12001_MasterMRPDetailsEntity> GetMasterMRPDetails(string MasterId);
        IEnumerable<C12001_MasterMRPDetailsEntity> GetAllMasterMRPDetails();
        string CreateMasterMRPDetails(C12001_MasterMRPDetailsEntity MasterMRPEntity);
        bool DeleteMasterMRPDetails(string MasterId);
        bool CreateMasterMRPDetails(List<C12001_MasterMRPDetailsEntity> lstMasterMRPEntity);
        /// <summary>
        /// This delete overload takes the entity list rather than the master id.
        /// </summary>
        bool DeleteMasterMRPDetails(List<C12001_MasterMRPDetailsEntity> lstMasterMRPEntity);
    }
}
