/*
 * Gives the rest of the program its Entity Framework 6 access to one database whose model is
 * defined outside the code. The context exposes one DbSet for each mapped entity type and three
 * wrappers that run stored-procedure function imports. Callers create an instance with either the
 * configured connection name or their own connection string, query or change entities through the
 * sets, and save through the inherited DbContext members. Because code-first model building is
 * disabled, the model must come from the mapping metadata that the connection string points to.
 * The three procedure wrappers share one pattern: each argument becomes a named ObjectParameter, a
 * null argument becomes a typed null parameter, and ExecuteFunction returns rows materialized into
 * a result type.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace DataModel
{
    /// <summary>
    /// Deriving from DbContext gives each instance its own connection handling and change tracker.
    /// A DbContext is not thread-safe, so one instance should not be shared across concurrent
    /// requests. It is IDisposable, and disposing it releases its connection and stops tracking the
    /// entities it loaded. One SaveChanges call writes the pending changes of every set below in a
    /// single transaction.
    /// </summary>
    public class WEBAPIDBEntities : DbContext
    {
        /// <summary>
        /// Passes "name=WEBAPIDBEntities" to the base constructor, which makes Entity Framework
        /// look up a connection string with exactly that name in the application configuration. The
        /// name= form does not fall back to any convention. If the entry is missing, the context
        /// throws an InvalidOperationException on first use instead of creating or guessing a
        /// database.
        /// </summary>
        public WEBAPIDBEntities()
            : base("name=WEBAPIDBEntities")
        {
        }
        /// <summary>
        /// Hands CS straight to DbContext(string nameOrConnectionString), so it may be another
        /// "name=..." reference or a full connection string. Because OnModelCreating below throws,
        /// a plain ADO.NET connection string without model metadata makes the context fall back to
        /// code-first model building and fail on first use. Callers must pass an Entity Framework
        /// connection string that carries the metadata paths, or a name that resolves to one.
        /// </summary>
        public WEBAPIDBEntities(string CS)
            : base(CS)
        {
            
        }
        /// <summary>
        /// Entity Framework calls this hook only when it builds the model from the classes in code.
        /// When the connection string supplies mapping metadata, the model is loaded from that
        /// metadata and this method is never reached.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns an accidental code-first start into an immediate
            // UnintentionalCodeFirstException, instead of a model inferred from the entity classes
            // by convention. Removing the throw would let EF build such a model silently, and its
            // mappings need not agree with the tables the metadata describes.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// When an instance is constructed, DbContext fills every DbSet property that has a public
        /// setter, so none of these needs explicit initialization. Each set queries and tracks one
        /// entity type. A query built on a set runs only when it is enumerated, and the returned
        /// entities stay tracked by this context until disposal unless AsNoTracking is applied. The
        /// properties are virtual, so a derived class or test double can replace any of them.
        /// </summary>
        public virtual DbSet<MasterAccountType> MasterAccountTypes { get; set; }
        public virtual DbSet<CompanyDetail> CompanyDetails { get; set; }
        public virtual DbSet<MenuItemDetail> MenuItemDetails { get; set; }
        public virtual DbSet<UserAssignRole> UserAssignRoles { get; set; }
        public virtual DbSet<UserDetail> UserDetails { get; set; }
        public virtual DbSet<UserRole> UserRoles { get; set; }
        public virtual DbSet<UserLoggedDetail1> UserLoggedDetail1 { get; set; }
        public virtual DbSet<MasterDetail> MasterDetails { get; set; }
        public virtual DbSet<ComponentHideStatusDetail> ComponentHideStatusDetails { get; set; }
        public virtual DbSet<ComponentRenameDetail> ComponentRenameDetails { get; set; }
        public virtual DbSet<MasterCodeDetail> MasterCodeDetails { get; set; }
        public virtual DbSet<MasterGeneralDetail> MasterGeneralDetails { get; set; }
        public virtual DbSet<FeatureConfigarationDetail> FeatureConfigarationDetails { get; set; }
        /// <summary>
        /// With model metadata, EF matches each CLR entity type to the model's entity type of the
        /// same name. Renaming the class C10001_OpeningBalanceDetails, or any other type used by a
        /// set here, without renaming it in the model breaks that mapping.
        /// </summary>
        public virtual DbSet<C10001_OpeningBalanceDetails> C10001_OpeningBalanceDetails { get; set; }
        public virtual DbSet<ModuleDetail> ModuleDetails { get; set; }
        public virtual DbSet<UseRoleModuleDetail> UseRoleModuleDetails { get; set; }
        public virtual DbSet<UseRoleRightDetail> UseRoleRightDetails { get; set; }
        public virtual DbSet<UserRoleDateConfigureDetail> UserRoleDateConfigureDetails { get; set; }
        public virtual DbSet<USerAssignActiveStatusDetail> USerAssignActiveStatusDetails { get; set; }
        public virtual DbSet<USerAssignRoleDetail> USerAssignRoleDetails { get; set; }
        public virtual DbSet<C10001_GridFixSizeDetails> C10001_GridFixSizeDetails { get; set; }
        public virtual DbSet<VoucherSeriesDetail> VoucherSeriesDetails { get; set; }
        public virtual DbSet<VoucherSettingsDetail> VoucherSettingsDetails { get; set; }
        public virtual DbSet<C10001_OtherInfoDetails> C10001_OtherInfoDetails { get; set; }
        public virtual DbSet<C10001_PaymentDiscountDetails> C10001_PaymentDiscountDetails { get; set; }
        public virtual DbSet<C10001_PendingAdjustedDetails> C10001_PendingAdjustedDetails { get; set; }
        public virtual DbSet<C10001_TowardsBillAdjustedDetails> C10001_TowardsBillAdjustedDetails { get; set; }
        public virtual DbSet<C10001_FinanceNoteDetails> C10001_FinanceNoteDetails { get; set; }
        public virtual DbSet<C10001_GeneralInfoDetails> C10001_GeneralInfoDetails { get; set; }
        public virtual DbSet<ComponentFontStylesDetail> ComponentFontStylesDetails { get; set; }
        public virtual DbSet<ComponentReadOnlyStatusDetail> ComponentReadOnlyStatusDetails { get; set; }
        public virtual DbSet<ComponentRequiredFieldStatusDetail> ComponentRequiredFieldStatusDetails { get; set; }
        public virtual DbSet<C10001_AddressInfoDetails> C10001_AddressInfoDetails { get; set; }
        public virtual DbSet<C10001_CustomerFamilyDetails> C10001_CustomerFamilyDetails { get; set; }
        public virtual DbSet<C10001_MasterOtherInfoDetails> C10001_MasterOtherInfoDetails { get; set; }
        public virtual DbSet<C130001_SharesDividendGeneralDetails> C130001_SharesDividendGeneralDetails { get; set; }
        public virtual DbSet<C10001_ReportTypeDetails> C10001_ReportTypeDetails { get; set; }
        public virtual DbSet<ReportPrintOptionDetail> ReportPrintOptionDetails { get; set; }
        public virtual DbSet<C10001_PercentageDetails> C10001_PercentageDetails { get; set; }
        public virtual DbSet<C10001_TaxPostAccounts> C10001_TaxPostAccounts { get; set; }
        public virtual DbSet<C10001_FinanaceDetails> C10001_FinanaceDetails { get; set; }
        public virtual DbSet<ReportColumnsRearrangeDetail> ReportColumnsRearrangeDetails { get; set; }
        public virtual DbSet<C10001_HSNTaxDetails> C10001_HSNTaxDetails { get; set; }
        public virtual DbSet<C10001_Images> C10001_Images { get; set; }
        public virtual DbSet<C10001_MemberDetails> C10001_MemberDetails { get; set; }
        public virtual DbSet<C10001_CategoryAcctDetails> C10001_CategoryAcctDetails { get; set; }
        public virtual DbSet<C13001_InterestRateDetails> C13001_InterestRateDetails { get; set; }
        public virtual DbSet<UserAssignNumber> UserAssignNumbers { get; set; }
        public virtual DbSet<C13001_NomineeDetails> C13001_NomineeDetails { get; set; }
        public virtual DbSet<C13001_DepositDetails> C13001_DepositDetails { get; set; }
        public virtual DbSet<C13001_DepositInterestPayableDetails> C13001_DepositInterestPayableDetails { get; set; }
        public virtual DbSet<C13001_DepositRenewalDetails> C13001_DepositRenewalDetails { get; set; }
        public virtual DbSet<C13001_LoanDepositDetails> C13001_LoanDepositDetails { get; set; }
        public virtual DbSet<C13001_LoanOrnamentDetails> C13001_LoanOrnamentDetails { get; set; }
        public virtual DbSet<C13001_LoanOrnamentsSummeryDetails> C13001_LoanOrnamentsSummeryDetails { get; set; }
        public virtual DbSet<C13001_Loan_MortigageDetails> C13001_Loan_MortigageDetails { get; set; }
        /// <summary>
        /// C13001_InterestCalculationDetails is a different type from
        /// C14001_InterestCalculationDetails further down. The two sets map separately, so code
        /// must choose the set by its element type rather than by the similar names.
        /// </summary>
        public virtual DbSet<C13001_InterestCalculationDetails> C13001_InterestCalculationDetails { get; set; }
        public virtual DbSet<C13001_InterestCalculationHeaderDetails> C13001_InterestCalculationHeaderDetails { get; set; }
        public virtual DbSet<C12001_InventoryGeneralDetails> C12001_InventoryGeneralDetails { get; set; }
        public virtual DbSet<C13001_AccountStatusDetails> C13001_AccountStatusDetails { get; set; }
        public virtual DbSet<C12001_TransportDetails> C12001_TransportDetails { get; set; }
        public virtual DbSet<C10001_AssignMasterDetails> C10001_AssignMasterDetails { get; set; }
        public virtual DbSet<C12001_AlternateUOMDetails> C12001_AlternateUOMDetails { get; set; }
        public virtual DbSet<C12001_MasterMRPDetails> C12001_MasterMRPDetails { get; set; }
        public virtual DbSet<C13001_DepositNumberDetails> C13001_DepositNumberDetails { get; set; }
        public virtual DbSet<C13001_AccountSeriesDetails> C13001_AccountSeriesDetails { get; set; }
        public virtual DbSet<C13001_DocumentDetails> C13001_DocumentDetails { get; set; }
        public virtual DbSet<TranslateTextDetail> TranslateTextDetails { get; set; }
        public virtual DbSet<C10001_ExchangeRateDetails> C10001_ExchangeRateDetails { get; set; }
        public virtual DbSet<C13001_ShareClosingDetails> C13001_ShareClosingDetails { get; set; }
        public virtual DbSet<C13001_SharesLedgerDetails> C13001_SharesLedgerDetails { get; set; }
        public virtual DbSet<FinancialYearDetail> FinancialYearDetails { get; set; }
        public virtual DbSet<C13001_AccountTypeDetails> C13001_AccountTypeDetails { get; set; }
        public virtual DbSet<C12001_ProductOrderDetails> C12001_ProductOrderDetails { get; set; }
        public virtual DbSet<UserRoleAlertDetail> UserRoleAlertDetails { get; set; }
        public virtual DbSet<DashBordFormDetail> DashBordFormDetails { get; set; }
        public virtual DbSet<C10001_HistoryDetails> C10001_HistoryDetails { get; set; }
        public virtual DbSet<MasterInfoDetail> MasterInfoDetails { get; set; }
        public virtual DbSet<C10001_MenuRenameDetails> C10001_MenuRenameDetails { get; set; }
        public virtual DbSet<C10001_PrintFormatLanguageDetails> C10001_PrintFormatLanguageDetails { get; set; }
        public virtual DbSet<C10001_PrintFormatDetails> C10001_PrintFormatDetails { get; set; }
        public virtual DbSet<C10001_PrintFormatImageDetails> C10001_PrintFormatImageDetails { get; set; }
        public virtual DbSet<C10001_PrintFormatTermDetails> C10001_PrintFormatTermDetails { get; set; }
        public virtual DbSet<C10001_DivisionAccountDetails> C10001_DivisionAccountDetails { get; set; }
        public virtual DbSet<C14001_MilkCollectedDetails> C14001_MilkCollectedDetails { get; set; }
        public virtual DbSet<C10001_AccountRegInfoDetails> C10001_AccountRegInfoDetails { get; set; }
        public virtual DbSet<C10001_AccountBankDetails> C10001_AccountBankDetails { get; set; }
        public virtual DbSet<C10001_AccountLimitDetails> C10001_AccountLimitDetails { get; set; }
        public virtual DbSet<C10001_UpdateComment> C10001_UpdateComment { get; set; }
        public virtual DbSet<C10001_MasterHistoryDetails> C10001_MasterHistoryDetails { get; set; }
        public virtual DbSet<C10001_MasterPropertiesHistoryDetails> C10001_MasterPropertiesHistoryDetails { get; set; }
        public virtual DbSet<C10001_SMSAPIConfiguration> C10001_SMSAPIConfiguration { get; set; }
        public virtual DbSet<C10001_SMSReportsDetails> C10001_SMSReportsDetails { get; set; }
        public virtual DbSet<C10001_SMSTransactionDetails> C10001_SMSTransactionDetails { get; set; }
        public virtual DbSet<C13001_GurantorsDetails> C13001_GurantorsDetails { get; set; }
        public virtual DbSet<C13001_InsuranceDetails> C13001_InsuranceDetails { get; set; }
        public virtual DbSet<C10001_ReportAddFormulaColumnDetails> C10001_ReportAddFormulaColumnDetails { get; set; }
        public virtual DbSet<C10001_ReportAddMasterProperties> C10001_ReportAddMasterProperties { get; set; }
        public virtual DbSet<C10001_AccountTypeSequenceDetails> C10001_AccountTypeSequenceDetails { get; set; }
        public virtual DbSet<C10001_DailyCollectionDetails> C10001_DailyCollectionDetails { get; set; }
        public virtual DbSet<C10001_AssignTaxes> C10001_AssignTaxes { get; set; }
        public virtual DbSet<HideModuleDetail> HideModuleDetails { get; set; }
        public virtual DbSet<C13001_LoanOtherDetails> C13001_LoanOtherDetails { get; set; }
        public virtual DbSet<C10001_PLTransferDetails> C10001_PLTransferDetails { get; set; }
        public virtual DbSet<C13001_DenominationDetails> C13001_DenominationDetails { get; set; }
        public virtual DbSet<C13001_TransactionDenominationDetails> C13001_TransactionDenominationDetails { get; set; }
        public virtual DbSet<C1001_AccountGroupSequenceDetails> C1001_AccountGroupSequenceDetails { get; set; }
        public virtual DbSet<C13001_AccountVoucherSeriesDetails> C13001_AccountVoucherSeriesDetails { get; set; }
        public virtual DbSet<C13001_MemberSeriesDetails> C13001_MemberSeriesDetails { get; set; }
        public virtual DbSet<FinancialYearBalanceDetail> FinancialYearBalanceDetails { get; set; }
        public virtual DbSet<C10001_BRSDetails> C10001_BRSDetails { get; set; }
        public virtual DbSet<C13001_ScrollAdjustDetails> C13001_ScrollAdjustDetails { get; set; }
        public virtual DbSet<C13001_ScrollDetails> C13001_ScrollDetails { get; set; }
        public virtual DbSet<C10001_TransUserDetails> C10001_TransUserDetails { get; set; }
        public virtual DbSet<C13001_LoanOtherLoanDetails> C13001_LoanOtherLoanDetails { get; set; }
        public virtual DbSet<C13001_LoanEMIDetails> C13001_LoanEMIDetails { get; set; }
        public virtual DbSet<C13001_LoanRescheduleDetails> C13001_LoanRescheduleDetails { get; set; }
        public virtual DbSet<C13001_AccountClosingDetails> C13001_AccountClosingDetails { get; set; }
        public virtual DbSet<C13001_ShareTransferDetails> C13001_ShareTransferDetails { get; set; }
        public virtual DbSet<C13001_importReceiptDetails> C13001_importReceiptDetails { get; set; }
        public virtual DbSet<C13001_DepositRenewalAccountDetails> C13001_DepositRenewalAccountDetails { get; set; }
        public virtual DbSet<C13001_ImportReceiptAdjustedDetails> C13001_ImportReceiptAdjustedDetails { get; set; }
        public virtual DbSet<DashBoardLedgerAccount> DashBoardLedgerAccounts { get; set; }
        /// <summary>
        /// ReleaseDetails holds ReleaseDetail entities and is unrelated in mapping to
        /// C13001_ReleaseDetails further down. Each set reads and writes only its own entity type.
        /// </summary>
        public virtual DbSet<ReleaseDetail> ReleaseDetails { get; set; }
        public virtual DbSet<ModuleSubModuleDetail> ModuleSubModuleDetails { get; set; }
        public virtual DbSet<TransSummeryDetail> TransSummeryDetails { get; set; }
        public virtual DbSet<C13001_LoanInsuranceInfo> C13001_LoanInsuranceInfo { get; set; }
        public virtual DbSet<C13001_IRRDEtails> C13001_IRRDEtails { get; set; }
        public virtual DbSet<C14001_InterestCalculationDetails> C14001_InterestCalculationDetails { get; set; }
        public virtual DbSet<C13001_DoubleDepositIRDetails> C13001_DoubleDepositIRDetails { get; set; }
        public virtual DbSet<C13001_LienStatusDetails> C13001_LienStatusDetails { get; set; }
        public virtual DbSet<C10001_SMSStatusTable> C10001_SMSStatusTable { get; set; }
        public virtual DbSet<C130001_ShareDividendDetails> C130001_ShareDividendDetails { get; set; }
        public virtual DbSet<C130001_ShareDividendTableDetails> C130001_ShareDividendTableDetails { get; set; }
        public virtual DbSet<C10001_AdditionalPrintFormatDetails> C10001_AdditionalPrintFormatDetails { get; set; }
        public virtual DbSet<C13001_LoanVehicleDetails> C13001_LoanVehicleDetails { get; set; }
        public virtual DbSet<C13001_LoanReceivedDetails> C13001_LoanReceivedDetails { get; set; }
        public virtual DbSet<C13001_DepositGeneralDetails> C13001_DepositGeneralDetails { get; set; }
        public virtual DbSet<C13001_MachineConfigDetails> C13001_MachineConfigDetails { get; set; }
        public virtual DbSet<C13001_AssignAccountToCustomer> C13001_AssignAccountToCustomer { get; set; }
        public virtual DbSet<C13001_ReceivedDenominationDetails> C13001_ReceivedDenominationDetails { get; set; }
        public virtual DbSet<C13001_ReturnedDenominationDetails> C13001_ReturnedDenominationDetails { get; set; }
        public virtual DbSet<C10001_AssignHSNCode> C10001_AssignHSNCode { get; set; }
        public virtual DbSet<C12001_InventoryAdditionalDetails> C12001_InventoryAdditionalDetails { get; set; }
        public virtual DbSet<C13001_LoansPaidDetails> C13001_LoansPaidDetails { get; set; }
        public virtual DbSet<C13001_LoanAdditionalAccounts> C13001_LoanAdditionalAccounts { get; set; }
        public virtual DbSet<UserArea> UserAreas { get; set; }
        public virtual DbSet<UserAreas_Branches> UserAreas_Branches { get; set; }
        public virtual DbSet<C10001_BranchPostAccounts> C10001_BranchPostAccounts { get; set; }
        public virtual DbSet<C13001_TransferDetails> C13001_TransferDetails { get; set; }
        public virtual DbSet<C13001_DailyFinanceDetails> C13001_DailyFinanceDetails { get; set; }
        public virtual DbSet<C13001_LedgerDate> C13001_LedgerDate { get; set; }
        public virtual DbSet<C13001_SeizedDetails> C13001_SeizedDetails { get; set; }
        public virtual DbSet<C13001_SeizeStatusDetails> C13001_SeizeStatusDetails { get; set; }
        public virtual DbSet<C13001_SupplierHireDetails> C13001_SupplierHireDetails { get; set; }
        public virtual DbSet<C13001_PaidHireDetails> C13001_PaidHireDetails { get; set; }
        public virtual DbSet<C13001_CreateSubLedgerAccountDetails> C13001_CreateSubLedgerAccountDetails { get; set; }
        public virtual DbSet<C13001_SoldDetails> C13001_SoldDetails { get; set; }
        /// <summary>
        /// This set's element type is C13001_ReleaseDetails, not the ReleaseDetail type used by
        /// ReleaseDetails above. Set&lt;T&gt;() and LINQ queries pick between them only by type.
        /// </summary>
        public virtual DbSet<C13001_ReleaseDetails> C13001_ReleaseDetails { get; set; }
        public virtual DbSet<C12001_ProductBarCodeDetails> C12001_ProductBarCodeDetails { get; set; }
        public virtual DbSet<C12001_NOCDetails> C12001_NOCDetails { get; set; }
        public virtual DbSet<C10001_AssignAUOM> C10001_AssignAUOM { get; set; }
        public virtual DbSet<MasterBatchDetail> MasterBatchDetails { get; set; }
        public virtual DbSet<C12001_CustomerWisePrices> C12001_CustomerWisePrices { get; set; }
        public virtual DbSet<C12001_PriceDetails> C12001_PriceDetails { get; set; }
        /// <summary>
        /// The property is named MultiVoucherSeries but its element type is MultiVoucherSery.
        /// Generic calls such as Set&lt;MultiVoucherSery&gt;() must use the type name, while member
        /// access uses the property name.
        /// </summary>
        public virtual DbSet<MultiVoucherSery> MultiVoucherSeries { get; set; }
        public virtual DbSet<C13001_UpdateLiens> C13001_UpdateLiens { get; set; }
        public virtual DbSet<C12001_InventoryDetails> C12001_InventoryDetails { get; set; }
        public virtual DbSet<C10001_CommentsDetails> C10001_CommentsDetails { get; set; }
        public virtual DbSet<C10001_PaymentDetails> C10001_PaymentDetails { get; set; }
        public virtual DbSet<C10001_SegmentsDetails> C10001_SegmentsDetails { get; set; }
        public virtual DbSet<C10001_TaxTable> C10001_TaxTable { get; set; }
        public virtual DbSet<C12001_ChargesDeductionsDetails> C12001_ChargesDeductionsDetails { get; set; }
        public virtual DbSet<C12001_StockLedgerDetails> C12001_StockLedgerDetails { get; set; }
        public virtual DbSet<C10001_LedgerDetails> C10001_LedgerDetails { get; set; }
        public virtual DbSet<C13001_AccountPaymentDetails> C13001_AccountPaymentDetails { get; set; }
        public virtual DbSet<C13001_AccountTransferDetails> C13001_AccountTransferDetails { get; set; }
        public virtual DbSet<C13001_LoanReceiptDetails> C13001_LoanReceiptDetails { get; set; }
        public virtual DbSet<C13001_MultipleDepositDetails> C13001_MultipleDepositDetails { get; set; }
        public virtual DbSet<C10001_BillPendingAdjustedDetails> C10001_BillPendingAdjustedDetails { get; set; }
        public virtual DbSet<C10001_BillsPendingDetails> C10001_BillsPendingDetails { get; set; }
        public virtual DbSet<C13001_AccountLedgerDetails> C13001_AccountLedgerDetails { get; set; }
        public virtual DbSet<C10001_MilkOpeningLiters> C10001_MilkOpeningLiters { get; set; }
        public virtual DbSet<UserHistoryDetail> UserHistoryDetails { get; set; }
        public virtual DbSet<UserRoleHistoryDetail> UserRoleHistoryDetails { get; set; }
        public virtual DbSet<C10001_TransIDDetails> C10001_TransIDDetails { get; set; }
        public virtual DbSet<C13001_OtherAccountDetails> C13001_OtherAccountDetails { get; set; }
        public virtual DbSet<C10001_AuditDetails> C10001_AuditDetails { get; set; }
        public virtual DbSet<C10001_AuditStatusDetails> C10001_AuditStatusDetails { get; set; }
        public virtual DbSet<C13001_DirectorDetails> C13001_DirectorDetails { get; set; }
        public virtual DbSet<C13001_DirectorAttandance> C13001_DirectorAttandance { get; set; }
        public virtual DbSet<C13001_EmployeeAttandance> C13001_EmployeeAttandance { get; set; }
        public virtual DbSet<C13001_MeetingDetails> C13001_MeetingDetails { get; set; }
        public virtual DbSet<C13001_MeetingMinutesInfo> C13001_MeetingMinutesInfo { get; set; }
        public virtual DbSet<UpdateMemberNoHistory> UpdateMemberNoHistories { get; set; }
        public virtual DbSet<C13001_LoanBorrowingGeneralDetails> C13001_LoanBorrowingGeneralDetails { get; set; }
        public virtual DbSet<C13001_LockerAccessDetails> C13001_LockerAccessDetails { get; set; }
        public virtual DbSet<C13001_LockerAllotmentAccessRights> C13001_LockerAllotmentAccessRights { get; set; }
        public virtual DbSet<C13001_LockerAllotmentDetails> C13001_LockerAllotmentDetails { get; set; }
        public virtual DbSet<C13001_LockerNoStatusDetails> C13001_LockerNoStatusDetails { get; set; }
        public virtual DbSet<C13001_LockerReceiptDetails> C13001_LockerReceiptDetails { get; set; }
        public virtual DbSet<C13001_CreditApprovalDetails> C13001_CreditApprovalDetails { get; set; }
        public virtual DbSet<C13001_OpeningLedgerDetails> C13001_OpeningLedgerDetails { get; set; }
        public virtual DbSet<C130001_MemberShipDetails> C130001_MemberShipDetails { get; set; }
        public virtual DbSet<FixDateDetail> FixDateDetails { get; set; }
        public virtual DbSet<C13001_LoanOpeningDetails> C13001_LoanOpeningDetails { get; set; }
        public virtual DbSet<C13001_NoticeDetails> C13001_NoticeDetails { get; set; }
        public virtual DbSet<C13001_SetCreditLimitDetails> C13001_SetCreditLimitDetails { get; set; }
        public virtual DbSet<C10001_AccountTypeScheduleDetails> C10001_AccountTypeScheduleDetails { get; set; }
        public virtual DbSet<C1001_AccountGroupScheduleDetails> C1001_AccountGroupScheduleDetails { get; set; }
        public virtual DbSet<C10001_PersonalInfoDetails> C10001_PersonalInfoDetails { get; set; }
        public virtual DbSet<C13001_LoanDrawalDetails> C13001_LoanDrawalDetails { get; set; }
        public virtual DbSet<C13001_LoanSecurityDetails> C13001_LoanSecurityDetails { get; set; }
        public virtual DbSet<C13001_BoardDetails> C13001_BoardDetails { get; set; }
        public virtual DbSet<C13001_CustomerPropertyDetails> C13001_CustomerPropertyDetails { get; set; }
        public virtual DbSet<C13001_LoanGeneralDetails> C13001_LoanGeneralDetails { get; set; }
        public virtual DbSet<C13001_AccountAssetSeries> C13001_AccountAssetSeries { get; set; }
        public virtual DbSet<C12001_AssetInventoryDetails> C12001_AssetInventoryDetails { get; set; }
        public virtual DbSet<C12001_AssetStockLedgerDetails> C12001_AssetStockLedgerDetails { get; set; }
        public virtual DbSet<C12001_AssetSeriesDetails> C12001_AssetSeriesDetails { get; set; }
        public virtual DbSet<C12001_AssetAdditionalDetails> C12001_AssetAdditionalDetails { get; set; }
        public virtual DbSet<C12001_AssetGeneralDetails> C12001_AssetGeneralDetails { get; set; }
        public virtual DbSet<PrintPassBook> PrintPassBooks { get; set; }
        public virtual DbSet<PrintPassBookSetting> PrintPassBookSettings { get; set; }
        public virtual DbSet<C13001_MeetingMemberDetails> C13001_MeetingMemberDetails { get; set; }
        public virtual DbSet<C13001_LockerTypeSeriesDetails> C13001_LockerTypeSeriesDetails { get; set; }
        public virtual DbSet<C13001_AdditionalLoanDetails> C13001_AdditionalLoanDetails { get; set; }
        public virtual DbSet<C13001_LoanAddLoanDetails> C13001_LoanAddLoanDetails { get; set; }
        public virtual DbSet<C13001_LeaseOutAssetDetails> C13001_LeaseOutAssetDetails { get; set; }
        public virtual DbSet<C13001_LeaseOutDetails> C13001_LeaseOutDetails { get; set; }
        public virtual DbSet<C13001_LeaseOutStatus> C13001_LeaseOutStatus { get; set; }
        public virtual DbSet<C13001_LeaseInAssetDetails> C13001_LeaseInAssetDetails { get; set; }
        public virtual DbSet<C13001_DepreciationDetails> C13001_DepreciationDetails { get; set; }
        public virtual DbSet<C13001_DepreciationGeneralDetails> C13001_DepreciationGeneralDetails { get; set; }
        /// <summary>
        /// Every set here needs a matching entity type in the loaded model. Adding a DbSet for a
        /// type the metadata does not contain leaves construction working, but using that set
        /// throws an InvalidOperationException saying the type is not part of the model.
        /// </summary>
        public virtual DbSet<C13001_DepreciationSerislNoDetails> C13001_DepreciationSerislNoDetails { get; set; }
    
        /// <summary>
        /// Runs the sp_GetBillPendingDetails function import with four inputs and returns its rows
        /// as sp_GetBillPendingDetails_Result objects. Nothing is filtered or validated here. Any
        /// argument may be null and is forwarded as a database null, so what a null means for the
        /// result is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<sp_GetBillPendingDetails_Result> sp_GetBillPendingDetails(string branch, string account, Nullable<System.DateTime> billDate, string billType)
        {
            // A non-null branch is sent as its value. A null branch becomes a parameter declared
            // only with type string, which EF sends as a null. For example, branch "B1" with
            // account null yields Branch = "B1" and a string-typed null Account. An empty string
            // is not null, so it is sent as a value.
            var branchParameter = branch != null ?
                new ObjectParameter("Branch", branch) :
                new ObjectParameter("Branch", typeof(string));
    
            // Account follows the same null rule as Branch. The two parameters are built
            // independently, so either, both or neither may be null.
            var accountParameter = account != null ?
                new ObjectParameter("Account", account) :
                new ObjectParameter("Account", typeof(string));
    
            // Nullable DateTime is tested with HasValue rather than against null. When it is set,
            // the value itself is passed. Otherwise typeof(DateTime) is given, because a null
            // value carries no type from which EF could build the parameter.
            var billDateParameter = billDate.HasValue ?
                new ObjectParameter("BillDate", billDate) :
                new ObjectParameter("BillDate", typeof(System.DateTime));
    
            // BillType is the last input, and its parameter name must stay "BillType" to match the
            // function import.
            var billTypeParameter = billType != null ?
                new ObjectParameter("BillType", billType) :
                new ObjectParameter("BillType", typeof(string));
    
            // ExecuteFunction belongs to the ObjectContext underneath this DbContext, which is
            // reached through IObjectContextAdapter. The first argument names the function import
            // in the model. "Branch", "Account", "BillDate" and "BillType" must equal that
            // import's parameter names. The returned ObjectResult can be enumerated only once, so
            // callers that need the rows twice should copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_GetBillPendingDetails_Result>("sp_GetBillPendingDetails", branchParameter, accountParameter, billDateParameter, billTypeParameter);
        }
    
        /// <summary>
        /// Runs sp_GetOBDetails with a date range, a branch filter, an account filter and a
        /// nullable bool beside each filter. All six values are forwarded unchanged. The method
        /// does not check that fromDate precedes toDate or that a flag agrees with its string, so
        /// any such rule must be enforced elsewhere.
        /// </summary>
        public virtual ObjectResult<sp_GetOBDetails_Result> sp_GetOBDetails(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string branch, Nullable<bool> sBranches, string account, Nullable<bool> sAccounts)
        {
            // Both dates follow the HasValue rule. A set fromDate with a null toDate sends
            // FromDate as that date and ToDate as a DateTime-typed null, not as a default date.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            // Branch is a plain string. Whatever format it uses, such as a single code or a
            // combined list, is passed through as given.
            var branchParameter = branch != null ?
                new ObjectParameter("Branch", branch) :
                new ObjectParameter("Branch", typeof(string));
    
            // The bool flags use the same scheme and are typed as bool when null. sBranches = true
            // sends SBranches = true, while sBranches = null sends a null rather than false, and
            // the procedure receives those as different values.
            var sBranchesParameter = sBranches.HasValue ?
                new ObjectParameter("SBranches", sBranches) :
                new ObjectParameter("SBranches", typeof(bool));
    
            var accountParameter = account != null ?
                new ObjectParameter("Account", account) :
                new ObjectParameter("Account", typeof(string));
    
            // SAccounts pairs with Account exactly as SBranches pairs with Branch. The flag and
            // its string are tested separately, so one may be null while the other is set.
            var sAccountsParameter = sAccounts.HasValue ?
                new ObjectParameter("SAccounts", sAccounts) :
                new ObjectParameter("SAccounts", typeof(bool));
    
            // Six parameters are passed. Their names, including "SBranches" and "SAccounts", must
            // match the sp_GetOBDetails import exactly, and each row is materialized into
            // sp_GetOBDetails_Result by column name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_GetOBDetails_Result>("sp_GetOBDetails", fromDateParameter, toDateParameter, branchParameter, sBranchesParameter, accountParameter, sAccountsParameter);
        }
    
        /// <summary>
        /// Runs sp_GetReceiptsDetails with a date range followed by twelve pairs, each a string and
        /// a nullable bool. The pairs come in the order reportType, branch, currency, account,
        /// executive, divisions, departments, projects, profitCenter, costCenter, paymentMode,
        /// paymentType. All 26 parameters are always sent, nulls included, so callers may leave any
        /// argument null.
        /// </summary>
        public virtual ObjectResult<sp_GetReceiptsDetails_Result> sp_GetReceiptsDetails(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string reportType, Nullable<bool> sRType, string branch, Nullable<bool> sBranch, string currency, Nullable<bool> sCurrency, string account, Nullable<bool> sAccounts, string executive, Nullable<bool> sExecutive, string divisions, Nullable<bool> sDivisions, string departments, Nullable<bool> sDepertments, string projects, Nullable<bool> sProjects, string profitCenter, Nullable<bool> sProfitCenter, string costCenter, Nullable<bool> sCostCenter, string paymentMode, Nullable<bool> sPaymentMode, string paymentType, Nullable<bool> sPaymentType)
        {
            // Dates are converted exactly as in sp_GetOBDetails, so omitting a date sends a
            // DateTime-typed null rather than a boundary value.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            // The string-and-flag pairs start here. Each string is tested against null and each
            // flag with HasValue, independently, so a caller may send a string with a null flag or
            // a flag with a null string.
            var reportTypeParameter = reportType != null ?
                new ObjectParameter("ReportType", reportType) :
                new ObjectParameter("ReportType", typeof(string));
    
            var sRTypeParameter = sRType.HasValue ?
                new ObjectParameter("SRType", sRType) :
                new ObjectParameter("SRType", typeof(bool));
    
            var branchParameter = branch != null ?
                new ObjectParameter("Branch", branch) :
                new ObjectParameter("Branch", typeof(string));
    
            // This flag is named "SBranch", singular, while sp_GetOBDetails uses "SBranches". Each
            // wrapper must use the parameter names of its own function import, so the two names
            // are not interchangeable.
            var sBranchParameter = sBranch.HasValue ?
                new ObjectParameter("SBranch", sBranch) :
                new ObjectParameter("SBranch", typeof(bool));
    
            // Currency and its flag SCurrency are built the same way as the other pairs, with a
            // null currency becoming a string-typed null.
            var currencyParameter = currency != null ?
                new ObjectParameter("Currency", currency) :
                new ObjectParameter("Currency", typeof(string));
    
            var sCurrencyParameter = sCurrency.HasValue ?
                new ObjectParameter("SCurrency", sCurrency) :
                new ObjectParameter("SCurrency", typeof(bool));
    
            var accountParameter = account != null ?
                new ObjectParameter("Account", account) :
                new ObjectParameter("Account", typeof(string));
    
            // Here the flag is "SAccounts", plural, matching sp_GetOBDetails. Keep it as declared
            // by this import.
            var sAccountsParameter = sAccounts.HasValue ?
                new ObjectParameter("SAccounts", sAccounts) :
                new ObjectParameter("SAccounts", typeof(bool));
    
            var executiveParameter = executive != null ?
                new ObjectParameter("Executive", executive) :
                new ObjectParameter("Executive", typeof(string));
    
            // SExecutive goes with Executive. A null sExecutive becomes a bool-typed null, not
            // false.
            var sExecutiveParameter = sExecutive.HasValue ?
                new ObjectParameter("SExecutive", sExecutive) :
                new ObjectParameter("SExecutive", typeof(bool));
    
            var divisionsParameter = divisions != null ?
                new ObjectParameter("Divisions", divisions) :
                new ObjectParameter("Divisions", typeof(string));
    
            var sDivisionsParameter = sDivisions.HasValue ?
                new ObjectParameter("SDivisions", sDivisions) :
                new ObjectParameter("SDivisions", typeof(bool));
    
            var departmentsParameter = departments != null ?
                new ObjectParameter("Departments", departments) :
                new ObjectParameter("Departments", typeof(string));
    
            // The parameter is "SDepertments" while its string partner is "Departments". The text
            // must stay exactly as the function import declares it, because the parameter is
            // matched by that name.
            var sDepertmentsParameter = sDepertments.HasValue ?
                new ObjectParameter("SDepertments", sDepertments) :
                new ObjectParameter("SDepertments", typeof(bool));
    
            var projectsParameter = projects != null ?
                new ObjectParameter("Projects", projects) :
                new ObjectParameter("Projects", typeof(string));
    
            var sProjectsParameter = sProjects.HasValue ?
                new ObjectParameter("SProjects", sProjects) :
                new ObjectParameter("SProjects", typeof(bool));
    
            // ProfitCenter and CostCenter below repeat the same pattern. Each string parameter is
            // paired with an S-prefixed bool parameter of the same stem.
            var profitCenterParameter = profitCenter != null ?
                new ObjectParameter("ProfitCenter", profitCenter) :
                new ObjectParameter("ProfitCenter", typeof(string));
    
            var sProfitCenterParameter = sProfitCenter.HasValue ?
                new ObjectParameter("SProfitCenter", sProfitCenter) :
                new ObjectParameter("SProfitCenter", typeof(bool));
    
            var costCenterParameter = costCenter != null ?
                new ObjectParameter("CostCenter", costCenter) :
                new ObjectParameter("CostCenter", typeof(string));
    
            var sCostCenterParameter = sCostCenter.HasValue ?
                new ObjectParameter("SCostCenter", sCostCenter) :
                new ObjectParameter("SCostCenter", typeof(bool));
    
            // PaymentMode and PaymentType are separate pairs with separate flags. Setting one
            // leaves the other as whatever the caller passed, including null.
            var paymentModeParameter = paymentMode != null ?
                new ObjectParameter("PaymentMode", paymentMode) :
                new ObjectParameter("PaymentMode", typeof(string));
    
            var sPaymentModeParameter = sPaymentMode.HasValue ?
                new ObjectParameter("SPaymentMode", sPaymentMode) :
                new ObjectParameter("SPaymentMode", typeof(bool));
    
            var paymentTypeParameter = paymentType != null ?
                new ObjectParameter("PaymentType", paymentType) :
                new ObjectParameter("PaymentType", typeof(string));
    
            // This is the last pair. Adding another filter would need a new method argument, a new
            // ObjectParameter and a matching parameter in the model's function import.
            var sPaymentTypeParameter = sPaymentType.HasValue ?
                new ObjectParameter("SPaymentType", sPaymentType) :
                new ObjectParameter("SPaymentType", typeof(bool));
    
            // All 26 parameters are handed to ExecuteFunction here, and a parameter created above
            // reaches the procedure only if it appears in this list. The returned ObjectResult of
            // sp_GetReceiptsDetails_Result can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_GetReceiptsDetails_Result>("sp_GetReceiptsDetails", fromDateParameter, toDateParameter, reportTypeParameter, sRTypeParameter, branchParameter, sBranchParameter, currencyParameter, sCurrencyParameter, accountParameter, sAccountsParameter, executiveParameter, sExecutiveParameter, divisionsParameter, sDivisionsParameter, departmentsParameter, sDepertmentsParameter, projectsParameter, sProjectsParameter, profitCenterParameter, sProfitCenterParameter, costCenterParameter, sCostCenterParameter, paymentModeParameter, sPaymentModeParameter, paymentTypeParameter, sPaymentTypeParameter);
        }
    }
}
