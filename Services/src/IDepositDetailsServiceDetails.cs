/*
 * Declares the deposit transaction contract. It has one save covering the full deposit record set,
 * a retrieval and a form-load query that return DataSets, and a family of import methods that
 * return strings. Most import methods take only one or two DataTables, while InsertImportData and
 * ImportMilkOpeningLiters also take voucher keys and a PostAccount.
 */
namespace Services
{
    #region Using Directives
    using System.Collections.Generic;
    using Entities;
    #endregion Using Directives

    /// <summary>
    /// Interface for DepositDetailsServiceDetails Services
    /// </summary>
    public interface IDepositDetailsServiceDetails
    {
        /// <summary>
        /// The save receives two account status detail entities of the same type, one named for the
        /// status to record and one for the status to update. Master details, branch assignments
        /// and paid deposit rows come in the same single call.
        /// </summary>
        string InsertData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId,
                                     MasterDetailEntity objMasterDetails,
                                     C10001_GeneralInfoDetailsEntity objGeneralInfoDetails,
                                     C13001_DepositGeneralDetailsEntity objDepositGeneralDetails,
                                     List<C13001_DepositDetailsEntity> lstDepositDetails,
                                     C13001_DepositRenewalDetailsEntity objDepositRenewalDetails,

                                     C13001_DepositNumberDetailsEntity objDepositNumberDetails,
                                     C13001_AssignAccountToCustomerEntity objAssignAccountToCustomer,
                                     List<C10001_PaymentDetailsEntity> lstPaymentDetails,
                                     List<C13001_AccountPaymentDetailsEntity> lstAccountPaymentDetails,
                                     C13001_DepositRenewalAccountDetailsEntity objDepositRenewalAccountDetails,
                                     C13001_DepositInterestPayableDetailsEntity objDepositInterestPayableDetails,
                                     C13001_NomineeDetailsEntity objNomineeDetails,
                                     List<C13001_AccountTransferDetailsEntity> lstAccountTransferDetails,
                                     List<C13001_ScrollDetailsEntity> lstScrollDetails,
                                     List<C13001_AccountLedgerDetailsEntity> lstAccountLedgerDetails,
                                     List<C10001_LedgerDetailsEntity> lstLedgerDetails,
                                     C13001_AccountStatusDetailsEntity objAccountStatusDetails,
                                     C13001_AccountStatusDetailsEntity objUpdateAccountStatusDetails,
                                     List<C13001_DepositPaidDetailsEntity> lstDepositPaidDetails,
                                    List<C10001_AssignBrachesToMastersEntity> lstAssignBrachesToMasters);

        System.Data.DataSet RetriveData(string Action, string TransType, string VSeries, int VNumber);

        /// <summary>
        /// Action is an int here, unlike the string Action of the save and the retrieval. The
        /// filters for date, account type, branch, customer, old account number, member number and
        /// SubModlueId all arrive as strings.
        /// </summary>
        System.Data.DataSet GetFormLoadDeposits(int Action, string RoleId, string UserId, string TransType, string Date, string AccountType, string Branch, string Customer, string OldAccountNo, string MemberNo, string SubModlueId);

        string InsertImportData(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                      string UpdateCommment, string UserId,
                                      string PostAccount,
                                      System.Data.DataTable dtImportData);
        /// <summary>
        /// Has exactly the same parameter list as InsertImportData, so the two differ only by name.
        /// </summary>
        string ImportMilkOpeningLiters(string Action, string TransType, string VSeries, int VNumber, string CompanyId,
                                     string UpdateCommment, string UserId,
                                     string PostAccount,
                                     System.Data.DataTable dtImportData);

        /// <summary>
        /// Takes only an action, a user and a FixDateDetailsEntity, without the voucher keys that
        /// the save uses.
        /// </summary>
        string InsertFixDateDetails(string Action, string UserId, FixDateDetailsEntity objFixDateDetails);

        string ImportOpeningLedgerDetails(System.Data.DataTable dtImportData);

        string ImportDepositPaidLedgers(System.Data.DataTable dtImportData);

        string ImportNomineeDetails(System.Data.DataTable dtImportData);

        string ImportDepositIntAdjustDetails(System.Data.DataTable dtImportData);

        string ImportLoansOpeningBalance(System.Data.DataTable dtImportData);
        string ImportTranslateText(System.Data.DataTable dtImportData);

        string ImportGaurantors(System.Data.DataTable dtImportData);

        /// <summary>
        /// This is the only import that takes two tables, ornament details and an ornament summary,
        /// which are passed together in one call.
        /// </summary>
        string ImportGoldLoanDetails(System.Data.DataTable dtOrnamentDetails,
                                      System.Data.DataTable dtOrnamentsSummeryDetails);
    }
}
