/*
 * Builds one T-SQL script that removes a fixed set of user-defined table types from a SQL Server
 * database, each only if it is present. The single static method appends 200 guarded statements to
 * a StringBuilder and returns the joined text. It opens no connection and runs nothing, so a
 * caller has to send the string to the server itself. Each statement looks the type up by name in
 * sys.types, limited to table types, and drops it inside a begin/end block. Because each drop sits
 * behind its own existence check, the same script can run against a database that holds all, some
 * or none of these types.
 */
using System.Text;

namespace Entities
{
    public partial class ConnectionDetails
    {
        /// <summary>
        /// Takes no arguments and reads no fields of the partial class, so it returns identical
        /// text on every call and can be called before any instance exists. Running the result
        /// needs permission to drop types in their schema. SQL Server will not drop a table type
        /// while a routine in the database still uses it as a parameter or variable type. The
        /// script removes no procedures or functions, so such routines have to be gone before it
        /// runs, or the drop for that type fails.
        /// </summary>
        public static string DropUserDefinedTypes()
        {
            // A single builder collects all 200 statements, so the text is assembled in one buffer
            // rather than through 200 intermediate string concatenations. AppendLine ends each
            // statement with Environment.NewLine. T-SQL accepts a line break as a statement
            // separator, so the IF blocks need no semicolons between them.
            StringBuilder tempStringBuilder = new StringBuilder();
            // This line sets the pattern every later line repeats: IF EXISTS probes sys.types for
            // the quoted name with is_table_type = 1, and only a hit reaches DROP TYPE. Trace: if
            // Temp_13001_StudentRegistrationGeneralInfo exists as a table type, the subquery
            // returns a row and the type is dropped. If it is absent, the IF is false and nothing
            // runs, so the server raises no "type does not exist" error. An alias type of the same
            // name has is_table_type = 0 and is left alone.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_StudentRegistrationGeneralInfo' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_StudentRegistrationGeneralInfo  end");
            // Each line writes its type name twice: once quoted, as the value compared against
            // sys.types.name, and once bare, as the target of DROP TYPE. When a line is added or
            // edited, both copies must match character for character. Otherwise the guard tests
            // one name while the drop targets another, and the drop can fail for a type that does
            // not exist.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_StudentRegistrationFeesInfo' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_StudentRegistrationFeesInfo  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_StudentAddressInfoDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_StudentAddressInfoDetails  end");
            // The comparison is a plain equality on name, not LIKE, so a prefix of one type name
            // never matches a longer name that starts with it. Each of these loan-related types is
            // tested and dropped purely on its own row in sys.types.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanApplication' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanApplication  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanApplicationDocuments' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanApplicationDocuments  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanApplicationGurantors' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanApplicationGurantors  end");
            // The name here carries the prefix Temp_T13001_ rather than Temp_13001_. The lookup
            // matches the literal exactly, so only a type spelled with that T segment is affected.
            // A similarly named type without the T is not touched by this line.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_T13001_LoanApplicationInstallments' AND is_table_type = 1 )  begin DROP TYPE  Temp_T13001_LoanApplicationInstallments  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_GeneralInfoDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_GeneralInfoDetails  end");
            // This statement has a single space before end where most have two. T-SQL ignores the
            // amount of whitespace between tokens, so the spacing differences across these lines
            // change nothing in how the script parses or runs.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MasterDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_MasterDetails end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanEMIDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanEMIDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOpeningDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOpeningDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AssignAccountToCustomer' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AssignAccountToCustomer  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanDepositDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanDepositDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOrnamentDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOrnamentDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOrnamentsSummeryDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOrnamentsSummeryDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOrnamentsSummeryDetailss' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOrnamentsSummeryDetailss  end");
            // Names without a numeric segment, such as Temp_DashBoardLedgerAccounts, are handled
            // exactly like the rest. The guard looks only at the full name string and the
            // table-type flag, not at any part of the name.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_DashBoardLedgerAccounts' AND is_table_type = 1 )  begin DROP TYPE  Temp_DashBoardLedgerAccounts  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_Loan_MortigageDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_Loan_MortigageDetails  end");
            // Entries with different numeric segments, such as Temp_12001_ here, are interleaved
            // with the Temp_13001_ ones rather than grouped. A table type cannot declare a column
            // of another table type, so no drop here depends on an earlier one having run first.
            // The lines can be reordered without changing which types end up removed.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_ChargesDeductionsDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_ChargesDeductionsDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoansPaidDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoansPaidDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanAdditionalAccounts' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanAdditionalAccounts  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositPaidDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_DepositPaidDetails  end");
            // Temp_10001_ names appear throughout the list as well. Like every entry, this one is
            // skipped when the type is missing, so the 200 statements can be run on a database
            // that only ever created a subset of them.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_CommentsDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_CommentsDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_GurantorsDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_GurantorsDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DocumentDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_DocumentDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InsuranceDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_InsuranceDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_BoardDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_BoardDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_BoardDetailsNew' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_BoardDetailsNew  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOtherDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOtherDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_CustomerPropertyDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_CustomerPropertyDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanOtherLoanDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanOtherLoanDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LienStatusDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LienStatusDetails  end");
            // Temp_10001_PaymentDetails here and Temp_13001_AccountPaymentDetails on the next line
            // are distinct types with distinct lookups. Removing either line would leave that one
            // type in the database after the script runs.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_PaymentDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_PaymentDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountPaymentDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AccountPaymentDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanAddLoanDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanAddLoanDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanInsuranceInfo' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanInsuranceInfo  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanVehicleDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanVehicleDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_SupplierHireDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_SupplierHireDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_PaidHireDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_PaidHireDetails  end");
            // Temp_10001_LedgerDetails and Temp_13001_AccountLedgerDetails are checked one after
            // another but independently. A false guard on the first has no effect on whether the
            // second runs.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_LedgerDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_LedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountLedgerDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AccountLedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountTransferDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AccountTransferDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountStatusDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AccountStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ScrollDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_ScrollDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DailyFinanceDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_DailyFinanceDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanRescheduleDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanRescheduleDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountClosingDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_AccountClosingDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanReceiptdetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LoanReceiptdetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_MultipleDepositDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_MultipleDepositDetails  end");
            // Each IF is a complete statement of its own. Whether or not this guard finds
            // Temp_13001_LedgerDate, execution moves on to the next IF, so a missing type in the
            // middle of the list does not stop the entries after it.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LedgerDate' AND is_table_type = 1 )  begin DROP TYPE  Temp_13001_LedgerDate  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_TowardsBillAdjustedDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_TowardsBillAdjustedDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_BillsPendingDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_BillsPendingDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_BillPendingAdjustedDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_BillPendingAdjustedDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_TransportDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_TransportDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_StockLedgerDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_StockLedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AssetStockLedgerDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_AssetStockLedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_InventoryDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_InventoryDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AssetInventoryDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_AssetInventoryDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_InventoryAdditionalDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_InventoryAdditionalDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_InventoryGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_InventoryGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AssetGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_AssetGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AssetAdditionalDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_12001_AssetAdditionalDetails  end");
            // A type created under one of these names as an alias type, rather than a table type,
            // fails the is_table_type = 1 filter and survives the script unchanged.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_TaxTable' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_TaxTable  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_OtherInfoDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_OtherInfoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_SegmentsDetails' AND is_table_type = 1 )  begin DROP TYPE  Temp_10001_SegmentsDetails  end");
            // From here on the text has one space between DROP TYPE and the name instead of two.
            // This is whitespace only, so the parsed statement is the same.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_TransSummeryDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_TransSummeryDetails  end");
            // This is the first Temp_14001_ entry. The numeric segment is part of the literal
            // name, so this line affects only a type named exactly
            // Temp_14001_MilkCollectedDetails.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_14001_MilkCollectedDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_14001_MilkCollectedDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_OpeningBalanceDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_OpeningBalanceDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_FinanaceDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_FinanaceDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_FinanceNoteDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_FinanceNoteDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_BRSDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_BRSDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_MeetingMemberDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_MeetingMemberDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LeaseOutAssetDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LeaseOutAssetDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LeaseInAssetDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LeaseInAssetDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LeaseOutDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LeaseOutDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LeaseOutStatus' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LeaseOutStatus  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InterestCalculationHeaderDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InterestCalculationHeaderDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InterestCalculationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InterestCalculationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_14001_InterestCalculationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_14001_InterestCalculationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositNumberDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositNumberDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositRenewalDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositRenewalDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositInterestPayableDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositInterestPayableDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositRenewalAccountDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositRenewalAccountDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_NomineeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_NomineeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ImportDeposits' AND is_table_type = 1 )  begin DROP TYPE Temp_ImportDeposits  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ImportMemberShipDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ImportMemberShipDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ImportLoans' AND is_table_type = 1 )  begin DROP TYPE Temp_ImportLoans  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_OtherAccountDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_OtherAccountDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DirectorAttandance' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DirectorAttandance  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_EmployeeAttandance' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_EmployeeAttandance  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_MeetingMinutesInfo' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_MeetingMinutesInfo  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_MeetingDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_MeetingDetails  end");
            // Each statement sends one catalog query to sys.types, so a full run performs 200
            // existence checks no matter how many types are actually present.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_MilkOpeningLiters' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_MilkOpeningLiters  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_SetCreditLimitDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_SetCreditLimitDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanBorrowingGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LoanBorrowingGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LockerAllotmentDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LockerAllotmentDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LockerAllotmentAccessRights' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LockerAllotmentAccessRights  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LockerAccessDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LockerAccessDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LockerReceiptDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LockerReceiptDetails  end");
            // The prefix here is Temp_130001_, six digits, which is a different literal from
            // Temp_13001_. Only a type spelled exactly this way is affected.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_130001_MemberShipDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_130001_MemberShipDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AddressInfoDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AddressInfoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_PersonalInfoDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_PersonalInfoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_Images' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_Images  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_OrnamentImage' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_OrnamentImage  end");
            // Adding a new type to the script means appending one more AppendLine in this same
            // shape, with the name written identically in the quoted lookup and after DROP TYPE.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_TranslateTextDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_TranslateTextDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_SharesLedgerDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_SharesLedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MasterInfoDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_MasterInfoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_OpeningLedgerDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_OpeningLedgerDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_CreditApprovalDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_CreditApprovalDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepositPaidLedgers' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepositPaidLedgers  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_FeatureConfigarationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_FeatureConfigarationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_ReportAddFormulaColumnDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_ReportAddFormulaColumnDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_ReportTypeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_ReportTypeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ComponentHideStatusDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ComponentHideStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ComponentReadOnlyStatusDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ComponentReadOnlyStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ComponentRenameDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ComponentRenameDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ComponentRequiredFieldStatusDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ComponentRequiredFieldStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_ReportPrintOptionDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_ReportPrintOptionDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_SMSReportsDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_SMSReportsDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_SMSTransactionDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_SMSTransactionDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ImportReceiptAdjustedDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ImportReceiptAdjustedDetails  end");
            // Temp_10001_AuditStatusDetails and Temp_FixDateDetails are independent checks. The
            // result of one guard is never reused by the next, because each IF carries its own
            // subquery.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AuditStatusDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AuditStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_FixDateDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_FixDateDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_MemberSeriesDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_MemberSeriesDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_NoticeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_NoticeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepreciationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepreciationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepreciationGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepreciationGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DepreciationSerislNoDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DepreciationSerislNoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ShareTransferDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ShareTransferDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ShareClosingDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ShareClosingDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_130001_SharesDividendGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_130001_SharesDividendGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_130001_ShareDividendDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_130001_ShareDividendDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_130001_ShareDividendTableDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_130001_ShareDividendTableDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AssignBrachesToMasters' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AssignBrachesToMasters  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AdditionalCharges' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_AdditionalCharges  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ScrollAdjustDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ScrollAdjustDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ReceivedDenominationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ReceivedDenominationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ReturnedDenominationDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ReturnedDenominationDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_TransferDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_TransferDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountAssetSeries' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_AccountAssetSeries  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AssetSeriesDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_12001_AssetSeriesDetails  end");
            // Temp_PrintPassBook and the Temp_Master names that follow sit in whatever schema
            // resolution gives the unqualified DROP TYPE. The lookup compares the name column only
            // and does not filter on schema_id.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_PrintPassBook' AND is_table_type = 1 )  begin DROP TYPE Temp_PrintPassBook  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MasterCodeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_MasterCodeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MasterGeneralDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_MasterGeneralDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AssignTaxes' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AssignTaxes  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountTypeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_AccountTypeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InterestRateDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InterestRateDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AccountRegInfoDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AccountRegInfoDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AccountLimitDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AccountLimitDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AccountBankDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AccountBankDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_DivisionAccountDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_DivisionAccountDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AccountSeriesDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_AccountSeriesDetails  end");
            // Each begin/end wraps a single DROP TYPE statement. The block is where further steps
            // would go if a type ever needed more than one statement when it is removed.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AssignAUOM' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AssignAUOM  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DoubleDepositIRDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DoubleDepositIRDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_BranchPostAccounts' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_BranchPostAccounts  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AssignMasterDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AssignMasterDetails  end");
            // A name appears once in this method, and running the script twice is harmless. On the
            // second run every guard finds nothing and no DROP executes.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_AssignHSNCode' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_AssignHSNCode  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_ExchangeRateDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_ExchangeRateDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DirectorDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DirectorDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_PercentageDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_PercentageDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_TaxPostAccounts' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_TaxPostAccounts  end");
            // On a database where none of these types were ever created, all 200 guards are false.
            // The script then completes without dropping anything and without raising a
            // missing-type error.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_HSNTaxDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_HSNTaxDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_MemberDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_MemberDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_CategoryAcctDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_CategoryAcctDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_MasterMRPDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_12001_MasterMRPDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_AlternateUOMDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_12001_AlternateUOMDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_PriceDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_12001_PriceDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_12001_ProductOrderDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_12001_ProductOrderDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MasterBatchDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_MasterBatchDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanreceiptsAdjustedDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LoanreceiptsAdjustedDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ExportToCloudDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ExportToCloudDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_USerAssignRoleDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_USerAssignRoleDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_UserAssignNumbers' AND is_table_type = 1 )  begin DROP TYPE Temp_UserAssignNumbers  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_USerAssignActiveStatusDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_USerAssignActiveStatusDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_UseRoleModuleDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_UseRoleModuleDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_UseRoleRightDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_UseRoleRightDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_UserRoleAlertDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_UserRoleAlertDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_MenuRenameDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_MenuRenameDetails  end");
            // Temp_FinancialYearDetails, Temp_MultiVoucherSeries and Temp_VoucherSeriesDetails are
            // three independent guards. Removing one from the list only leaves that one type
            // behind after a run.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_FinancialYearDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_FinancialYearDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_MultiVoucherSeries' AND is_table_type = 1 )  begin DROP TYPE Temp_MultiVoucherSeries  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_VoucherSeriesDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_VoucherSeriesDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_PLTransferDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_PLTransferDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_10001_ScheduleAccountTypeDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_10001_ScheduleAccountTypeDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanDrawalDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LoanDrawalDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_LoanSecurityDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_LoanSecurityDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_AssetsOpeningDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_AssetsOpeningDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_NPAProvisions' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_NPAProvisions  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_DebtorProvisions' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_DebtorProvisions  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InterestReceivableProvision' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InterestReceivableProvision  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InterestPayableProvision' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InterestPayableProvision  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_WeightedAssetsRisk' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_WeightedAssetsRisk  end");
            // The prefix Temp_FM_ is another literal pattern. It is matched as written and has no
            // special handling.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_FM_AssignDefaults' AND is_table_type = 1 )  begin DROP TYPE Temp_FM_AssignDefaults  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_InsuranceHeader' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_InsuranceHeader  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_Import_GurantorsDetails' AND is_table_type = 1 )  begin DROP TYPE Temp_Import_GurantorsDetails  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_T13001_LoanInstallments' AND is_table_type = 1 )  begin DROP TYPE Temp_T13001_LoanInstallments  end");
            // These last two entries end the list. New types appended after them follow the same
            // rule: one self-contained guarded statement per line, with no dependency on anything
            // before it.
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ComissionpaymentGeneralInfo' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ComissionpaymentGeneralInfo  end");
            tempStringBuilder.AppendLine(" IF EXISTS(SELECT 1 FROM sys.types WHERE name = 'Temp_13001_ComissionpaymentInfo' AND is_table_type = 1 )  begin DROP TYPE Temp_13001_ComissionpaymentInfo  end");
            // The returned text holds 200 statements, one per line, and the last line also ends in
            // a newline from AppendLine. There is no GO separator, so a caller sending this string
            // sends it to SQL Server as one batch.
            return tempStringBuilder.ToString();
        }
    }
}
