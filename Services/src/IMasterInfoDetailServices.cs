using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for master info rows. One MasterId can have many rows, so reads by id return a
    /// sequence.
    /// </summary>
    public interface IMasterInfoDetailServices
    {
        /// <summary>
        /// Retrive Data from MasterInfoDetail based on MasterId
        /// </summary>
        /// <param name="MasterId"></param>
        /// <returns></returns>
        IEnumerable<MasterInfoDetailEntity> GetMasterInfoDetails(string MasterId);


        /// <summary>
        /// Retrive All Records From MasterInfoDetail
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterInfoDetailEntity> GetAllMasterInfoDetails();


        /// <summary>
        /// Insert New Record into MasterInfoDetail
        /// </summary>
        /// <param name="MasterInfoDetailsEntity"></param>
        /// <returns></returns>
        String CreateMasterInfoDetails(MasterInfoDetailEntity MasterInfoDetailsEntity);


        /// <summary>
        /// Delete Data From MasterInfoDetail Based ON MasterId
        /// </summary>
        /// <returns></returns>
        Boolean DeleteMasterInfoDetails(string MasterId);

        /// <summary>
        /// The list overloads report one bool for the whole list.
        /// </summary>
        Boolean CreateMasterInfoDetails(List<MasterInfoDetailEntity> lstMasterInfoDetailsEntity);

        /// <summary>
        /// This removes the listed rows, while the overload that takes a string removes every row
        /// for that MasterId.
        /// </summary>
        Boolean DeleteMasterInfoDetails(List<MasterInfoDetailEntity> lstMasterInfoDetailsEntity);
    }
    
}
