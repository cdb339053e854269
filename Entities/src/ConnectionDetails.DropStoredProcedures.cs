/*
 * Builds, as text only, a batch that removes a fixed list of stored procedures one at a time, each
 * behind its own existence test. The method keeps no state between calls: every call fills a fresh
 * local StringBuilder and hands the finished text to the caller, who picks the connection, the
 * database and the moment to run it. The text fits the nvarchar(max) @DropStoredProcedures
 * parameter of the procedure that CreateDefualtValues creates. There it would run inside that
 * procedure's transaction, after @CreateTables and before @DropUserDefinedTypes.
 */
namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// Returns the script text only and runs nothing, so the caller decides the connection and
        /// when it runs. Every call builds the same non-empty script of one guarded DROP PROC per
        /// line, so running it on a database that has none, some or all of these procedures leaves
        /// none of them behind without raising an error.
        /// </summary>
        public static string DropStoredProcedures()
        {
            // All statements go into one batch and need no GO separators. Unlike CREATE PROCEDURE,
            // DROP PROCEDURE does not have to be the first statement in a batch, so these can run
            // back to back in a single command.
            System.Text.StringBuilder strDropStoredProcedures = new System.Text.StringBuilder();
            // Each name is unqualified, so both OBJECT_ID and DROP PROC resolve it against the
            // executing login's default schema. A procedure of the same name kept under another
            // schema is neither found nor dropped.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_UpdateDirectors') IS NOT NULL BEGIN DROP PROC Sp_UpdateDirectors END ");
            // The order of the drops carries no dependency. SQL Server lets a procedure be dropped
            // while other procedures still call it, because those names are looked up only when
            // the calling procedure runs. Lines can be added, moved or removed in any order.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_AccountfreezandUnfreez') IS NOT NULL BEGIN DROP PROC Sp_AccountfreezandUnfreez END ");
            // To cover a new procedure, append a line in this same form with the name written
            // identically in both places. A name that differs from the database object, even in
            // spelling or, under a case-sensitive collation, in letter case, makes OBJECT_ID
            // return NULL, and the old procedure survives.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_StudentRegistration') IS NOT NULL BEGIN DROP PROC IURD_SP_StudentRegistration END ");
            // OBJECT_ID is called here with no object type, so the test is true for any
            // schema-scoped object of this name, such as a table, view or function, not only a
            // procedure. The guard covers a missing name but not a name held by another kind of
            // object; in that case DROP PROC runs and the server raises an error. Each name in
            // this list must belong to a procedure or to nothing.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadStudentRegistration') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadStudentRegistration END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadStudentOpeningBalance') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadStudentOpeningBalance END ");
            // OBJECT_ID returns NULL for an object the executing login has no permission to see,
            // so for such a login the line is skipped silently and the procedure survives. When
            // the object is visible but the login lacks the rights to drop it, DROP PROC raises a
            // permission error instead.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_StudentOpeningBalance') IS NOT NULL BEGIN DROP PROC IURD_SP_StudentOpeningBalance END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadLoanApplication') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadLoanApplication END ");
            // Neither OBJECT_ID nor DROP PROC names a database, and the script contains no USE
            // statement, so every line acts on the connection's current database. The caller has
            // to switch to the target company database before running the text, or the procedures
            // of whatever database is current are the ones removed.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LoanApplicationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LoanApplicationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LoanDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LoanDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetBillPendingDetails') IS NOT NULL BEGIN DROP PROC sp_GetBillPendingDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetOBDetails') IS NOT NULL BEGIN DROP PROC sp_GetOBDetails END ");
            // The batch compiles even where none of these procedures exist. A name in DROP PROC is
            // resolved only when that statement runs, and here it runs only after OBJECT_ID has
            // found the object.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetReceiptsDetails') IS NOT NULL BEGIN DROP PROC sp_GetReceiptsDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AccountClosingDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AccountClosingDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MultipleLoanReceipts') IS NOT NULL BEGIN DROP PROC IURD_SP_MultipleLoanReceipts END ");
            // A failing drop raises an error that the caller sees. Whether the remaining lines
            // still run depends on the session. With XACT_ABORT ON, as set in the procedure that
            // CreateDefualtValues creates, the first error ends the run and its transaction is
            // rolled back, so no drop from that run is kept.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_InventoryDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_InventoryDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AssigExecutives') IS NOT NULL BEGIN DROP PROC IURD_SP_AssigExecutives END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AdditionalSharesDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AdditionalSharesDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AdditionalCharges') IS NOT NULL BEGIN DROP PROC IURD_SP_AdditionalCharges END ");
            // If types are dropped after this script, as @DropUserDefinedTypes is in that
            // procedure, every procedure that takes a user-defined type as a parameter must be
            // listed here. SQL Server refuses to drop a type that a procedure still references, so
            // a missing line shows up as a failure in the type step, not here.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DashBoardLedgerAccounts') IS NOT NULL BEGIN DROP PROC IURD_SP_DashBoardLedgerAccounts END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AssetInventoryDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AssetInventoryDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadInventory') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadInventory END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_JournalDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_JournalDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_GeneralRecAndPay') IS NOT NULL BEGIN DROP PROC IURD_SP_GeneralRecAndPay END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MilkCollectedDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_MilkCollectedDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MilkOpeningBalanceDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_MilkOpeningBalanceDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MilInterestCalculationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_MilInterestCalculationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MilkRecoveryDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_MilkRecoveryDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DepositDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_DepositDetails END ");
            // DROP PROCEDURE is transactional in SQL Server. When this text runs inside an open
            // transaction that is later rolled back, every procedure it dropped comes back as it
            // was, so a failed release leaves the old procedures in place rather than a partial
            // set.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportDepositDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportDepositDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportMemberShipDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportMemberShipDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportLoanDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportLoanDetails END ");
            // A drop needs a schema-modification lock on the procedure. A call to it still running
            // on another connection makes this line wait until that call ends, and every later
            // line in the batch waits with it.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMemberNamebasedonMemberNo') IS NOT NULL BEGIN DROP PROC Sp_GetMemberNamebasedonMemberNo END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_FixDateDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_FixDateDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_NoticeDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_NoticeDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadLoanReceipts') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadLoanReceipts END ");
            // Listing a name twice does no harm, because the first line removes the procedure and
            // the second finds nothing and skips. Removing a line leaves that procedure untouched,
            // and a later CREATE PROCEDURE for the same name then fails because the object already
            // exists.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_LoadMastersbasedonTypes') IS NOT NULL BEGIN DROP PROC sp_LoadMastersbasedonTypes END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DebitAndCreditNote') IS NOT NULL BEGIN DROP PROC IURD_SP_DebitAndCreditNote END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_BankReconciliation') IS NOT NULL BEGIN DROP PROC IURD_SP_BankReconciliation END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ContraDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ContraDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PassBookPrintSettings') IS NOT NULL BEGIN DROP PROC IURD_SP_PassBookPrintSettings END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadLockerAllotment') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadLockerAllotment END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadLockerAccess') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadLockerAccess END ");
            // All names here are plain identifiers and need no brackets. A new name that contains
            // a space, a dot or a reserved word must be written in square brackets in the DROP
            // PROC part. OBJECT_ID accepts the same bracketed form, so both parts can still be
            // written identically.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SocReceiptsAndPayments') IS NOT NULL BEGIN DROP PROC IURD_SP_SocReceiptsAndPayments END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_TransfersDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_TransfersDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SerialNoDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_SerialNoDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadGeneralRecPay') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadGeneralRecPay END ");
            // Both this procedure and Sp_GetMemberNoGridBalance are dropped separately, because a
            // DROP for one name never affects another object whose name only shares a prefix.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMemberNoGridBalanceNew') IS NOT NULL BEGIN DROP PROC Sp_GetMemberNoGridBalanceNew END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LeaseOutDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LeaseOutDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LeaseInDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LeaseInDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMemberNoGridBalance') IS NOT NULL BEGIN DROP PROC Sp_GetMemberNoGridBalance END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMemberNoData') IS NOT NULL BEGIN DROP PROC Sp_GetMemberNoData END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetAccountDetailsData') IS NOT NULL BEGIN DROP PROC Sp_GetAccountDetailsData END ");
            // SQL Server identifiers are at most 128 characters. This name, the longest in the
            // list, stays within that limit, and any new line must do the same.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo') IS NOT NULL BEGIN DROP PROC Sp_GetMemberNameAndOpenDateAndBranchBasedonAccountnoORMemberNo END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_InterestCalculationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_InterestCalculationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_UpdateLoansMemberNoAndName') IS NOT NULL BEGIN DROP PROC Sp_UpdateLoansMemberNoAndName END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DepreciationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_DepreciationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ShareTransfersDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ShareTransfersDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ShareClosingDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ShareClosingDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ShareDividendDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ShareDividendDetails END ");
            // Permissions granted on a procedure are removed with it. After the matching create
            // script has run, any GRANT EXECUTE that applied to the old procedure has to be issued
            // again, or callers that relied on it are refused.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportLoansOpeningBalance') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportLoansOpeningBalance END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_GetMilkData') IS NOT NULL BEGIN DROP PROC Sp_GetMilkData END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MeetingMinutes') IS NOT NULL BEGIN DROP PROC IURD_SP_MeetingMinutes END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Sp_LoadAccountNos') IS NOT NULL BEGIN DROP PROC Sp_LoadAccountNos END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SetCreditLimitDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_SetCreditLimitDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LoanBorrowingDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LoanBorrowingDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportNidhiCustomerOpeningLiters') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportNidhiCustomerOpeningLiters END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LockerReceiptDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LockerReceiptDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LockerAccessDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LockerAccessDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LockerAllotment') IS NOT NULL BEGIN DROP PROC IURD_SP_LockerAllotment END ");
            // Dropping a procedure also removes its cached execution plans, so the first call to
            // the recreated procedure compiles afresh. Tables, rows and other data the procedure
            // used are not touched by a drop; only the definition goes.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetMenuDetails') IS NOT NULL BEGIN DROP PROC sp_GetMenuDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetLoadDashBordDetails') IS NOT NULL BEGIN DROP PROC sp_GetLoadDashBordDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetLoadMainMenuData') IS NOT NULL BEGIN DROP PROC sp_GetLoadMainMenuData END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadLoans') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadLoans END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_MemberShipDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_MemberShipDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportOpeningLedgerDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportOpeningLedgerDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CreditApprovalDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CreditApprovalDetails END ");
            // Each BEGIN and END pair wraps a single statement and is not needed for one DROP. It
            // lets further statements be added under the same existence test without changing what
            // the IF governs.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_FeatureConfigarationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_FeatureConfigarationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLeaseOut') IS NOT NULL BEGIN DROP PROC sp_GetFormLeaseOut END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportDepositPaidLedgers') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportDepositPaidLedgers END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportGaurantors') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportGaurantors END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportTranslateText') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportTranslateText END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportGoldLoanDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportGoldLoanDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportVehicleLoanDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportVehicleLoanDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportLoanDepositDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportLoanDepositDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportMortigageDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportMortigageDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportLoanInsuranceInfo') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportLoanInsuranceInfo END ");
            // The drops only remove definitions, and nothing here checks that a procedure is
            // created again later. A name dropped here and never recreated leaves every caller of
            // it failing at run time with the server's could-not-find-procedure error.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PassBookPrint') IS NOT NULL BEGIN DROP PROC IURD_SP_PassBookPrint END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadMilkCollected') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadMilkCollected END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadNidhiOpeningBalance') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadNidhiOpeningBalance END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadMilkInterestCalculation') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadMilkInterestCalculation END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadMilkRecovery') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadMilkRecovery END ");
            // These names are used exactly as the procedures are named in the database. Changing
            // the spelling here, without changing the procedure that creates them, would stop this
            // line from matching.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadSahreAllocation') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadSahreAllocation END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadSahreTransfer') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadSahreTransfer END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadSahreDivedend') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadSahreDivedend END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadSahreClosing') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadSahreClosing END ");
            // A procedure of this name in another database on the same server is never reached,
            // because a one-part name cannot refer outside the current database. Each company
            // database has to receive this script on its own.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadPigmy') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadPigmy END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadAccountClosing') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadAccountClosing END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadDeposits') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadDeposits END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadInterestCalculations') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadInterestCalculations END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadSocietiesReceiptsAndPayments') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadSocietiesReceiptsAndPayments END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LoanReceipts') IS NOT NULL BEGIN DROP PROC IURD_SP_LoanReceipts END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadOpeningBalances') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadOpeningBalances END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadTransfersDetails') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadTransfersDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadAdditionalCharges') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadAdditionalCharges END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportNomineeDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportNomineeDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ImportDepositIntAdjustDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ImportDepositIntAdjustDetails END ");
            // Numbered procedures created with a ;n suffix share one name. A single DROP PROC on
            // that name removes every number in the group, so one line here covers them all.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetReportTypeLoad') IS NOT NULL BEGIN DROP PROC sp_GetReportTypeLoad END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadMemberShipRegistration') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadMemberShipRegistration END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetReportLoad') IS NOT NULL BEGIN DROP PROC sp_GetReportLoad END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetOpeningBlanceReport') IS NOT NULL BEGIN DROP PROC sp_GetOpeningBlanceReport END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AddFormulaColumns') IS NOT NULL BEGIN DROP PROC IURD_SP_AddFormulaColumns END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ReportConfigurationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ReportConfigurationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ReportTypeDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ReportTypeDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetDuesListReport') IS NOT NULL BEGIN DROP PROC sp_GetDuesListReport END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetDuesListRenewalReport') IS NOT NULL BEGIN DROP PROC sp_GetDuesListRenewalReport END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_FromConfigurationDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_FromConfigurationDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SMSTransactionDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_SMSTransactionDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SMSReportsDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_SMSReportsDetails END ");
            // Extended properties, signatures and module settings such as EXECUTE AS belong to the
            // procedure and go with the drop. Only what the create script sets again comes back.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('SP_GetMasterDetails') IS NOT NULL BEGIN DROP PROC SP_GetMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AccountMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AccountMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_BranchesMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_BranchesMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_StatesMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_StatesMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DISTRICTSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_DISTRICTSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CITIESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CITIESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_TALUKAMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_TALUKAMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CURRENCIESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CURRENCIESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_EXECUTIVESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_EXECUTIVESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_TAXRATESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_TAXRATESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_HSNSANCODESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_HSNSANCODESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_HSNCategoriesMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_HSNCategoriesMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CATEGORIESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CATEGORIESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LOCATIONSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LOCATIONSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_BINSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_BINSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PRODUCTSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_PRODUCTSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PRODUCTBATCHESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_PRODUCTBATCHESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_UOMSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_UOMSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_INTERESTRATESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_INTERESTRATESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CITIZENTYPESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CITIZENTYPESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_NOTICESMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_NOTICESMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_LOOKERNOSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_LOOKERNOSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DIRECTORSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_DIRECTORSMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CUSTOMERSMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CUSTOMERSMasterDetails END ");
            // Synonyms that point at one of these procedures are not removed by the drop. They
            // keep pointing at the name and work again once the procedure has been recreated under
            // the same schema and name.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CommonMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CommonMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetMasterLoad') IS NOT NULL BEGIN DROP PROC sp_GetMasterLoad END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_OpeningBalanceDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_OpeningBalanceDetails END ");
            // The digits are part of the object name and must stay exactly as written for the
            // existence check to match.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_13001_ExportToCloudDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_13001_ExportToCloudDetails END ");
            // Dropping the login-check procedure means that, until the matching create script has
            // run, any sign-in that calls it will fail. Between the drop and the re-create there
            // is a window where these procedures do not exist.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('CHMD_sp_CheckLoginDetails') IS NOT NULL BEGIN DROP PROC CHMD_sp_CheckLoginDetails END ");
            // The list holds no line for CHMD_sp_CheckModifyLoginDetails. When this text runs from
            // inside that procedure, the procedure doing the running stays in place and can finish
            // its remaining steps.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Get_sp_MainMenuDetails') IS NOT NULL BEGIN DROP PROC Get_sp_MainMenuDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_UserRoles') IS NOT NULL BEGIN DROP PROC IURD_SP_UserRoles END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_UserDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_UserDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AssetCategoryMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AssetCategoryMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PersonalInfoDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_PersonalInfoDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AddressInfoDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AddressInfoDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CustomerPropertyDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CustomerPropertyDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CustomerNomineeDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CustomerNomineeDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_CustomerBankDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_CustomerBankDetails END ");
            // These three names carry the IURD_ prefix without SP_, and the line has to spell them
            // that way. The prefix means nothing to the server; only the exact name matters.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_MenuRenameDetails') IS NOT NULL BEGIN DROP PROC IURD_MenuRenameDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_FinacialYearDetails') IS NOT NULL BEGIN DROP PROC IURD_FinacialYearDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_VoucherSeriesConfigurations') IS NOT NULL BEGIN DROP PROC IURD_VoucherSeriesConfigurations END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PLOpeningBalance') IS NOT NULL BEGIN DROP PROC IURD_SP_PLOpeningBalance END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_PLTransferDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_PLTransferDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ConfigarationLanguageValues') IS NOT NULL BEGIN DROP PROC IURD_SP_ConfigarationLanguageValues END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_Alerts') IS NOT NULL BEGIN DROP PROC IURD_SP_Alerts END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_VerifyVouchers') IS NOT NULL BEGIN DROP PROC IURD_SP_VerifyVouchers END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_SMSAPIConfiguration') IS NOT NULL BEGIN DROP PROC IURD_SP_SMSAPIConfiguration END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ScheduleMasterDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ScheduleMasterDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_AssetsOpeningDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_AssetsOpeningDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_NPAProvisions') IS NOT NULL BEGIN DROP PROC IURD_SP_NPAProvisions END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DebtorProvisions') IS NOT NULL BEGIN DROP PROC IURD_SP_DebtorProvisions END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_InterestReceivableProvision') IS NOT NULL BEGIN DROP PROC IURD_SP_InterestReceivableProvision END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_InterestPayableProvision') IS NOT NULL BEGIN DROP PROC IURD_SP_InterestPayableProvision END ");
            // No line depends on a variable or setting made earlier in the text. The script can
            // therefore be split at any line break and run as several batches, with each line
            // doing the same as before.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_WeightedAssetsRisk') IS NOT NULL BEGIN DROP PROC IURD_SP_WeightedAssetsRisk END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('Get_SP_CustomerSheetReport') IS NOT NULL BEGIN DROP PROC Get_SP_CustomerSheetReport END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('SP_GetNPAReport') IS NOT NULL BEGIN DROP PROC SP_GetNPAReport END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ReportFontSettingDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ReportFontSettingDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_FMAssignDefaults') IS NOT NULL BEGIN DROP PROC IURD_SP_FMAssignDefaults END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadComissionpaymentInfo') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadComissionpaymentInfo END ");
            // The last statement needs no special terminator. The trailing newline from AppendLine
            // is harmless when the script is executed as a single batch.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_ComissionPaymentDetails') IS NOT NULL BEGIN DROP PROC IURD_SP_ComissionPaymentDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('CHMD_sp_CreateLoginDetails') IS NOT NULL BEGIN DROP PROC CHMD_sp_CreateLoginDetails END ");
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('IURD_SP_DeleteLedgerTable') IS NOT NULL BEGIN DROP PROC IURD_SP_DeleteLedgerTable END ");
            // The whole list travels to the server as one request and runs in a single round trip.
            // Its length is far within what an nvarchar(max) parameter or a command text can
            // carry.
            strDropStoredProcedures.AppendLine(" IF OBJECT_ID('sp_GetFormLoadRDReceipt') IS NOT NULL BEGIN DROP PROC sp_GetFormLoadRDReceipt END ");
            // AppendLine ends every statement with Environment.NewLine, and each string also
            // starts and ends with a space. Statements therefore stay apart even if the line
            // breaks are removed when the text is passed on.
            return strDropStoredProcedures.ToString();
        }
    }
}
