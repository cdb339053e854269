/*
 * Declares saving and reading of multiple loan receipts. InsertData takes loan receipt rows,
 * deposits, charge deductions, comments, payments and account payments beside the header values.
 * It also takes general and account ledgers, account transfers and other account rows, every
 * section as a list. RetriveData reads back by Action, TransType, VSeries and VNumber.
 */
using Entities;
using System.Collections.Generic;
using System.Data;

namespace Services
{
    public interface IMultipleLoanReceiptsServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId,
           C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, List<C13001_LoanReceiptDetailsEntity> lstLoanReceiptDetails,
           List<C13001_MultipleDepositDetailsEntity> lstMultipleDepositDetails, List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails,
           List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails,
           List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, 
           List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
           List<C13001_OtherAccountDetailsEntity> lstOtherAccountDetails);
        DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);
    }
}
