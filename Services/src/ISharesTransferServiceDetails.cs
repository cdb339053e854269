/*
 * Backs share transfers. GetFormLoadShareTransfer returns a DataSet. InsertData takes one transfer
 * entity with share ledger and general ledger lists and returns a string. RetriveData takes
 * InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ISharesTransferServiceDetails
    {
        DataSet GetFormLoadShareTransfer(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_ShareTransferDetailsEntity objShareTransferDetails, List<C13001_SharesLedgerDetailsEntity> objSharesLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
