/*
 * Backs transfer entries. GetFormLoadTransferDetails returns a DataSet. InsertData takes transfer
 * rows, comments, ledger, account ledger, scroll and scroll adjust lists plus one audit status
 * entity, and returns a string. RetriveData takes InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ITransferDetailsServiceDetails
    {
        /// <summary>
        /// Like the society receipts InsertData, this one takes no ManuallyVNumber.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_TransferDetailsEntity> lstTransferDetails,
                                        List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, List<SP13001_ScrollAdjustDetailsEntity> lstScrollAdjustDetails, C10001_AuditStatusDetailsEntity lstAuditStatusDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        DataSet GetFormLoadTransferDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
