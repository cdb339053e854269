/*
 * Declares the contract for general administrative and accounting work: member lookups, menu and
 * dashboard loading, form and SMS configuration, login setup, user roles and users, vouchers,
 * financial years and provision postings. Read methods take plain strings and return untyped
 * DataSets, so the table and column layout comes from the implementation, not from this interface.
 * Many write methods take a GeneralHeaderEntity plus one or more entity lists, so callers build
 * the header and its child rows together and pass them in one call.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface IGeneralServiceDetails
    {
        /// <summary>
        /// Returns a string, so whatever result the implementation reports reaches the caller as
        /// text rather than as a count or flag.
        /// </summary>
        string DeleteLedgerTable(string TransId);
        /// <summary>
        /// The lookups from here through GetMilkData each take a member-number string.
        /// GetAccountDetailsData also takes a name, and
        /// GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo accepts either a member or
        /// an account number in its one parameter.
        /// </summary>
        System.Data.DataSet GetMemberNoData(string MemberNo);
        System.Data.DataSet GetMemberNoGridBalance(string MemberNo);
        System.Data.DataSet GetMemberNamebasedonMemberNo(string MemberNo);
        System.Data.DataSet GetAccountDetailsData(string MemberName, string MemberNo);
        System.Data.DataSet GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo(string MemberNoORAccountNo);
        System.Data.DataSet GetMilkData(string MemberNo);
        System.Data.DataSet LoadAccountNos(string MemberNo);
        /// <summary>
        /// RoleId and ModuleIds are single strings, so several module ids have to be packed into
        /// one string in whatever format the implementation parses.
        /// </summary>
        System.Data.DataSet LoadMenuDetails(string RoleId, string ModuleIds);
        /// <summary>
        /// Date is a string, not a DateTime, so its text format has to match what the
        /// implementation expects.
        /// </summary>
        System.Data.DataSet LoadDashBoardDetails(string RoleID, string UserId, string Date, string Type);
        System.Data.DataSet LoadMainMenuData(string RoleId, string UserId, string Date);

        /// <summary>
        /// The three feature configuration methods share an Action string. Only the insert takes
        /// rows, as a DataTable; Get and Update take nothing but the Action.
        /// </summary>
        string InsertFeatureConfigarationDetails(System.Data.DataTable dtFM, string Action);
        DataSet GetFeatureConfigarationDetails(string Action);
        string UpdateFeatureConfigarationDetails(string Action);

        /// <summary>
        /// Each kind of form setting (rename, hide, read-only, required field, translated text)
        /// arrives as its own list, so one call saves them all together.
        /// RetriveFormConfigurationDetails reads them back with the same Action, TransType and
        /// UserId.
        /// </summary>
        string InsertFormConfigurationDetails(string Action, string TransType, string UserId,
            List<ComponentRenameDetailEntity> objComponentRenameDetails,
            List<ComponentHideStatusDetailEntity> objComponentHideStatusDetails,
            List<ComponentReadOnlyStatusDetailsEntity> objComponentReadOnlyStatusDetails,
            List<ComponentRequiredFieldStatusDetailsEntity> objComponentRequiredFieldStatusDetails,
            List<TranslateTextDetailsEntity> objTranslateTextDetails);
        DataSet RetriveFormConfigurationDetails(string Action, string TransType, string UserId);
        /// <summary>
        /// The SMS transaction pair and the SMS report pair follow the same pattern: the insert
        /// takes the key strings plus a detail list, and the matching Retrive takes the same key
        /// strings without the list.
        /// </summary>
        string InsertSMSTransactionDetails(string Action, string TransType, string UserId, string MessageType, List<C10001_SMSTransactionDetailsEntity> objSMSTransactionDetails);
        System.Data.DataSet RetriveSMSTransactionDetails(string Action, string TransType, string UserId, string MessageType);
        string InsertSMSReportsDetails(string Action, string ReportName, string ReportType, string UserId, string MessageType, List<C10001_SMSReportsDetailsEntity> objSMSReportsDetails);
        System.Data.DataSet RetriveSMSReportsDetails(string Action, string ReportName, string ReportType, string UserId, string MessageType);

        /// <summary>
        /// Each script step is passed as its own string parameter, and this variant also takes
        /// ReleaseNo. The parameter names mirror the per-step methods of IGeneralServices.
        /// </summary>
        System.Data.DataSet CheckModifyLoginDetails(String ReleaseNo, String DropFunctions, String CreateTables, String DropStoredProcedures, String DropUserDefinedTypes, String CreateUserDefinedTypes, String CreateStoredProcedures, String CreateLoginDefualtValues);
        /// <summary>
        /// Same step parameters as CheckModifyLoginDetails, but without ReleaseNo and with
        /// CreateDefualtValues in place of CreateLoginDefualtValues.
        /// </summary>
        System.Data.DataSet CreateLoginDetails(String DropFunctions, String CreateTables, String DropStoredProcedures, String DropUserDefinedTypes, String CreateUserDefinedTypes, String CreateStoredProcedures, String CreateDefualtValues);
        /// <summary>
        /// Both this method and GetMainMenuDetails take a CheckLoginUserDetailsEntity, so a caller
        /// can reuse one populated object for the login check and the menu load.
        /// </summary>
        System.Data.DataSet CheckLoginDetails(CheckLoginUserDetailsEntity objCLUDE);
        System.Data.DataSet GetMainMenuDetails(CheckLoginUserDetailsEntity objCLUDE);


        /// <summary>
        /// Among the IorU methods, this is the only one that returns a string and the only one that
        /// takes just a list, with no header object.
        /// </summary>
        string IorUExportToCloudDetails(List<C13001_ExportToCloudDetailsEntity> objECDE);
        /// <summary>
        /// Overloaded: this form saves the role together with its module, right and alert lists,
        /// while the next form takes only the role entity. An implementation must provide both.
        /// </summary>
        System.Data.DataSet IorUUserRoleDetails(UserRoleDetailsEntity objURDE, List<UseRoleModuleDetailEntity> objURMSE, List<UseRoleRightDetailEntity> objURRDE, List<UserRoleAlertDetailEntity> objURADE);
        System.Data.DataSet IorUUserRoleDetails(UserRoleDetailsEntity objURDE);
        /// <summary>
        /// Same overload split as IorUUserRoleDetails: the full form carries role, number and
        /// active-status lists, and the short form carries only the user entity.
        /// </summary>
        System.Data.DataSet IorUUsersDetails(UserDetailsEntity objURDE, List<USerAssignRoleDetailEntity> objURMSE, List<UserAssignNumberEntity> objURRDE, List<USerAssignActiveStatusDetailEntity> objURADE);
        System.Data.DataSet IorUUsersDetails(UserDetailsEntity objURDE);
        System.Data.DataSet IorUMenuRenameDetails(GeneralHeaderEntity objGH, List<C10001_MenuRenameDetailsEntity> objMRD);
        System.Data.DataSet IorUVoucherSeriesConfigurations(GeneralHeaderEntity objGH, List<VoucherSeriesDetailEntity> objVSD, List<MultiVoucherSeryEntity> objMVSD);

        /// <summary>
        /// Every IorU method from here to the end takes a GeneralHeaderEntity first, followed by
        /// its own detail entities.
        /// </summary>
        System.Data.DataSet IorUFinacialYearDetails(GeneralHeaderEntity objGH, List<FinancialYearDetailEntity> objFYD);
        /// <summary>
        /// Takes the general info, ledger lines, transfer rows and a summary entity together, so
        /// the ledger side and the transfer side arrive in one call.
        /// </summary>
        System.Data.DataSet IorUPLTransferDetails(GeneralHeaderEntity objGH, C10001_GeneralInfoDetailsEntity objGIDE, List<C10001_LedgerDetailsEntity> objLDE, List<C10001_PLTransferDetailsEntity> objPLTDE, TransSummeryDetailEntity objTSDE);
        /// <summary>
        /// Takes only the header, so any choice of which vouchers to act on has to travel inside
        /// GeneralHeaderEntity.
        /// </summary>
        System.Data.DataSet IorUVerifyVouchers(GeneralHeaderEntity objGH);
        System.Data.DataSet IorUPLOpeningBalance(GeneralHeaderEntity objGH, C10001_GeneralInfoDetailsEntity objGIDE, List<C10001_LedgerDetailsEntity> objLDE, TransSummeryDetailEntity objTSDE);
        DataSet IorUSMSAPIConfiguration(GeneralHeaderEntity objGH);

        DataSet IorUAlerts(GeneralHeaderEntity objGH, List<UserRoleAlertDetailEntity> objFYD);
        System.Data.DataSet IorUConfigarationLanguageValues(GeneralHeaderEntity objGH, List<TranslateTextDetailsEntity> objFYD);

        /// <summary>
        /// This method and the four provision methods after it have the same shape: a header plus a
        /// typed list. They differ only in the list's element type.
        /// </summary>
        DataSet IorUAssetsOpeningDetails(GeneralHeaderEntity objGH, List<C13001_AssetsOpeningDetailsEntity> objFYD);
        DataSet IorUNPAProvisionsDetails(GeneralHeaderEntity objGH, List<C13001_NPAProvisionsEntity> objFYD);
        DataSet IorUDebtorProvisionsDetails(GeneralHeaderEntity objGH, List<C13001_DebtorProvisionsEntity> objFYD);
        DataSet IorUInterestReceivableProvisionDetails(GeneralHeaderEntity objGH, List<C13001_InterestReceivableProvisionEntity> objFYD);
        DataSet IorUInterestPayableProvisionDetails(GeneralHeaderEntity objGH, List<C13001_InterestPayableProvisionEntity> objFYD);

        /// <summary>
        /// These two follow the same header-plus-list shape as the provision methods above.
        /// </summary>
        DataSet IorUWeightedAssetsRisk(GeneralHeaderEntity objGH, List<C13001_WeightedAssetsRiskEntity> objFYD);
        DataSet IorUFMAssignDefaults(GeneralHeaderEntity objGH, List<FMAssignDefaultsEntity> objFYD);
    }
}
