/*
 * Backs a share allocation screen. The GetFormLoad members return a DataSet for a sub-module,
 * role, user, transaction type and date string. InsertData saves one transaction with its
 * membership, share ledger and linked detail lists and returns a string. RetriveData takes
 * InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IShareAllocationServiceDetails
    {
        DataSet GetFormLoadShareAllocation(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        /// <summary>
        /// Takes the same arguments as GetFormLoadShareAllocation, but is named for societies
        /// receipts and payments.
        /// </summary>
        DataSet GetFormLoadSocietiesReceiptsAndPayments(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, SPC130001_MemberShipDetailsEntity objMemberShipDetails, C13001_SharesLedgerDetailsEntity objSharesLedgerDetails,
                                        List<C13001_ScrollDetailsEntity> lstScrollDetails, List<TranslateTextDetailsEntity> lstTranslateTextDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
