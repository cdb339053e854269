using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for masters, keyed by an int masterId, unlike the other master services, which use
    /// string keys.
    /// </summary>
    public interface IMasterDetailServices
    {
        /// <summary>
        /// Retrive Data from MasterDetail based on MasterId
        /// </summary>
        /// <param name="masterId"></param>
        /// <returns></returns>
        MasterDetailEntity GetMasterById(int masterId);


        /// <summary>
        /// Retrive All Records From MasterDetail
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterDetailEntity> GetAllMasters();
        /// <summary>
        /// MT filters the masters by master type.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetLoadMastersUSeMT(int MT);

        /// <summary>
        /// Insert New Record into MasterDetail
        /// </summary>
        /// <param name="masterEntity"></param>
        /// <returns></returns>
        int CreateMaster(MasterDetailEntity masterEntity);

        /// <summary>
        /// Update Existing Record Based on MasterId in MasterDetail
        /// </summary>
        /// <param name="masterId"></param>
        /// <param name="masterEntity"></param>
        /// <returns></returns>
        Boolean UpdateMaster(int masterId, MasterDetailEntity masterEntity);


        /// <summary>
        /// Delete Data From MasterDetail Based ON MasterId
        /// </summary>
        /// <param name="masterId"></param>
        /// <returns></returns>
        Boolean DeleteMaster(int masterId);

        /// <summary>
        /// The node id is read by master type, not by a single master.
        /// </summary>
        int getMasterNodeId(int MasterType);
        /// <summary>
        /// AccountTypes selects the masters that are tied to those account types.
        /// GetMasterDetailWithOutAccount takes the same arguments.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetMasterDetailWithAccount(IEnumerable<string> AccountTypes, int MasterType);

        IEnumerable<MasterDetailEntity> GetMasterDetailWithOutAccount(IEnumerable<string> AccountTypes, int MasterType);

        /// <summary>
        /// The two flags choose whether loan types, deposit types or both are included.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetMasterDetailWithLoanAndDepostTypes(bool Loans, bool Deposits, int MasterType);

        /// <summary>
        /// Same as the one above, with sub ledgers added.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetMasterDetailWithLoanAndDepostTypesAndSubLedgers(bool Loans, bool Deposits, int MasterType);
        IEnumerable<MasterDetailEntity> GetMasterDetailWithSubLedgers(int MasterType);

        /// <summary>
        /// AssignMaster is a single string that filters by assignment.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetMasterDetailWithAssignMasters(string AssignMaster, int MasterType);

        IEnumerable<MasterDetailEntity> GetMasterDetailWithMC(int MasterType);

        /// <summary>
        /// This list overload returns a bool and not the new ids that the single CreateMaster gives
        /// back.
        /// </summary>
        Boolean CreateMaster(List<MasterDetailEntity> lstmasterEntity);

        /// <summary>
        /// Returns groups where GetMasterDetailWithAccount returns masters, using the same
        /// arguments.
        /// </summary>
        IEnumerable<MasterDetailEntity> GetMasterGroupDetailWithAccount(IEnumerable<string> AccountTypes, int MasterType);
    }
}
