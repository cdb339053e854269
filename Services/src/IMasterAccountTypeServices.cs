using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for master account types, keyed by a string masterId.
    /// </summary>
    public interface IMasterAccountTypeServices
    {
        /// <summary>
        /// Retrive Data from MasterAccountType based on MasterId
        /// </summary>
        /// <param name="masterId"></param>
        /// <returns></returns>
        MasterAccountTypeEntity GetMasterAccountTypeById(string masterId);

        /// <summary>
        /// Retrive All Records From MasterAccountType
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterAccountTypeEntity> GetAllMasterAccountTypes();

        /// <summary>
        /// Insert New Record into MasterAccountType
        /// </summary>
        /// <param name="masterAccountTypeEntity"></param>
        /// <returns></returns>
        string CreateMasterAccountType(MasterAccountTypeEntity masterAccountTypeEntity);

        /// <summary>
        /// Update Existing Record Based on MasterId in MasterAccountType
        /// </summary>
        /// <param name="masterId"></param>
        /// <param name="masterEntity"></param>
        /// <returns></returns>
        Boolean UpdateMasterAccountType(string masterId, MasterAccountTypeEntity masterEntity);

        /// <summary>
        /// Delete Data From MasterAccountType Based ON MasterId
        /// </summary>
        /// <param name="masterId"></param>
        /// <returns></returns>
        Boolean DeleteMasterAccountType(string masterId);

        /// <summary>
        /// This list overload writes many rows in one call and returns only a bool, with no per-row
        /// id.
        /// </summary>
        Boolean CreateMasterAccountType(List<MasterAccountTypeEntity> lstmasterAccountTypeEntity);
    }
}
