/*
 * Backs share dividends. GetFormLoadSharesDividend returns a DataSet. InsertData takes one general
 * dividend entity with dividend rows, table rows and account and general ledger lists, and returns
 * a string. RetriveData takes InsertData's first four arguments.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface ISharesDividendServiceDetails
    {
        DataSet GetFormLoadSharesDividend(int SubModlueId, string RoleId, string UserId, string TransType, string Date);

        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, int ManuallyVNumber, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C130001_SharesDividendGeneralDetailsEntity objSharesDividendGeneralDetails, List<C130001_ShareDividendDetailsEntity> lstShareDividendDetails,
                                        List<C130001_ShareDividendTableDetailsEntity> lstShareDividendTableDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails);

        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
