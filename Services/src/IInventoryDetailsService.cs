/*
 * Declares saving and reading inventory transactions and loading their forms and master lists.
 * InsertData receives a whole transaction at once: the general header, item rows, payments,
 * charges, segments, comments, transport, taxes, stock and ledger lines, bill adjustments and a
 * summary, each as its own entity or list. It also takes ManuallyVNumber next to VNumber, and an
 * InDate. RetriveData reads back by Action, TransType, VSeries and VNumber plus an InDate, so both
 * the save and the read carry a date.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;


namespace Services
{
    public interface IInventoryDetailsService
    {
        /// <summary>
         /// - used for 
         ///   -Insertion of new record 
         /// </summary>
         /// <returns></returns>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
            string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, DateTime InDate, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C12001_InventoryGeneralDetailsEntity objInventoryGeneralDetails, List<C12001_InventoryDetailsEntity> lstInventoryDetails,
         List<C12001_InventoryAdditionalDetailsEntity> lstInventoryAdditionalDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails, List<C10001_Segments_DetailsEntity> lstSegmentsDetails,
                                         List<C10001_Comments_DetailsEntity> lstCommentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, C12001_TransportDetailsEntity objTransportDetails, List<C10001_TowardsBillAdjustedDetailsEntity> lstTowardsBillAdjustedDetails,
            List<C10001_BillPendingAdjustedDetailsEntity> lstBillPendingAdjustedDetails, List<C10001_TaxTableEntity> lstTaxTable, List<C12001_StockLedgerDetailsEntity> lstStockLedgerDetails,
                                                      List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, TransSummeryDetailEntity objTransSummeryDetails
 );

        /// <summary>
        /// - used for 
        ///   -Retrive record 
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="TransType"></param>
        /// <param name="VSeries"></param>
        /// <param name="VNumber"></param>
        /// <param name="InDate"></param>
        /// <returns></returns>
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber, DateTime InDate);

        /// <summary>
        /// Date is a string here, unlike the DateTime InDate used by InsertData and RetriveData.
        /// </summary>
        DataSet GetFormLoadInventoryDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string AccounType);

        /// <summary>
        /// Takes SubModlueId as a string, while GetFormLoadInventoryDetails takes it as an int.
        /// Both accept AccounType.
        /// </summary>
        System.Data.DataSet LoadMastersbasedonTypes(string SubModlueId, string TransType, string AccounType);
    }
}
