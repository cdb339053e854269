/*
 * Declares saving and reading loan receipts and loading their form. InsertData takes one receipt
 * entity with its payment, account payment, ledger, account ledger, transfer, scroll and
 * adjustment lists, plus a ledger-date object and an import-adjustment object, all in one call
 * that returns a string. RetriveData reads back by Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;


namespace Services
{
    public interface ILoanReceiptsServiceDetails
    {
        /// <summary>
         /// - used for 
         ///   -Insertion of new record 
         /// </summary>
         /// <returns></returns>
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
            string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
            C13001_LoanReceiptDetailsEntity lstLoanReceiptDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
            List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
            List<C13001_ScrollDetailsEntity> lstScrollDetails, List<C13001_LoanreceiptsAdjustedDetailsEntity> lstLoanreceiptsAdjustedDetails, C13001_LedgerDateEntity objLedgerDate,
            SPC13001_ImportReceiptAdjustedDetailsEntity objImportReceiptAdjustedDetails
            );

        /// <summary>
        /// - used for 
        ///   -Retrive record 
        /// </summary>
        /// <param name="Action"></param>
        /// <param name="TransType"></param>
        /// <param name="VSeries"></param>
        /// <param name="VNumber"></param>
        /// <returns></returns>
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Shares the leading parameters of the other form loaders and adds LoanType. The date is a
        /// string.
        /// </summary>
        DataSet GetFormLoadLoanReceiptDetails(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType);
    }
}
