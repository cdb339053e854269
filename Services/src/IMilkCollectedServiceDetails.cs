/*
 * Declares saving, reading and form loading for milk collection. InsertData takes collected rows,
 * pending bills, and general and account ledger rows beside the header values. The two DataSet
 * methods read back either by voucher key or by sub-module, role, user, type and date.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMilkCollectedServiceDetails
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C14001_MilkCollectedDetailsEntity> lstMilkCollectedDetails,
            List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails,
            List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
        DataSet GetFormLoadMilkCollected(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
