/*
 * Backs share closing with the same load, save and read shape as share allocation.
 * GetFormLoadSharesClosing returns a DataSet. InsertData takes closing rows plus payment,
 * transfer, scroll and ledger lists and returns a string. RetriveData takes InsertData's first
 * four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ISharesClosingServiceDetails
    {
        DataSet GetFormLoadSharesClosing(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_ShareClosingDetailsEntity> objShareClosingDetails,
                                        List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<C13001_SharesLedgerDetailsEntity> lstSharesLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Has the same load signature as GetFormLoadSharesClosing, but is named for RD receipts.
        /// </summary>
        DataSet GetFormLoadRDReceipt(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
