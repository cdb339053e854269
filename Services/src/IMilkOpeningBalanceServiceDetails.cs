/*
 * Declares saving, reading and form loading for milk opening balances. InsertData takes
 * C10001_OpeningBalanceDetailsEntity rows along with account payments, pending bills, and general
 * and account ledger lists. RetriveData and GetFormLoadMilkOpeningBalance both return a DataSet.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMilkOpeningBalanceServiceDetails
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, 
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C10001_OpeningBalanceDetailsEntity> lstOpeningBalanceDetails,
            List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_BillsPendingDetailsEntity> lstBillsPendingDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
        DataSet GetFormLoadMilkOpeningBalance(int SubModlueId, string RoleId, string UserId, string TransType, string Date);
    }
}
