/*
 * Declares saving, reading and form loading for opening balances, plus a separate dashboard
 * insert. InsertData is the only insert in these contracts that also takes a DateTime. It adds
 * comments, segments, other info, a ledger date and audit status to the balance rows.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IOpeningBalancesService
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, DateTime dt,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<SP10001_OpeningBalanceDetailsEntity> lstOpeningBalanceDetails,
            List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C10001_Comments_DetailsEntity> lstCommentsDetails,
            List<C10001_Segments_DetailsEntity> lstSegmentsDetails, C10001_OtherInfoDetailsEntity objOtherInfoDetails, C13001_LedgerDateEntity objLedgerDate, 
            C10001_AuditStatusDetailsEntity objAuditStatusDetails);

        /// <summary>
        /// Takes a list of DashBoardLedgerAccountEntity with no header values, so it does not use
        /// the voucher key InsertData takes.
        /// </summary>
        string insertDashboardData(List<DashBoardLedgerAccountEntity> lstOpeningBalanceDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        DataSet GetFormLoadOpeningBalances(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
