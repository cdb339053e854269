/*
 * Declares InsertData, which takes a general-info record, an other-info record, lists of BRS,
 * comment, ledger and bills-pending entities, and an InDate, plus two methods that return a
 * DataSet.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IBankReconciliationServiceDetails
    {
        /// <summary>
        /// objBillsPendingDetails is a List despite its obj prefix, and the six leading string
        /// parameters can be swapped without a compile error.
        /// </summary>
        string InsertData(String Action, String TransType, String VSeries, int VNumber, String CompanyId, String UpdateCommment, String UserId, DateTime InDate, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C10001_BRSDetailsEntity> lstBRSDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C10001_BillsPendingDetailsEntity> objBillsPendingDetails);
        DataSet RetriveData(String Action, String TransType, String VSeries, int VNumber, DateTime InDate);
        /// <summary>
        /// Unlike InsertData and RetriveData, this form-load query takes no voucher keys, only
        /// RoleId, UserId and TransType.
        /// </summary>
        DataSet GetFormLoadBankReconciliation(String RoleId, String UserId, String TransType);

    }
}
