using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for general masters, keyed by MasterName and also found by ShortName with master
    /// type.
    /// </summary>
    public interface IMasterGeneralDetailServices
    {
        /// <summary>
        /// Retrive Data from MasterGeneralDetail based on MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        MasterGeneralDetailEntity GetMasterGeneralDetailById(string MasterName);


        /// <summary>
        /// Retrive All Records From MasterGeneralDetail
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterGeneralDetailEntity> GetAllMasterGeneralDetail();


        /// <summary>
        /// Insert New Record into MasterGeneralDetail
        /// </summary>
        /// <param name="masterGeneralDetailEntity"></param>
        /// <returns></returns>
        String CreateMasterGeneralDetail(MasterGeneralDetailEntity masterGeneralDetailEntity);

        /// <summary>
        /// Update Existing Record Based on MasterName in MasterGeneralDetail
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="masterGeneralDetailEntity"></param>
        /// <returns></returns>
        Boolean UpdateMasterGeneralDetail(string MasterName, MasterGeneralDetailEntity masterGeneralDetailEntity);


        /// <summary>
        /// Delete Data From MasterGeneralDetail Based ON MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        Boolean DeleteMasterGeneralDetail(string MasterName);

        /// <summary>
        /// Retrive Data from MasterGeneralDetail based on ShortName
        /// </summary>
        /// <param name="ShortName"></param>
        /// <param name="MasterType"></param>
        /// <returns></returns>
        MasterGeneralDetailEntity GetMasterGeneralDetailByShortName(string ShortName, int MasterType);

        /// <summary>
        /// The list overloads report one bool for the whole list.
        /// </summary>
        Boolean CreateMasterGeneralDetail(List<MasterGeneralDetailEntity> lstmasterGeneralDetailEntity);
        /// <summary>
        /// This removes the listed rows, while the overload that takes a string removes one by
        /// name.
        /// </summary>
        Boolean DeleteMasterGeneralDetail(List<MasterGeneralDetailEntity> lstmasterGeneralDetailEntity);

        /// <summary>
        /// This changes only the description of the row picked out by MasterId and ShortName.
        /// </summary>
        Boolean UpdateDescription(string MasterId, string ShortName, string Description);
    }
}
