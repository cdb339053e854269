/*
 * Declares saving and reading loan accounts and loading their forms, plus bulk import, account
 * freeze and unfreeze, and member-detail updates. InsertData takes every part of a loan in one
 * call as single entities and lists: general, EMI, opening, ornaments, mortgages, guarantors,
 * insurance, vehicle, ledgers, installments and more. A caller therefore has to assemble the whole
 * loan before calling. RetriveData reads back by Action, TransType, VSeries and VNumber.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;
using System.Transactions;

namespace Services
{
    public interface ILoansServices
    {
        string InsertData(string Action, string TransType, string VSeries, int VNumber,
          string CompanyId, string UpdateCommment, string UserId, C10001_GeneralInfoDetailsEntity objGeneralInfoDetails, MasterDetailEntity objMasterDetails, C13001_LoanGeneralDetailsEntity objLoanGeneralDetails, C13001_LoanEMIDetailsEntity objLoanEMIDetails, C13001_LoanOpeningDetailsEntity objLoanOpeningDetails, C13001_AssignAccountToCustomerEntity objAssignAccountToCustomer, List<SP13001_LoanDepositDetailsEntity> lstLoanDepositDetails, List<C13001_LoanOrnamentDetailsEntity> lstLoanOrnamentDetails, C13001_LoanOrnamentsSummeryDetailsEntity objLoanOrnamentsSummeryDetails, List<C13001_Loan_MortigageDetailsEntity> lstLoanMortigageDetails, List<C12001_ChargesDeductionsDetailsEntity> lstChargesDeductionsDetails, List<C13001_LoansPaidDetailsEntity> lstLoansPaidDetails, List<C13001_LoanAdditionalAccountsEntity> lstLoanAdditionalAccounts, List<C10001_Comments_DetailsEntity> lstCommentsDetails, List<C13001_GurantorsDetailsEntity> lstGurantorsDetails, List<C13001_DocumentDetailsEntity> lstDocumentDetails, List<C13001_InsuranceDetailsEntity> lstInsuranceDetails, C13001_BoardDetailsEntity objBoardDetails, List<C13001_LoanOtherDetailsEntity> lstLoanOtherDetails, List<C13001_CustomerPropertyDetailsEntity> lstCustomerPropertyDetails, List<C13001_LoanOtherLoanDetailsEntity> lstLoanOtherLoanDetails, List<C13001_LienStatusDetailsEntity> lstLienStatusDetails, List<C10001_PaymentDetailsEntity> lstPaymentDetails, List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails, List<C13001_LoanAddLoanDetailsEntity> lstLoanAddLoanDetails,
          C13001_LoanInsuranceInfoEntity objLoanInsuranceInfo, C13001_LoanVehicleDetailsEntity objLoanVehicleDetails, C13001_SupplierHireDetailsEntity objSupplierHireDetails, List<C13001_PaidHireDetailsEntity> lstPaidHireDetails, List<C10001_LedgerDetailsEntity> lstLedgerDetails, List<C13001_AccountLedgerDetailsEntity> objAccountLedgerDetails, List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails, C13001_AccountStatusDetailsEntity objAccountStatusDetails, List<C13001_ScrollDetailsEntity> lstScrollDetails, C13001_DailyFinanceDetailsEntity objDailyFinanceDetails, C13001_LoanRescheduleDetailsEntity objLoanRescheduleDetails, C13001_LoanSecurityDetailsEntity objLoanSecurityDetails, List<C13001_LoanDrawalDetailsEntity> lstLoanDrawalDetails, List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters, C10001_OrnamentImageEntity objOrnamentImage, C13001_InsuranceHeaderEntity objInsuranceHeader, List<T13001_LoanInstallmentsEntity> LstLoanInstallments);

        /// <summary>
        /// Carries its rows as a DataTable instead of typed entities, with PostAccount as one extra
        /// string. The table's columns must match what the implementation reads.
        /// </summary>
        string InsertImportData(string Action, string TransType, string VSeries, int VNumber,
          string CompanyId, string UpdateCommment, string UserId, string PostAccount, System.Data.DataTable dtImportData);

        /// <summary>
        /// Uses the same four-value key as the Retrive methods of the other voucher-style services.
        /// </summary>
        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Every parameter except SubModlueId is a string, including IsUpdate.
        /// </summary>
        System.Data.DataSet GetFormLoadLoans(int SubModlueId, string RoleId, string UserId, string TransType, string Date, string LoanType, string Branch, string Customer, string MemberNo, string IsUpdate);
        /// <summary>
        /// SaveAccountfreezandUnfreez and GetAccountfreezandUnfreez take the same four strings, so
        /// one set of values serves both the save and the read.
        /// </summary>
        string SaveAccountfreezandUnfreez(string Action, string AccountNo, string Type, string UserId);
        System.Data.DataSet GetAccountfreezandUnfreez(string Action, string AccountNo, string Type, string UserId);
        /// <summary>
        /// Takes no Action, UserId or CompanyId, unlike every other write method in this interface.
        /// </summary>
        string UpdateDirectors(string MemberShipNo, string Director);
        /// <summary>
        /// Shares InsertImportData's leading parameters up to and including PostAccount, then adds
        /// Name and OldAccountNo.
        /// </summary>
        string UpdateLoansMemberNoAndName(string Action, string TransType, string VSeries, int VNumber, string CompanyId, string UpdateCommment, string UserId, string PostAccount, string Name, string OldAccountNo);
    }
}
