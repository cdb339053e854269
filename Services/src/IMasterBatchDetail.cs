using System;
using System.Collections.Generic;
using System.Linq;
using Entities;

namespace Services
{
    /// <summary>
    /// Contract for master batches, which are looked up by MasterName or by ShortName.
    /// </summary>
    public interface IMasterBatchDetail
    {
        /// <summary>
        /// Retrive Data from MasterBatchDetail based on MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        MasterBatchDetailEntity GetMasterBatchDetailById(string MasterName);


        /// <summary>
        /// Retrive All Records From MasterBatchDetail
        /// </summary>
        /// <returns></returns>
        IEnumerable<MasterBatchDetailEntity> GetAllMasterBatchDetail();


        /// <summary>
        /// Insert New Record into MasterBatchDetail
        /// </summary>
        /// <param name="masterGeneralDetailEntity"></param>
        /// <returns></returns>
        String CreateMasterBatchDetail(MasterBatchDetailEntity masterGeneralDetailEntity);

        /// <summary>
        /// Update Existing Record Based on MasterName in MasterBatchDetail
        /// </summary>
        /// <param name="MasterName"></param>
        /// <param name="masterGeneralDetailEntity"></param>
        /// <returns></returns>
        Boolean UpdateMasterBatchDetail(string MasterName, MasterBatchDetailEntity masterGeneralDetailEntity);


        /// <summary>
        /// Delete Data From MasterBatchDetail Based ON MasterName
        /// </summary>
        /// <param name="MasterName"></param>
        /// <returns></returns>
        Boolean DeleteMasterBatchDetail(string MasterName);

        /// <summary>
        /// This changes only the expiry date, unlike UpdateMasterBatchDetail, which replaces the
        /// whole entity.
        /// </summary>
        Boolean UpdateMasterBatchExpiryDateDetail(string MasterName, DateTime dtExpiryDate);

        /// <summary>
        /// Retrive Data from MasterBatchDetail based on ShortName
        /// </summary>
        /// <param name="ShortName"></param>
        /// <param name="MasterType"></param>
        /// <returns></returns>
        MasterBatchDetailEntity GetMasterBatchDetailByShortName(string ShortName,int MasterType);

        /// <summary>
        /// The list overloads return one bool for the whole batch, so a caller cannot tell which
        /// row failed.
        /// </summary>
        Boolean CreateMasterBatchDetail(List<MasterBatchDetailEntity> lstmasterGeneralDetailEntity);
        /// <summary>
        /// DeletMasterBatchDetail removes the listed rows and not one name, unlike
        /// DeleteMasterBatchDetail.
        /// </summary>
        Boolean DeletMasterBatchDetail(List<MasterBatchDetailEntity> lstmasterGeneralDetailEntity);
    }
}
