using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for master codes, keyed by MasterName.
    /// </summary>
    public interface IMasterCodeDetailServices
    {
        /// <summary>
        /// Retrive Data from MasterCodeDetail based on MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        MasterCodeDetailEntity GetMasterCodeDetailById(string MasterName);


        /// <summary>
        /// Retrive All Records From MasterCodeDetail
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterCodeDetailEntity> GetAllMasterCodeDetail();


        /// <summary>
        /// Insert New Record into MasterCodeDetail
        /// </summary>
        /// <param name="masterCodeDetailEntity"></param>
        /// <returns></returns>
        String CreateMasterCodeDetail(MasterCodeDetailEntity masterCodeDetailEntity);

        /// <summary>
        /// Update Existing Record Based on MasterName in MasterCodeDetail
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="masterCodeDetailEntity"></param>
        /// <returns></returns>
        Boolean UpdateMasterCodeDetail(string MasterName, MasterCodeDetailEntity masterCodeDetailEntity);


        /// <summary>
        /// Delete Data From MasterCodeDetail Based ON MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        Boolean DeleteMasterCodeDetail(string MasterName);

        /// <summary>
        /// The list overloads return one bool for the whole list, where the single create returns a
        /// string.
        /// </summary>
        Boolean CreateMasterCodeDetail(List<MasterCodeDetailEntity> lstmasterCodeDetailEntity);
        /// <summary>
        /// This removes the listed rows, while the overload that takes a string removes one by
        /// name.
        /// </summary>
        Boolean DeleteMasterCodeDetail(List<MasterCodeDetailEntity> lstmasterCodeDetailEntity);
    }
}
