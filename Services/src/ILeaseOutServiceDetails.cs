/*
 * Declares three save-and-read pairs, for lease-out, lease-in and depreciation entries, plus a
 * form loader for lease-out. Each Insert takes Action, TransType, VSeries, VNumber, CompanyId,
 * UpdateCommment, UserId and the general info entity before its own details, and returns a string.
 * Each Retrive takes only the first four of those to read a record back.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;


namespace Services
{
    public interface ILeaseOutServiceDetails
    {
        /// <summary>
         /// - used for 
         ///   -Insertion of new record 
         /// </summary>
         /// <returns></returns>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
            string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LeaseOutDetailsEntity objLeaseOutDetails, List<C13001_LeaseOutAssetDetailsEntity> lstLeaseOutAssetDetails,
           List<C13001_LeaseOutStatusEntity> lstLeaseOutStatus, List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails);

        /// <summary>
        /// - used for 
        ///   -Retrive record 
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="TransType"></param>
        /// <param name="VSeries"></param>
        /// <param name="VNumber"></param>
        /// <returns></returns>
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Takes SubModlueId as an int and the date as a string. The returned DataSet's tables are
        /// set by the implementation.
        /// </summary>
        DataSet GetFormLeaseOut(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        // LeaseIn

        string InsertLeaseInData(string Action, string TransType, string VSeries, int VNumber,
           string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
           List<C13001_LeaseInAssetDetailsEntity> lstLeaseInAssetDetails,
          List<C13001_LeaseOutStatusEntity> lstLeaseOutStatus, List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, TransSummeryDetailEntity objTransSummeryDetails);

        /// <summary>
        /// Reads back what InsertLeaseInData saved. That insert reuses C13001_LeaseOutStatusEntity
        /// for its status list, so lease-in and lease-out status rows share one entity type. It is
        /// also the only insert here that takes a TransSummeryDetailEntity.
        /// </summary>
        DataSet RetriveLeaseInData(string Action, string TransType, string VSeries, int VNumber);


        /// <summary>
        /// Depreciation rows and their serial-number rows arrive as two separate lists in the same
        /// call.
        /// </summary>
        string InsertDepreciation(string Action, string TransType, string VSeries, int VNumber,
       string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
      C13001_DepreciationGeneralDetailsEntity objDepreciationGeneralDetails, List<C13001_DepreciationDetailsEntity> lstDepreciationDetails,
    List<C13001_DepreciationSerislNoDetailsEntity> lstDepreciationSerislNoDetails);

        /// <summary>
        /// Keyed by the same four leading values as the other Retrive methods in this interface.
        /// </summary>
        DataSet RetriveDepreciationData(string Action, string TransType, string VSeries, int VNumber);
    }
}
