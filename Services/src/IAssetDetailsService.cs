/*
 * Declares an InsertData call that carries a general-info record, an asset general record,
 * other-info, transport and summary records, and many entity lists in one argument list, plus
 * RetriveData returning a DataSet.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IAssetDetailsService
    {
        /// <summary>
        /// There are 28 parameters: VNumber and ManuallyVNumber are both ints and the six leading
        /// strings share one type, so swapping those positions still compiles. Each entity and list
        /// parameter has a distinct type, so the compiler catches errors in their order.
        /// </summary>
        string InsertData(String Action, String TransType, String VSeries, int VNumber, String CompanyId, String UpdateCommment, String UserId, int ManuallyVNumber ,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C12001_AssetGeneralDetailsEntity objAssetGeneralDetails,
            List<C12001_AssetInventoryDetailsEntity> lstAssetInventoryDetails, List<C12001_AssetAdditionalDetailsEntity> lstAssetAdditionalDetails,
            List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails,
            List<C10001_Segments_DetailsEntity> lstSegmentsDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails,
            C10001_OtherInfoDetailsEntity objOtherInfoDetails, C12001_TransportDetailsEntity objTransportDetails, 
            List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails, List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails, 
            List<C10001_TaxTableEntity> lstTaxTable, List<C12001_AssetStockLedgerDetailsEntity> lstAssetStockLedgerDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, TransSummeryDetailEntity objTransSummeryDetails,List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails,
            List<MasterDetailEntity> lstMasterDetails, List<C10001_AssignMasterDetailsEntity> lstAssignMasterDetails);

        /// <summary>
        /// Takes only the four keys that lead InsertData's parameter list, without ManuallyVNumber,
        /// and returns untyped DataSet tables.
        /// </summary>
        DataSet RetriveData(String Action, String TransType, String VSeries, int VNumber);

    }
}
