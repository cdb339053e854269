/*
 * Declares InsertData, which takes a general-info record, an account-closing record and lists of
 * payment, ledger, transfer and scroll entities in one call, plus two methods that return a
 * DataSet.
 */
using Entities;
using System;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IAccountClosingServices
    {
        /// <summary>
        /// Action, TransType, VSeries, CompanyId, UpdateCommment and UserId are all strings, so a
        /// positional mix-up still compiles; named arguments guard against it.
        /// </summary>
        string InsertData(String Action, String TransType, String VSeries, int VNumber, String CompanyId, String UpdateCommment, String UserId,
            C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, C13001_AccountClosingdDetailsEntity objAccountClosingdDetails,
            List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
            List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails);

        /// <summary>
        /// Takes the same four leading parameters as InsertData; the DataSet it returns holds
        /// untyped tables, so callers must know the table and column layout.
        /// </summary>
        DataSet RetriveData(String Action, String TransType, String VSeries, int VNumber);
        DataSet GetFormLoadAccountClosing(int SubModlueId, String RoleId, String UserId, String TransType,
            String Date, String Branch, String AccountType, String AccountNo, String Customer);

    }
}
