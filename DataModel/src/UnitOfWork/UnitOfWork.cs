/*
 * Wraps one Entity Framework context for a whole unit of work: well over a hundred
 * GenericRepository properties each build their repository on first read over that same context,
 * so everything callers stage through any of them is committed together by one Save call. The same
 * context's connection also serves raw SQL: text queries and stored procedures return DataTables,
 * DataSets or a single string, and scripts from ConnectionDetails create a database and then its
 * tables, types, procedures and default rows. Both constructors switch off automatic change
 * detection and save-time validation, which is why Save runs DetectChanges itself before writing.
 * Dispose releases the context, after which no repository handed out by this instance may be used,
 * and static reflection helpers turn an object or a list into a DataTable.
 */
using Entities;
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Reflection;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DataModel.GenericRepository;

namespace DataModel.UnitOfWork
{
   /// <summary>
   /// Owns the context it creates, so a using block or a call to Dispose is what releases it; two
   /// instances never share entities, because each builds its own context and change tracker.
   /// </summary>
   public class UnitOfWork : IDisposable
    {

        /// <summary>
        /// Created in the constructor and never replaced; every repository, every raw SQL method
        /// and Save go through this one object, so they share its change tracker and its database
        /// connection.
        /// </summary>
        private WEBAPIDBEntities _context;

        /// <summary>
        /// Each repository field stays null until its property is first read; the getter then fills
        /// it with a repository over _context, and nothing in this class resets it afterwards,
        /// Dispose included.
        /// </summary>
        GenericRepository<MasterDetail> _MasterDetailRepository;
        GenericRepository<MasterAccountType> _MasterAccountTypeRepository;
        GenericRepository<UserDetail> _UserDetailRepository;
        GenericRepository<UserRole> _UserRoleRepository;
        GenericRepository<ReleaseDetail> _ReleaseDetailRepository;
        GenericRepository<UserAssignRole> _UserAssignRoleRepository;
        GenericRepository<CompanyDetail> _CompanyDetailRepository;
        GenericRepository<MenuItemDetail> _MenuItemDetailRepository;
        GenericRepository<MaterInfoEntity> _MaterInfoEntityRepository;
        GenericRepository<UserLoggedDetail1> _UserLoggedDetailRepository;
        GenericRepository<MasterCodeDetail> _MasterCodeDetailRepository;
        GenericRepository<MasterGeneralDetail> _MasterGeneralDetailRepository;
        GenericRepository<ComponentHideStatusDetail> _ComponentHideStatusDetailRepository;
        GenericRepository<ComponentRenameDetail> _ComponentRenameDetailRepository;
        GenericRepository<FeatureConfigarationDetail> _FeatureConfigarationDetailRepository;
        GenericRepository<C10001_CommentsDetails> _C10001_Comments_Details_TableRepository;
        GenericRepository<C10001_GeneralInfoDetails> _C10001_GeneralInfoDetailsRepository;
        GenericRepository<C10001_OpeningBalanceDetails> _C10001_OpeningBalanceDetailsRepository;
        GenericRepository<C10001_SegmentsDetails> _C10001_Segments_Details_TableRepository;
        GenericRepository<C10001_TransIDDetails> _C10001_TransIDDetailsRepository;
        GenericRepository<ModuleDetail> _ModuleDetailRepository;
        GenericRepository<UserRoleDateConfigureDetail> _UserRoleDateConfigureDetailRepository;
        GenericRepository<UseRoleModuleDetail> _UseRoleModuleDetailRepository;
        GenericRepository<UseRoleRightDetail> _UseRoleRightDetailRepository;
        GenericRepository<USerAssignRoleDetail> _USerAssignRoleDetailRepository;
        GenericRepository<USerAssignActiveStatusDetail> _USerAssignActiveStatusDetailRepository;
        GenericRepository<C10001_GridFixSizeDetails> _C10001_GridFixSizeDetailsRepository;
        GenericRepository<FinancialYearDetail> _FinancialYearDetailRepository;
        GenericRepository<VoucherSeriesDetail> _VoucherSeriesDetailRepository;
        GenericRepository<VoucherSettingsDetail> _VoucherSettingsDetailRepository;
        GenericRepository<C10001_PaymentDetails> _C10001_PaymentDetailsRepository;
        GenericRepository<C10001_PaymentDiscountDetails> _C10001_PaymentDiscountDetailsRepository;
        GenericRepository<C10001_PendingAdjustedDetails> _C10001_PendingAdjustedDetailsRepository;
        GenericRepository<C10001_TowardsBillAdjustedDetails> _C10001_TowardsBillAdjustedDetailsRepository;
        GenericRepository<C10001_OtherInfoDetails> _C10001_OtherInfoDetailsRepository;
        GenericRepository<C10001_TaxTable> _C10001_TaxTableRepository;
        GenericRepository<C10001_FinanceNoteDetails> _C10001_FinanceNoteDetailsRepository;
        GenericRepository<ComponentReadOnlyStatusDetail> _ComponentReadOnlyStatusDetailRepository;
        GenericRepository<ComponentFontStylesDetail> _ComponentFontStylesDetailRepository;
        GenericRepository<ComponentRequiredFieldStatusDetail> _ComponentRequiredFieldStatusDetailRepository;
        GenericRepository<sp_GetOBDetails_Result> _sp_GetOBDetails_ResultRepository;

        GenericRepository<C10001_CustomerFamilyDetails> _C10001_CustomerFamilyDetailsRepository;
        GenericRepository<C130001_ShareDividendDetails> _C13001_ShareDividendDetailsRepository;
        GenericRepository<C130001_SharesDividendGeneralDetails> _C130001_SharesDividendGeneralDetailsRepository;
        GenericRepository<C10001_BillPendingAdjustedDetails> _C10001_BillPendingAdjustedDetailsRepository;
        GenericRepository<C10001_BillsPendingDetails> _C10001_BillPendingDetailsRepository;
        GenericRepository<C10001_AddressInfoDetails> _C10001_AddressInfoDetailsRepository;
        GenericRepository<C130001_MemberShipDetails> _C130001_MemberShipDetailsRepository;
        GenericRepository<C10001_PersonalInfoDetails> _C10001_PersonalInfoDetailsRepository;
        GenericRepository<C10001_MasterOtherInfoDetails> _C10001_MasterOtherInfoDetailsRepository;
        GenericRepository<C10001_LedgerDetails> _C10001_LedgerDetailsRepository;



        GenericRepository<C10001_ReportTypeDetails> _C10001_ReportTypeDetailsRepository;

        GenericRepository<sp_GetBillPendingDetails_Result> _sp_GetBillPendingDetails_ResultRepository;
        GenericRepository<ReportPrintOptionDetail> _ReportPrintOptionDetailRepository;
        GenericRepository<C10001_AssignTaxes> _C10001_AssignTaxesRepository;
        GenericRepository<C10001_HSNTaxDetails> _C10001_HSNTaxDetailsRepository;
        GenericRepository<C10001_PercentageDetails> _C10001_PercentageDetailsRepository;
        GenericRepository<C10001_TaxPostAccounts> _C10001_TaxPostAccountsRepository;
        GenericRepository<C10001_FinanaceDetails> _C10001_FinanaceDetailsRepository;
        GenericRepository<ReportColumnsRearrangeDetail> _ReportColumnsRearrangeDetailRepository;


        GenericRepository<C10001_CategoryAcctDetails> _C10001_CategoryAcctDetailsRepository;
        GenericRepository<C10001_MemberDetails> _C10001_MemberDetailsRepository;
        GenericRepository<sp_GetReceiptsDetails_Result> _sp_GetReceiptsDetails_ResultRepository;
        GenericRepository<C13001_InterestRateDetails> _C13001_InterestRateDetailsRepository;
        GenericRepository<C13001_DoubleDepositIRDetails> _C13001_DoubleDepositIRDetailsRepository;
        GenericRepository<C13001_AccountTypeDetails> _C13001_AccountTypeDetailsRepository;
        GenericRepository<C13001_ScrollDetails> _C13001_ScrollDetailsRepository;
        GenericRepository<UserAssignNumber> _UserAssignNumberRepository;
        GenericRepository<C13001_ScrollAdjustDetails> _C13001_ScrollAdjustDetailsRepository;

        GenericRepository<C13001_AccountLedgerDetails> _C13001_AccountLedgerDetailsRepopsitory;
        GenericRepository<C13001_SharesLedgerDetails> _C13001_SharesLedgerDetailsRepository;

        GenericRepository<C13001_NomineeDetails> _C13001_NomineeDetailsRepository;
        GenericRepository<C13001_AccountPaymentDetails> _C13001_AccountPaymentDetailsRepository;

        GenericRepository<C13001_DepositDetails> _C13001_DepositDetailsRepository;
        GenericRepository<C13001_DepositRenewalDetails> _C13001_DepositRenewalDetailsRepository;
        GenericRepository<C13001_DepositGeneralDetails> _C13001_DepositGeneralDetailsRepository;
        GenericRepository<C13001_DepositNumberDetails> _C13001_DepositNumberDetailsRepository;
        GenericRepository<C13001_DepositInterestPayableDetails> _C13001_DepositInterestPayableDetailsRepository;
        GenericRepository<C13001_LoanGeneralDetails> _C13001_LoanGeneralDetailsRepository;
        GenericRepository<C13001_LoanReceivedDetails> _C13001_LoanReceivedDetailsRepository;
        GenericRepository<C13001_LoanDepositDetails> _C13001_LoanDepositDetailsRepository;
        GenericRepository<C13001_Loan_MortigageDetails> _C13001_LoanMortigageDetailsRepository;
        GenericRepository<C13001_LoanOpeningDetails> _C13001_LoanOpeningDetailsRepository;
        GenericRepository<C13001_LoanOrnamentDetails> _C13001_LoanOrnamentDetailsRepository;
        GenericRepository<C13001_LoanOrnamentsSummeryDetails> _C13001_LoanOrnamentsSummeryDetailsRepository;
        GenericRepository<C13001_InterestCalculationDetails> _C13001_InterestCalculationDetailsRepository;
        GenericRepository<C13001_TransferDetails> _C13001_TransferDetailsRepository;
        GenericRepository<C13001_InterestCalculationHeaderDetails> _C13001_InterestCalculationHeaderDetailsRepository;

        GenericRepository<C12001_ChargesDeductionsDetails> _C12001_ChargesDeductionsDetailsRepository;
        GenericRepository<C12001_InventoryAdditionalDetails> _C12001_InventoryAdditionalDetailsRepository;
        GenericRepository<C12001_InventoryDetails> _C12001_InventoryDetailsRepository;
        GenericRepository<C12001_InventoryGeneralDetails> _C12001_InventoryGeneralDetailsRepository;
        GenericRepository<C13001_AccountStatusDetails> _C13001_AccountStatusDetailsRepository;
        GenericRepository<C13001_LienStatusDetails> _C13001_LienStatusDetailsRepository;
        GenericRepository<C13001_LoanReceiptDetails> _C13001_LoanReceiptDetailsRepository;
        GenericRepository<C13001_AdditionalLoanDetails> _C13001_AdditionalLoanDetailsRepository;
        GenericRepository<C12001_MasterMRPDetails> _C12001_MasterMRPDetailsRepository;
        GenericRepository<C10001_AssignMasterDetails> _C10001_AssignMasterDetailsRepository;
        GenericRepository<C12001_AlternateUOMDetails> _C12001_AlternateUOMDetailsRepository;
        GenericRepository<C13001_AccountClosingDetails> _C13001_AccountClosingDetailsRepository;


        GenericRepository<C12001_TransportDetails> _C12001_TransportDetailsRepository;
        GenericRepository<C13001_ShareClosingDetails> _C13001_ShareClosingDetailsRepository;
        GenericRepository<C13001_AccountSeriesDetails> _C13001_AccountSeriesDetailsRepository;
        GenericRepository<C13001_LockerTypeSeriesDetails> _C13001_LockerTypeSeriesDetailsRepository;
        GenericRepository<C13001_DocumentDetails> _C13001_DocumentDetailsRepository;
        GenericRepository<C13001_GurantorsDetails> _C13001_GurantorsDetailsRepository;
        GenericRepository<C13001_ShareTransferDetails> _C13001_ShareTransferDetailsRepository;
        GenericRepository<C12001_StockLedgerDetails> _C12001_StockLedgerDetailsRepository;

        GenericRepository<TranslateTextDetail> _TranslateTextDetailRepository;
        GenericRepository<C13001_MemberSeriesDetails> _C13001_MemberSeriesDetailsRepository;
        GenericRepository<C10001_ExchangeRateDetails> _C10001_ExchangeRateDetailsRepository;
        GenericRepository<C12001_PriceDetails> _C12001_PriceDetailsRepository;
        GenericRepository<C10001_MenuRenameDetails> _C10001_MenuRenameDetailsRepository;
        GenericRepository<C10001_Images> _C10001_ImagesDetailsRepository;
        GenericRepository<UserRoleAlertDetail> _UserRoleAlertDetailRepository;
        GenericRepository<C13001_CustomerPropertyDetails> _C13001_CustomerPropertyDetailsRepository;
        GenericRepository<C12001_ProductOrderDetails> _C12001_ProductOrderDetailsRepository;
        GenericRepository<TransSummeryDetail> _TransSummeryDetailRepository;
        GenericRepository<C10001_HistoryDetails> _HistoryDetailsDetailRepository;
        GenericRepository<DashBordFormDetail> _DashBordFormDetailRepository;
        GenericRepository<MasterInfoDetail> _MasterInfoDetailRepository;
        GenericRepository<C10001_PrintFormatDetails> _C10001_PrintFormatDetailsRepository;
        GenericRepository<C10001_PrintFormatLanguageDetails> _C10001_PrintFormatLanguageDetailsRepository;
        GenericRepository<C10001_AdditionalPrintFormatDetails> _C10001_AdditionalPrintFormatDetailsRepository;
        GenericRepository<C10001_PrintFormatTermDetails> _C10001_PrintFormatTermDetailsRepository;
        GenericRepository<C10001_PrintFormatImageDetails> _C10001_PrintFormatImageDetailsRepository;
        GenericRepository<C10001_DivisionAccountDetails> _C10001_DivisionAccountDetailsRepository;
        GenericRepository<C14001_MilkCollectedDetails> _C14001_MilkCollectedDetailsRepository;
        GenericRepository<C10001_AccountRegInfoDetails> _C10001_AccountRegInfoDetailsRepository;
        GenericRepository<C10001_AccountLimitDetails> _C10001_AccountLimitDetailsRepository;
        GenericRepository<C10001_AccountBankDetails> _C10001_AccountBankDetailsRepository;
        GenericRepository<C10001_AssignHSNCode> _C10001_AssignHSNCodeRepository;
        GenericRepository<C10001_UpdateComment> _C10001_UpdateCommentRepository;
        GenericRepository<C10001_MasterHistoryDetails> _C10001_MasterHistoryDetailsRepository;
        GenericRepository<C10001_MasterPropertiesHistoryDetails> _C10001_MasterPropertiesHistoryDetailsRepository;
        GenericRepository<C10001_SMSAPIConfiguration> _C10001_SMSAPIConfigurationRepository;
        GenericRepository<C10001_SMSReportsDetails> _C10001_SMSReportsDetailsRepository;
        GenericRepository<C10001_SMSTransactionDetails> _C10001_SMSTransactionDetailsRepository;
        GenericRepository<C14001_InterestCalculationDetails> _C14001_InterestCalculationDetailsRepository;
        GenericRepository<C10001_BRSDetails> _C10001_BRSDetailsRepository;
        GenericRepository<C13001_InsuranceDetails> _C13001_InsuranceDetailsRepository;
        GenericRepository<C10001_ReportAddMasterProperties> _C10001_ReportAddMasterPropertiesRepository;
        GenericRepository<C10001_ReportAddFormulaColumnDetails> _C10001_ReportAddFormulaColumnDetailsRepository;
        GenericRepository<C13001_BoardDetails> _C13001_BoardDetailsRepository;
        GenericRepository<C10001_AccountTypeSequenceDetails> _C10001_AccountTypeSequenceDetailsRepository;
        GenericRepository<C10001_DailyCollectionDetails> _C10001_DailyCollectionRepository;
        GenericRepository<HideModuleDetail> _HideModuleDetailRepository;
        GenericRepository<C13001_LoanOtherDetails> _C13001_LoanOtherDetailsRepository;
        GenericRepository<C10001_PLTransferDetails> _C10001_PLTransferDetailsRepository;
        GenericRepository<C13001_LoanOtherLoanDetails> _C13001_LoanOtherLoanDetailsRepository;
        GenericRepository<C13001_MultipleDepositDetails> _C13001_MultipleDepositDetailsRepository;
        GenericRepository<C13001_MachineConfigDetails> _C13001_MachineConfigDetailsRepository;
        GenericRepository<C13001_AccountTransferDetails> _C13001_AccountTransferDetailsRepository;
        GenericRepository<C10001_SMSStatusTable> _C10001_SMSStatusTableRepository;
        GenericRepository<C13001_DenominationDetails> _C13001_DenominationDetailsRepository;
        GenericRepository<C13001_TransactionDenominationDetails> _C13001_TransactionDenominationDetailsRepository;
        GenericRepository<C1001_AccountGroupSequenceDetails> _C1001_AccountGroupSequenceDetailsRepository;
        GenericRepository<C13001_AccountVoucherSeriesDetails> _C13001_AccountVoucherSeriesDetailsRepository;
        GenericRepository<FinancialYearBalanceDetail> _FinancialYearBalanceDetailRepository;
        GenericRepository<C10001_TransUserDetails> _C10001_TransUserDetailsRepository;
        GenericRepository<C13001_LoanEMIDetails> _C13001_LoanEMIDetailsRepository;
        GenericRepository<C13001_LoanRescheduleDetails> _C13001_LoanRescheduleDetailsRepository;
        GenericRepository<C13001_LoanAddLoanDetails> _C13001_LoanAddLoanDetailsRepository;
        GenericRepository<C13001_AssignAccountToCustomer> _C13001_AssignAccountToCustomerRepository;
        GenericRepository<C13001_importReceiptDetails> _C13001_importReceiptDetailsRepository;
        GenericRepository<C13001_DepositRenewalAccountDetails> _C13001_DepositRenewalAccountDetailsRepository;
        GenericRepository<C13001_ImportReceiptAdjustedDetails> _C13001_ImportReceiptAdjustedDetailsRepository;
        GenericRepository<DashBoardLedgerAccount> _DashBoardLedgerAccountRepository;
        GenericRepository<ModuleSubModuleDetail> _ModuleSubModuleDetailRepository;
        GenericRepository<C13001_LoanVehicleDetails> _C13001_LoanVehicleDetailsRepository;
        GenericRepository<C13001_LoanInsuranceInfo> _C13001_LoanInsuranceInfoRepository;
        GenericRepository<C13001_IRRDEtails> _C13001_IRRDEtailsRepository;
        GenericRepository<C130001_ShareDividendTableDetails> _C130001_ShareDividendTableDetailsRepository;
        GenericRepository<C13001_ReceivedDenominationDetails> _C13001_ReceivedDenominationDetailsRepository;
        GenericRepository<C13001_ReturnedDenominationDetails> _C13001_ReturnedDenominationDetailsRepository;
        GenericRepository<C13001_LoansPaidDetails> _C13001_LoansPaidDetailsRepository;
        GenericRepository<C13001_LoanAdditionalAccounts> _C13001_LoanAdditionalAccountsRepository;
        GenericRepository<UserArea> _UserAreaRepository;
        GenericRepository<UserAreas_Branches> _UserAreas_BranchesRepository;
        GenericRepository<C10001_BranchPostAccounts> _C10001_BranchPostAccountsRepository;
        GenericRepository<C13001_DailyFinanceDetails> _C13001_DailyFinanceDetailsRepository;
        GenericRepository<C13001_LedgerDate> _C13001_LedgerDateRepository;
        GenericRepository<C13001_SeizedDetails> _C13001_SeizedDetailsRepository;
        GenericRepository<C13001_SeizeStatusDetails> _C13001_SeizeStatusDetailsRepository;
        GenericRepository<C10001_AssignAUOM> _C10001_AssignAUOMRepository;
        GenericRepository<C13001_SupplierHireDetails> _C13001_SupplierHireDetailsRepository;
        GenericRepository<C13001_PaidHireDetails> _C13001_PaidHireDetailsRepository;
        GenericRepository<C13001_CreateSubLedgerAccountDetails> _C13001_CreateSubLedgerAccountDetailsRepository;
        GenericRepository<C13001_SoldDetails> _C13001_SoldDetailsRepository;
        GenericRepository<C13001_ReleaseDetails> _C13001_ReleaseDetailsRepository;
        GenericRepository<C12001_ProductBarCodeDetails> _C12001_ProductBarCodeDetailsRepository;

        GenericRepository<C12001_NOCDetails> _C12001_NOCDetailsRepository;
        GenericRepository<MasterBatchDetail> _MasterBatchDetailRepository;
        GenericRepository<C12001_CustomerWisePrices> _C12001_CustomerWisePricesRepository;
        GenericRepository<MultiVoucherSery> _MultiVoucherSeryRepository;
        GenericRepository<C13001_UpdateLiens> _C13001_UpdateLiensRepository;
        GenericRepository<C10001_MilkOpeningLiters> _C10001_MilkOpeningLitersRepository;
        GenericRepository<UserHistoryDetail> _UserHistoryDetailRepository;
        GenericRepository<UserRoleHistoryDetail> _UserRoleHistoryDetailRepository;
        GenericRepository<C10001_AuditDetails> _C10001_AuditDetailsRepository;
        GenericRepository<C10001_AuditStatusDetails> _C10001_AuditStatusDetailsRepository;
        GenericRepository<C13001_DirectorDetails> _C13001_DirectorDetailsRepository;
        GenericRepository<C10001_AccountTypeScheduleDetails> _C10001_AccountTypeScheduleDetailsRepository;
        GenericRepository<C1001_AccountGroupScheduleDetails> _C1001_AccountGroupScheduleDetailsRepository;


        /// <summary>
        /// Connects with the value of ConnectionDetails.ConnectionString read once here; a later
        /// change to that value does not affect an instance already built.
        /// </summary>
        public UnitOfWork()
        {
            _context = new WEBAPIDBEntities(ConnectionDetails.ConnectionString);
            // With automatic detection off, EF does not scan every tracked entity on each Add,
            // Find or query; the cost is that property edits on loaded entities stay unseen until
            // Save calls DetectChanges.
            _context.Configuration.AutoDetectChangesEnabled = false;
            // SaveChanges will not run data-annotation validation before sending entities, so
            // values are judged only by the database's own constraints when the rows are written.
            _context.Configuration.ValidateOnSaveEnabled = false;
        }

        /// <summary>
        /// Same setup as the default constructor but against a caller-given connection string; any
        /// change to the two Configuration switches belongs in both constructors, because Save is
        /// written for the manual-detection setup either one produces.
        /// </summary>
        public UnitOfWork(string ConnctionString)
        {
            _context = new WEBAPIDBEntities(ConnctionString);
            _context.Configuration.AutoDetectChangesEnabled = false;
            _context.Configuration.ValidateOnSaveEnabled = false;
        }

        /// <summary>
        /// Built on first read over the shared context and cached in its field, so every later read
        /// returns the same repository for C1001_AccountGroupScheduleDetails.
        /// </summary>
        public GenericRepository<C1001_AccountGroupScheduleDetails> C1001_AccountGroupScheduleDetailsRepository
        {
            get
            {
                // Null only before the first read; after the assignment below this check always
                // fails and the block is skipped.
                if (this._C1001_AccountGroupScheduleDetailsRepository == null)
                {
                    // Passes _context, the one this UnitOfWork owns, so the repository tracks
                    // entities in the same change tracker that Save commits.
                    this._C1001_AccountGroupScheduleDetailsRepository = new GenericRepository<C1001_AccountGroupScheduleDetails>(_context);
                }
                return _C1001_AccountGroupScheduleDetailsRepository;
            }
        }

         

        /// <summary>
        /// Same lazy pattern: the first read allocates, every later read finds the field set and
        /// returns that instance, so two reads give the very same object.
        /// </summary>
        public GenericRepository<C10001_AccountTypeScheduleDetails> C10001_AccountTypeScheduleDetailsRepository
        {
            get
            {
                if (this._C10001_AccountTypeScheduleDetailsRepository == null)
                {
                    this._C10001_AccountTypeScheduleDetailsRepository = new GenericRepository<C10001_AccountTypeScheduleDetails>(_context);
                }
                return _C10001_AccountTypeScheduleDetailsRepository;
            }
        }


        /// <summary>
        /// The getter never returns null, since the field is either already set or filled just
        /// before the return; there is no setter, so callers cannot swap in another repository.
        /// </summary>
        public GenericRepository<C13001_DirectorDetails> C13001_DirectorDetailsRepository
        {
            get
            {
                if (this._C13001_DirectorDetailsRepository == null)
                {
                    this._C13001_DirectorDetailsRepository = new GenericRepository<C13001_DirectorDetails>(_context);
                }
                return _C13001_DirectorDetailsRepository;
            }
        }
        
        /// <summary>
        /// Bound to _context like every repository here, so changes staged through it are written
        /// by the same Save call as changes staged through any of the others.
        /// </summary>
        public GenericRepository<C10001_AuditStatusDetails> C10001_AuditStatusDetailsRepository
        {
            get
            {
                if (this._C10001_AuditStatusDetailsRepository == null)
                {
                    this._C10001_AuditStatusDetailsRepository = new GenericRepository<C10001_AuditStatusDetails>(_context);
                }
                return _C10001_AuditStatusDetailsRepository;
            }
        }
        /// <summary>
        /// Two UnitOfWork instances give two different repositories over two contexts; an entity
        /// loaded through one instance is not tracked by the other instance's Save.
        /// </summary>
        public GenericRepository<C10001_AuditDetails> C10001_AuditDetailsRepository
        {
            get
            {
                if (this._C10001_AuditDetailsRepository == null)
                {
                    this._C10001_AuditDetailsRepository = new GenericRepository<C10001_AuditDetails>(_context);
                }
                return _C10001_AuditDetailsRepository;
            }
        }
        /// <summary>
        /// No repository object exists until this property is first read; an instance that never
        /// touches UserHistoryDetail never allocates one.
        /// </summary>
        public GenericRepository<UserHistoryDetail> UserHistoryDetailRepository
        {
            get
            {
                if (this._UserHistoryDetailRepository == null)
                {
                    this._UserHistoryDetailRepository = new GenericRepository<UserHistoryDetail>(_context);
                }
                return _UserHistoryDetailRepository;
            }
        }
        /// <summary>
        /// Read only before Dispose: the repository keeps the context it was given, and Dispose
        /// releases that context without clearing this cached field.
        /// </summary>
        public GenericRepository<UserRoleHistoryDetail> UserRoleHistoryDetailRepository
        {
            get
            {
                if (this._UserRoleHistoryDetailRepository == null)
                {
                    this._UserRoleHistoryDetailRepository = new GenericRepository<UserRoleHistoryDetail>(_context);
                }
                return _UserRoleHistoryDetailRepository;
            }
        }
        /// <summary>
        /// Because automatic change detection is off, edits to entities reached through this
        /// repository are found only when Save calls DetectChanges.
        /// </summary>
        public GenericRepository<C10001_MilkOpeningLiters> C10001_MilkOpeningLitersRepository
        {
            get
            {
                if (this._C10001_MilkOpeningLitersRepository == null)
                {
                    this._C10001_MilkOpeningLitersRepository = new GenericRepository<C10001_MilkOpeningLiters>(_context);
                }
                return _C10001_MilkOpeningLitersRepository;
            }
        }
        /// <summary>
        /// Cached per UnitOfWork instance, not per call; a caller holding on to the repository
        /// object has the same instance as one reading the property again.
        /// </summary>
        public GenericRepository<C13001_UpdateLiens> C13001_UpdateLiensRepository
        {
            get
            {
                if (this._C13001_UpdateLiensRepository == null)
                {
                    this._C13001_UpdateLiensRepository = new GenericRepository<C13001_UpdateLiens>(_context);
                }
                return _C13001_UpdateLiensRepository;
            }
        }
        /// <summary>
        /// Typed by the entity class MultiVoucherSery as it stands; the getter hands the shared
        /// context to its repository exactly like all the others.
        /// </summary>
        public GenericRepository<MultiVoucherSery> MultiVoucherSeryRepository
        {
            get
            {
                if (this._MultiVoucherSeryRepository == null)
                {
                    this._MultiVoucherSeryRepository = new GenericRepository<MultiVoucherSery>(_context);
                }
                return _MultiVoucherSeryRepository;
            }
        }
        /// <summary>
        /// The first read fills _C12001_CustomerWisePricesRepository; nothing in this class resets
        /// it, so the repository lives as long as this UnitOfWork.
        /// </summary>
        public GenericRepository<C12001_CustomerWisePrices> C12001_CustomerWisePricesRepository
        {
            get
            {
                if (this._C12001_CustomerWisePricesRepository == null)
                {
                    this._C12001_CustomerWisePricesRepository = new GenericRepository<C12001_CustomerWisePrices>(_context);
                }
                return _C12001_CustomerWisePricesRepository;
            }
        }
        /// <summary>
        /// Work through this repository and the raw SQL methods further down uses the same context,
        /// and so the same database connection.
        /// </summary>
        public GenericRepository<MasterBatchDetail> MasterBatchDetailRepository
        {
            get
            {
                if (this._MasterBatchDetailRepository == null)
                {
                    this._MasterBatchDetailRepository = new GenericRepository<MasterBatchDetail>(_context);
                }
                return _MasterBatchDetailRepository;
            }
        }

        /// <summary>
        /// Lazily built over _context; adding entities through it only stages them in the shared
        /// tracker, and they reach the database when Save runs.
        /// </summary>
        public GenericRepository<C12001_NOCDetails> C12001_NOCDetailsRepository
        {
            get
            {
                if (this._C12001_NOCDetailsRepository == null)
                {
                    this._C12001_NOCDetailsRepository = new GenericRepository<C12001_NOCDetails>(_context);
                }
                return _C12001_NOCDetailsRepository;
            }
        }
        /// <summary>
        /// Same instance on every read within this UnitOfWork; a new UnitOfWork starts again with a
        /// null field and builds a new repository.
        /// </summary>
        public GenericRepository<C12001_ProductBarCodeDetails> C12001_ProductBarCodeDetailsRepository
        {
            get
            {
                if (this._C12001_ProductBarCodeDetailsRepository == null)
                {
                    this._C12001_ProductBarCodeDetailsRepository = new GenericRepository<C12001_ProductBarCodeDetails>(_context);
                }
                return _C12001_ProductBarCodeDetailsRepository;
            }
        }
        /// <summary>
        /// C13001_ReleaseDetails is a different entity type from ReleaseDetail, which has its own
        /// repository further down; each is cached in its own field.
        /// </summary>
        public GenericRepository<C13001_ReleaseDetails> C13001_ReleaseDetailsRepository
        {
            get
            {
                if (this._C13001_ReleaseDetailsRepository == null)
                {
                    this._C13001_ReleaseDetailsRepository = new GenericRepository<C13001_ReleaseDetails>(_context);
                }
                return _C13001_ReleaseDetailsRepository;
            }
        }
        /// <summary>
        /// Getter-only and lazily filled; whichever caller reads the property first is the one that
        /// triggers creation of the repository.
        /// </summary>
        public GenericRepository<C13001_SoldDetails> C13001_SoldDetailsRepository
        {
            get
            {
                if (this._C13001_SoldDetailsRepository == null)
                {
                    this._C13001_SoldDetailsRepository = new GenericRepository<C13001_SoldDetails>(_context);
                }
                return _C13001_SoldDetailsRepository;
            }
        }

        /// <summary>
        /// Over the shared context, so removing an entity here and adding one through another
        /// repository are committed, or fail, together in the one SaveChanges of Save.
        /// </summary>
        public GenericRepository<C13001_CreateSubLedgerAccountDetails> C13001_CreateSubLedgerAccountDetailsRepository
        {
            get
            {
                if (this._C13001_CreateSubLedgerAccountDetailsRepository == null)
                {
                    this._C13001_CreateSubLedgerAccountDetailsRepository = new GenericRepository<C13001_CreateSubLedgerAccountDetails>(_context);
                }
                return _C13001_CreateSubLedgerAccountDetailsRepository;
            }
        }

        /// <summary>
        /// Builds its repository once per UnitOfWork; later reads skip the constructor call and
        /// return the cached object from the field.
        /// </summary>
        public GenericRepository<C13001_PaidHireDetails> C13001_PaidHireDetailsRepository
        {
            get
            {
                if (this._C13001_PaidHireDetailsRepository == null)
                {
                    this._C13001_PaidHireDetailsRepository = new GenericRepository<C13001_PaidHireDetails>(_context);
                }
                return _C13001_PaidHireDetailsRepository;
            }
        }

        /// <summary>
        /// Like C13001_PaidHireDetailsRepository above, it wraps _context, so both see one change
        /// tracker and one set of tracked entities.
        /// </summary>
        public GenericRepository<C13001_SupplierHireDetails> C13001_SupplierHireDetailsRepository
        {
            get
            {
                if (this._C13001_SupplierHireDetailsRepository == null)
                {
                    this._C13001_SupplierHireDetailsRepository = new GenericRepository<C13001_SupplierHireDetails>(_context);
                }
                return _C13001_SupplierHireDetailsRepository;
            }
        }

        /// <summary>
        /// Entity type C10001_AssignAUOM; because creation is lazy, an unused property leaves its
        /// field null for the whole life of the instance.
        /// </summary>
        public GenericRepository<C10001_AssignAUOM> C10001_AssignAUOMRepository
        {
            get
            {
                if (this._C10001_AssignAUOMRepository == null)
                {
                    this._C10001_AssignAUOMRepository = new GenericRepository<C10001_AssignAUOM>(_context);
                }
                return _C10001_AssignAUOMRepository;
            }
        }
        /// <summary>
        /// Same repository for every read in this UnitOfWork; work staged here is committed only by
        /// Save, and Dispose without Save leaves it unwritten.
        /// </summary>
        public GenericRepository<C13001_SeizeStatusDetails> C13001_SeizeStatusDetailsRepository
        {
            get
            {
                if (this._C13001_SeizeStatusDetailsRepository == null)
                {
                    this._C13001_SeizeStatusDetailsRepository = new GenericRepository<C13001_SeizeStatusDetails>(_context);
                }
                return _C13001_SeizeStatusDetailsRepository;
            }
        }
        /// <summary>
        /// Separate from C13001_SeizeStatusDetailsRepository above, with its own field, yet both
        /// pass the same _context to their repositories.
        /// </summary>
        public GenericRepository<C13001_SeizedDetails> C13001_SeizedDetailsRepository
        {
            get
            {
                if (this._C13001_SeizedDetailsRepository == null)
                {
                    this._C13001_SeizedDetailsRepository = new GenericRepository<C13001_SeizedDetails>(_context);
                }
                return _C13001_SeizedDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created over the shared context; the first access pays for the GenericRepository
        /// constructor, later ones only for a null check.
        /// </summary>
        public GenericRepository<C13001_LedgerDate> C13001_LedgerDateRepository
        {
            get
            {
                if (this._C13001_LedgerDateRepository == null)
                {
                    this._C13001_LedgerDateRepository = new GenericRepository<C13001_LedgerDate>(_context);
                }
                return _C13001_LedgerDateRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_DailyFinanceDetails, created once and cached; its work shares the
        /// context that Save commits and Dispose releases.
        /// </summary>
        public GenericRepository<C13001_DailyFinanceDetails> C13001_DailyFinanceDetailsRepository
        {
            get
            {
                if (this._C13001_DailyFinanceDetailsRepository == null)
                {
                    this._C13001_DailyFinanceDetailsRepository = new GenericRepository<C13001_DailyFinanceDetails>(_context);
                }
                return _C13001_DailyFinanceDetailsRepository;
            }
        }

        /// <summary>
        /// UserAreas_Branches as named; the getter fills its field on the first read and returns
        /// that field from then on.
        /// </summary>
        public GenericRepository<UserAreas_Branches> UserAreas_BranchesRepository
        {
            get
            {
                if (this._UserAreas_BranchesRepository == null)
                {
                    this._UserAreas_BranchesRepository = new GenericRepository<UserAreas_Branches>(_context);
                }
                return _UserAreas_BranchesRepository;
            }
        }

        /// <summary>
        /// Repository for C10001_BranchPostAccounts, bound to _context on the first read and reused
        /// for every read after it.
        /// </summary>
        public GenericRepository<C10001_BranchPostAccounts> C10001_BranchPostAccountsRepository
        {
            get
        {
                // This null check and the assignment under it are the only code in the class that
                // touches _C10001_BranchPostAccountsRepository.
                if (this._C10001_BranchPostAccountsRepository == null)
                {
                    this._C10001_BranchPostAccountsRepository = new GenericRepository<C10001_BranchPostAccounts>(_context);
                }
                return _C10001_BranchPostAccountsRepository;
            }
        }

        /// <summary>
        /// UserArea and UserAreas_Branches each get their own repository and their own field, both
        /// built over _context.
        /// </summary>
        public GenericRepository<UserArea> UserAreaRepository
        {
            get
            {
                if (this._UserAreaRepository == null)
                {
                    this._UserAreaRepository = new GenericRepository<UserArea>(_context);
                }
                return _UserAreaRepository;
            }
        }
        /// <summary>
        /// Received and returned denominations have separate repositories,
        /// C13001_ReturnedDenominationDetailsRepository being the other one, each cached in its own
        /// field.
        /// </summary>
        public GenericRepository<C13001_ReceivedDenominationDetails> C13001_ReceivedDenominationDetailsRepository
        {
            get
            {
                if (this._C13001_ReceivedDenominationDetailsRepository == null)
                {
                    this._C13001_ReceivedDenominationDetailsRepository = new GenericRepository<C13001_ReceivedDenominationDetails>(_context);
                }
                return _C13001_ReceivedDenominationDetailsRepository;
            }
        }

        /// <summary>
        /// Created on first read; since creation happens inside the getter, a caller that only ever
        /// reads other properties never builds this one.
        /// </summary>
        public GenericRepository<C13001_LoanAdditionalAccounts> C13001_LoanAdditionalAccountsRepository
        {
            get
            {
                if (this._C13001_LoanAdditionalAccountsRepository == null)
                {
                    this._C13001_LoanAdditionalAccountsRepository = new GenericRepository<C13001_LoanAdditionalAccounts>(_context);
                }
                return _C13001_LoanAdditionalAccountsRepository;
            }
        }

        /// <summary>
        /// The property name carries Entity while its field, _C13001_LoansPaidDetailsRepository,
        /// does not; callers reach this repository only through the property name as written here.
        /// </summary>
        public GenericRepository<C13001_LoansPaidDetails> C13001_LoansPaidDetailsEntityRepository
        {
            get
            {
                if (this._C13001_LoansPaidDetailsRepository == null)
                {
                    // Fills the field without Entity in its name, which is the one the property
                    // above returns.
                    this._C13001_LoansPaidDetailsRepository = new GenericRepository<C13001_LoansPaidDetails>(_context);
                }
                return _C13001_LoansPaidDetailsRepository;
            }
        }
        /// <summary>
        /// Cached repository for C13001_ReturnedDenominationDetails; repeated reads return one
        /// object bound to _context.
        /// </summary>
        public GenericRepository<C13001_ReturnedDenominationDetails> C13001_ReturnedDenominationDetailsRepository
        {
            get
            {
                if (this._C13001_ReturnedDenominationDetailsRepository == null)
                {
                    this._C13001_ReturnedDenominationDetailsRepository = new GenericRepository<C13001_ReturnedDenominationDetails>(_context);
                }
                return _C13001_ReturnedDenominationDetailsRepository;
            }
        }
       /// <summary>
       /// C130001_ShareDividendTableDetails keeps its C130001 prefix in both property and field;
       /// the lazy pattern matches the rest of the class.
       /// </summary>
       public GenericRepository<C130001_ShareDividendTableDetails> C130001_ShareDividendTableDetailsRepository
        {
            get
            {
                if (this._C130001_ShareDividendTableDetailsRepository == null)
                {
                    this._C130001_ShareDividendTableDetailsRepository = new GenericRepository<C130001_ShareDividendTableDetails>(_context);
                }
                return _C130001_ShareDividendTableDetailsRepository;
            }
        }
        /// <summary>
        /// Built once over _context; like every repository here it has no lifetime of its own
        /// beyond this UnitOfWork.
        /// </summary>
        public GenericRepository<C10001_SMSStatusTable> C10001_SMSStatusTableRepository
       {
            get
            {
                if (this._C10001_SMSStatusTableRepository == null)
                {
                    this._C10001_SMSStatusTableRepository = new GenericRepository<C10001_SMSStatusTable>(_context);
                }
                return _C10001_SMSStatusTableRepository;
            }
       }
        /// <summary>
        /// Entity C13001_IRRDEtails, spelled as it stands; lazily created and cached in the field
        /// of the same spelling.
        /// </summary>
        public GenericRepository<C13001_IRRDEtails> C13001_IRRDEtailsRepository
        {
            get
            {
                if (this._C13001_IRRDEtailsRepository == null)
                {
                    this._C13001_IRRDEtailsRepository = new GenericRepository<C13001_IRRDEtails>(_context);
                }
                return _C13001_IRRDEtailsRepository;
            }
        }
        /// <summary>
        /// First read creates the repository over _context; all later reads share it, so every
        /// caller in one unit of work uses one object.
        /// </summary>
        public GenericRepository<C13001_LoanInsuranceInfo> C13001_LoanInsuranceInfoRepository
        {
            get
            {
                if (this._C13001_LoanInsuranceInfoRepository == null)
                {
                    this._C13001_LoanInsuranceInfoRepository = new GenericRepository<C13001_LoanInsuranceInfo>(_context);
                }
                return _C13001_LoanInsuranceInfoRepository;
            }
        }
        /// <summary>
        /// Lazy repository for C13001_LoanVehicleDetails; its changes join the single SaveChanges
        /// call made by Save.
        /// </summary>
        public GenericRepository<C13001_LoanVehicleDetails> C13001_LoanVehicleDetailsRepository
        {
            get
            {
                if (this._C13001_LoanVehicleDetailsRepository == null)
                {
                    this._C13001_LoanVehicleDetailsRepository = new GenericRepository<C13001_LoanVehicleDetails>(_context);
                }
                return _C13001_LoanVehicleDetailsRepository;
            }
        }
        /// <summary>
        /// ModuleSubModuleDetail repository, cached; it is distinct from ModuleDetailRepository
        /// further down, though both wrap _context.
        /// </summary>
        public GenericRepository<ModuleSubModuleDetail> ModuleSubModuleDetailRepository
        {
            get
            {
                if (this._ModuleSubModuleDetailRepository == null)
                {
                    this._ModuleSubModuleDetailRepository = new GenericRepository<ModuleSubModuleDetail>(_context);
                }
                return _ModuleSubModuleDetailRepository;
            }
        }
        /// <summary>
        /// Created on demand; after Dispose the cached repository still exists but its context has
        /// been released, so it must not be used then.
        /// </summary>
        public GenericRepository<DashBoardLedgerAccount> DashBoardLedgerAccountRepository
        {
            get
            {
                if (this._DashBoardLedgerAccountRepository == null)
                {
                    this._DashBoardLedgerAccountRepository = new GenericRepository<DashBoardLedgerAccount>(_context);
                }
                return _DashBoardLedgerAccountRepository;
            }
        }

        /// <summary>
        /// Lazily created for C13001_ImportReceiptAdjustedDetails and made once per UnitOfWork; it
        /// shares the change tracker with C13001_importReceiptDetailsRepository.
        /// </summary>
        public GenericRepository<C13001_ImportReceiptAdjustedDetails> C13001_ImportReceiptAdjustedDetailsRepository
        {
            get
            {
                if (this._C13001_ImportReceiptAdjustedDetailsRepository == null)
                {
                    this._C13001_ImportReceiptAdjustedDetailsRepository = new GenericRepository<C13001_ImportReceiptAdjustedDetails>(_context);
                }
                return _C13001_ImportReceiptAdjustedDetailsRepository;
            }
        }
        /// <summary>
        /// Separate from C13001_DepositRenewalDetailsRepository; each has its own field and
        /// repository, both over _context.
        /// </summary>
        public GenericRepository<C13001_DepositRenewalAccountDetails> C13001_DepositRenewalAccountDetailsRepository
        {
            get
            {
                if (this._C13001_DepositRenewalAccountDetailsRepository == null)
                {
                    this._C13001_DepositRenewalAccountDetailsRepository = new GenericRepository<C13001_DepositRenewalAccountDetails>(_context);
                }
                return _C13001_DepositRenewalAccountDetailsRepository;
            }
        }
        /// <summary>
        /// Lazy, cached and getter-only; reading it twice never builds two repositories for
        /// C13001_AccountTransferDetails.
        /// </summary>
        public GenericRepository<C13001_AccountTransferDetails> C13001_AccountTransferDetailsRepository
        {
            get
            {
                if (this._C13001_AccountTransferDetailsRepository == null)
                {
                    this._C13001_AccountTransferDetailsRepository = new GenericRepository<C13001_AccountTransferDetails>(_context);
                }
                return _C13001_AccountTransferDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_MachineConfigDetails, bound on first read to the context this
        /// UnitOfWork created in its constructor.
        /// </summary>
        public GenericRepository<C13001_MachineConfigDetails> C13001_MachineConfigDetailsRepository
        {
            get
            {
                if (this._C13001_MachineConfigDetailsRepository == null)
                {
                    this._C13001_MachineConfigDetailsRepository = new GenericRepository<C13001_MachineConfigDetails>(_context);
                }
                return _C13001_MachineConfigDetailsRepository;
            }
        }
        /// <summary>
        /// The lower-case import in C13001_importReceiptDetails is the entity's own name; the
        /// property repeats it exactly as written.
        /// </summary>
        public GenericRepository<C13001_importReceiptDetails> C13001_importReceiptDetailsRepository
        {
            get
            {
                if (this._C13001_importReceiptDetailsRepository == null)
                {
                    this._C13001_importReceiptDetailsRepository = new GenericRepository<C13001_importReceiptDetails>(_context);
                }
                return _C13001_importReceiptDetailsRepository;
            }
        }

        /// <summary>
        /// Created when first needed and kept in its field; Save commits what it stages together
        /// with every other repository's changes.
        /// </summary>
        public GenericRepository<C13001_AssignAccountToCustomer> C13001_AssignAccountToCustomerRepository
        {
            get
            {
                if (this._C13001_AssignAccountToCustomerRepository == null)
                {
                    this._C13001_AssignAccountToCustomerRepository = new GenericRepository<C13001_AssignAccountToCustomer>(_context);
                }
                return _C13001_AssignAccountToCustomerRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_LoanAddLoanDetails; its field starts null and is filled by the
        /// first read of this property.
        /// </summary>
        public GenericRepository<C13001_LoanAddLoanDetails> C13001_LoanAddLoanDetailsRepository
        {
            get
            {
                if (this._C13001_LoanAddLoanDetailsRepository == null)
                {
                    this._C13001_LoanAddLoanDetailsRepository = new GenericRepository<C13001_LoanAddLoanDetails>(_context);
                }
                return _C13001_LoanAddLoanDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily built over _context; since auto detection is off, Save's explicit DetectChanges
        /// is what picks up edits to its entities.
        /// </summary>
        public GenericRepository<C13001_LoanEMIDetails> C13001_LoanEMIDetailsRepository
        {
            get
            {
                if (this._C13001_LoanEMIDetailsRepository == null)
                {
                    this._C13001_LoanEMIDetailsRepository = new GenericRepository<C13001_LoanEMIDetails>(_context);
                }
                return _C13001_LoanEMIDetailsRepository;
            }
        }
        /// <summary>
        /// Cached per instance; a second UnitOfWork, with its own context, builds its own
        /// C13001_LoanRescheduleDetails repository.
        /// </summary>
        public GenericRepository<C13001_LoanRescheduleDetails> C13001_LoanRescheduleDetailsRepository
        {
            get
            {
                if (this._C13001_LoanRescheduleDetailsRepository == null)
                {
                    this._C13001_LoanRescheduleDetailsRepository = new GenericRepository<C13001_LoanRescheduleDetails>(_context);
                }
                return _C13001_LoanRescheduleDetailsRepository;
            }
        }
        /// <summary>
        /// The getter creates the C10001_TransUserDetails repository once and returns the cached
        /// field afterwards; there is no setter.
        /// </summary>
        public GenericRepository<C10001_TransUserDetails> C10001_TransUserDetailsRepository
        {
            get
            {
                if (this._C10001_TransUserDetailsRepository == null)
                {
                    this._C10001_TransUserDetailsRepository = new GenericRepository<C10001_TransUserDetails>(_context);
                }
                return _C10001_TransUserDetailsRepository;
            }
        }
        /// <summary>
        /// FinancialYearBalanceDetail and FinancialYearDetail have separate repositories, this one
        /// and FinancialYearDetailRepository, each lazily made over _context.
        /// </summary>
        public GenericRepository<FinancialYearBalanceDetail> FinancialYearBalanceDetailRepository
        {
            get
            {
                if (this._FinancialYearBalanceDetailRepository == null)
                {
                    this._FinancialYearBalanceDetailRepository = new GenericRepository<FinancialYearBalanceDetail>(_context);
                }
                return _FinancialYearBalanceDetailRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_AccountVoucherSeriesDetails, cached; one object serves every read
        /// for the life of this instance.
        /// </summary>
        public GenericRepository<C13001_AccountVoucherSeriesDetails> C13001_AccountVoucherSeriesDetailsRepository
        {
            get
            {
                if (this._C13001_AccountVoucherSeriesDetailsRepository == null)
                {
                    this._C13001_AccountVoucherSeriesDetailsRepository = new GenericRepository<C13001_AccountVoucherSeriesDetails>(_context);
                }
                return _C13001_AccountVoucherSeriesDetailsRepository;
            }
        }
        /// <summary>
        /// The C1001 prefix is the entity's own; the property and field repeat it, as
        /// C1001_AccountGroupScheduleDetailsRepository does for its type.
        /// </summary>
        public GenericRepository<C1001_AccountGroupSequenceDetails> C1001_AccountGroupSequenceDetailsRepository
        {
            get
            {
                if (this._C1001_AccountGroupSequenceDetailsRepository == null)
                {
                    this._C1001_AccountGroupSequenceDetailsRepository = new GenericRepository<C1001_AccountGroupSequenceDetails>(_context);
                }
                return _C1001_AccountGroupSequenceDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created; it shares _context with C13001_TransactionDenominationDetailsRepository
        /// and with the received and returned denomination repositories.
        /// </summary>
        public GenericRepository<C13001_DenominationDetails> C13001_DenominationDetailsRepository
        {
            get
            {
                if (this._C13001_DenominationDetailsRepository == null)
                {
                    this._C13001_DenominationDetailsRepository = new GenericRepository<C13001_DenominationDetails>(_context);
                }
                return _C13001_DenominationDetailsRepository;
            }
        }
        /// <summary>
        /// First read builds the repository; later reads return that same object, bound to the same
        /// context as every other property here.
        /// </summary>
        public GenericRepository<C13001_TransactionDenominationDetails> C13001_TransactionDenominationDetailsRepository
        {
            get
            {
                if (this._C13001_TransactionDenominationDetailsRepository == null)
                {
                    this._C13001_TransactionDenominationDetailsRepository = new GenericRepository<C13001_TransactionDenominationDetails>(_context);
                }
                return _C13001_TransactionDenominationDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_PLTransferDetails, built on demand over _context and kept until
        /// the instance is discarded.
        /// </summary>
        public GenericRepository<C10001_PLTransferDetails> C10001_PLTransferDetailsRepository
        {
            get
            {
                // True only on the first read of this property; every read after it goes straight
                // to the return.
                if (this._C10001_PLTransferDetailsRepository == null)
                {
                    this._C10001_PLTransferDetailsRepository = new GenericRepository<C10001_PLTransferDetails>(_context);
                }
                return _C10001_PLTransferDetailsRepository;
            }
        }

        /// <summary>
        /// Separate from C13001_LoanOtherLoanDetailsRepository further down despite the similar
        /// name; each wraps its own entity type and field.
        /// </summary>
        public GenericRepository<C13001_LoanOtherDetails> C13001_LoanOtherDetailsRepository
        {
            get
            {
                if (this._C13001_LoanOtherDetailsRepository == null)
                {
                    this._C13001_LoanOtherDetailsRepository = new GenericRepository<C13001_LoanOtherDetails>(_context);
                }
                return _C13001_LoanOtherDetailsRepository;
            }
        }
        /// <summary>
        /// The property and field leave out the word Details, but the repository is typed
        /// C10001_DailyCollectionDetails.
        /// </summary>
        public GenericRepository<C10001_DailyCollectionDetails> C10001_DailyCollectionRepository
        {
            get
            {
                if (this._C10001_DailyCollectionRepository == null)
                {
                    this._C10001_DailyCollectionRepository = new GenericRepository<C10001_DailyCollectionDetails>(_context);
                }
                return _C10001_DailyCollectionRepository;
            }
        }
        /// <summary>
        /// HideModuleDetail repository, lazily created; like the rest, it is not built by either
        /// constructor.
        /// </summary>
        public GenericRepository<HideModuleDetail> HideModuleDetailRepository
        {
            get
            {
                if (this._HideModuleDetailRepository == null)
                {
                    this._HideModuleDetailRepository = new GenericRepository<HideModuleDetail>(_context);
                }
                return _HideModuleDetailRepository;
            }
        }
        /// <summary>
        /// Cached repository over _context; reading it after the first time costs only a field null
        /// check and a return.
        /// </summary>
        public GenericRepository<C10001_AccountTypeSequenceDetails> C10001_AccountTypeSequenceDetailsRepository
        {
            get
            {
                if (this._C10001_AccountTypeSequenceDetailsRepository == null)
                {
                    this._C10001_AccountTypeSequenceDetailsRepository = new GenericRepository<C10001_AccountTypeSequenceDetails>(_context);
                }
                return _C10001_AccountTypeSequenceDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_BoardDetails, built on first read, reused afterwards, and left
        /// holding a released context once Dispose runs.
        /// </summary>
        public GenericRepository<C13001_BoardDetails> C13001_BoardDetailsRepository
        {
            get
            {
                if (this._C13001_BoardDetailsRepository == null)
                {
                    this._C13001_BoardDetailsRepository = new GenericRepository<C13001_BoardDetails>(_context);
                }
                return _C13001_BoardDetailsRepository;
            }
        }
        /// <summary>
        /// Distinct from C13001_LoanInsuranceInfoRepository; each entity type has its own field and
        /// its own repository over _context.
        /// </summary>
        public GenericRepository<C13001_InsuranceDetails> C13001_InsuranceDetailsRepository
        {
            get
            {
                if (this._C13001_InsuranceDetailsRepository == null)
                {
                    this._C13001_InsuranceDetailsRepository = new GenericRepository<C13001_InsuranceDetails>(_context);
                }
                return _C13001_InsuranceDetailsRepository;
            }
        }

        /// <summary>
        /// Lazily built; it and C10001_ReportAddFormulaColumnDetailsRepository below share the
        /// context, so Save commits their changes together.
        /// </summary>
        public GenericRepository<C10001_ReportAddMasterProperties> C10001_ReportAddMasterPropertiesRepository
        {
            get
            {
                if (this._C10001_ReportAddMasterPropertiesRepository == null)
                {
                    this._C10001_ReportAddMasterPropertiesRepository = new GenericRepository<C10001_ReportAddMasterProperties>(_context);
                }
                return _C10001_ReportAddMasterPropertiesRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_ReportAddFormulaColumnDetails; exactly one object per
        /// UnitOfWork.
        /// </summary>
        public GenericRepository<C10001_ReportAddFormulaColumnDetails> C10001_ReportAddFormulaColumnDetailsRepository
        {

            get
            {
                if (this._C10001_ReportAddFormulaColumnDetailsRepository == null)
                {
                    this._C10001_ReportAddFormulaColumnDetailsRepository = new GenericRepository<C10001_ReportAddFormulaColumnDetails>(_context);
                }
                return _C10001_ReportAddFormulaColumnDetailsRepository;
            }
        }

        /// <summary>
        /// Separate from C10001_MasterHistoryDetailsRepository; each history entity type has its
        /// own lazily built repository over _context.
        /// </summary>
        public GenericRepository<C10001_MasterPropertiesHistoryDetails> C10001_MasterPropertiesHistoryDetailsRepository
        {

            get
            {
                if (this._C10001_MasterPropertiesHistoryDetailsRepository == null)
                {
                    this._C10001_MasterPropertiesHistoryDetailsRepository = new GenericRepository<C10001_MasterPropertiesHistoryDetails>(_context);
                }
                return _C10001_MasterPropertiesHistoryDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_SMSAPIConfiguration; that entity is stored and read through the
        /// shared context like any other.
        /// </summary>
        public GenericRepository<C10001_SMSAPIConfiguration> C10001_SMSAPIConfigurationRepository
        {
            get
            {
                if (this._C10001_SMSAPIConfigurationRepository == null)
                {
                    this._C10001_SMSAPIConfigurationRepository = new GenericRepository<C10001_SMSAPIConfiguration>(_context);
                }
                return _C10001_SMSAPIConfigurationRepository;
            }
        }
         /// <summary>
         /// Lazily created, cached and bound to _context, alongside the SMS transaction and status
         /// table repositories.
         /// </summary>
         public GenericRepository<C10001_SMSReportsDetails> C10001_SMSReportsDetailsRepository
        {
            get
            {
                if (this._C10001_SMSReportsDetailsRepository == null)
                {
                    this._C10001_SMSReportsDetailsRepository = new GenericRepository<C10001_SMSReportsDetails>(_context);
                }
                return _C10001_SMSReportsDetailsRepository;
            }
        }
        /// <summary>
        /// The first read fills the field; the C10001_SMSTransactionDetails repository then lives
        /// as long as the UnitOfWork.
        /// </summary>
        public GenericRepository<C10001_SMSTransactionDetails> C10001_SMSTransactionDetailsRepository
        {
            get
            {
                if (this._C10001_SMSTransactionDetailsRepository == null)
                {
                    this._C10001_SMSTransactionDetailsRepository = new GenericRepository<C10001_SMSTransactionDetails>(_context);
                }
                return _C10001_SMSTransactionDetailsRepository;
            }
        }
        /// <summary>
        /// C14001 and C13001 interest calculation entities each have their own repository; this one
        /// wraps C14001_InterestCalculationDetails.
        /// </summary>
        public GenericRepository<C14001_InterestCalculationDetails> C14001_InterestCalculationDetailsRepository
        {
            get
            {
                if (this._C14001_InterestCalculationDetailsRepository == null)
                {
                    this._C14001_InterestCalculationDetailsRepository = new GenericRepository<C14001_InterestCalculationDetails>(_context);
                }
                return _C14001_InterestCalculationDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_MasterHistoryDetails, built once per instance and shared by every
        /// caller of this property.
        /// </summary>
        public GenericRepository<C10001_MasterHistoryDetails> C10001_MasterHistoryDetailsRepository
        {
            get
            {
                if (this._C10001_MasterHistoryDetailsRepository == null)
                {
                    this._C10001_MasterHistoryDetailsRepository = new GenericRepository<C10001_MasterHistoryDetails>(_context);
                }
                return _C10001_MasterHistoryDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created over _context; its changes are written only by Save and are not written
        /// if the UnitOfWork is disposed first.
        /// </summary>
        public GenericRepository<C10001_BRSDetails> C10001_BRSDetailsRepository
        {
            get
            {
                if (this._C10001_BRSDetailsRepository == null)
                {
                    this._C10001_BRSDetailsRepository = new GenericRepository<C10001_BRSDetails>(_context);
                }
                return _C10001_BRSDetailsRepository;
            }
        }

        /// <summary>
        /// Cached repository for C10001_UpdateComment; no other path in this class creates it.
        /// </summary>
        public GenericRepository<C10001_UpdateComment> C10001_UpdateCommentRepository
        {
            get
            {
                if (this._C10001_UpdateCommentRepository == null)
                {
                    this._C10001_UpdateCommentRepository = new GenericRepository<C10001_UpdateComment>(_context);
                }
                return _C10001_UpdateCommentRepository;
            }
        }
        /// <summary>
        /// Built on demand; together with the bank and limit account repositories it uses the one
        /// change tracker of _context.
        /// </summary>
        public GenericRepository<C10001_AccountRegInfoDetails> C10001_AccountRegInfoDetailsRepository
        {
            get
            {
                if (this._C10001_AccountRegInfoDetailsRepository == null)
                {
                    this._C10001_AccountRegInfoDetailsRepository = new GenericRepository<C10001_AccountRegInfoDetails>(_context);
                }
                return _C10001_AccountRegInfoDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_AccountBankDetails, cached after the first read and returned
        /// unchanged afterwards.
        /// </summary>
        public GenericRepository<C10001_AccountBankDetails> C10001_AccountBankDetailsRepository
        {
            get
            {
                if (this._C10001_AccountBankDetailsRepository == null)
                {
                    this._C10001_AccountBankDetailsRepository = new GenericRepository<C10001_AccountBankDetails>(_context);
                }
                return _C10001_AccountBankDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily built over _context; C10001_AssignHSNCode and C10001_HSNTaxDetails each get their
        /// own repository.
        /// </summary>
        public GenericRepository<C10001_AssignHSNCode> C10001_AssignHSNCodeRepository
        {
            get
            {
                if (this._C10001_AssignHSNCodeRepository == null)
                {
                    this._C10001_AssignHSNCodeRepository = new GenericRepository<C10001_AssignHSNCode>(_context);
                }
                return _C10001_AssignHSNCodeRepository;
            }
        }
        /// <summary>
        /// First read creates the C14001_MilkCollectedDetails repository; subsequent reads return
        /// it unchanged.
        /// </summary>
        public GenericRepository<C14001_MilkCollectedDetails> C14001_MilkCollectedDetailsRepository
        {
            get
            {
                if (this._C14001_MilkCollectedDetailsRepository == null)
                {
                    this._C14001_MilkCollectedDetailsRepository = new GenericRepository<C14001_MilkCollectedDetails>(_context);
                }
                return _C14001_MilkCollectedDetailsRepository;
            }
        }
        /// <summary>
        /// Cached, getter-only repository over the shared context for
        /// C10001_DivisionAccountDetails.
        /// </summary>
        public GenericRepository<C10001_DivisionAccountDetails> C10001_DivisionAccountDetailsRepository
        {
            get
            {
                if (this._C10001_DivisionAccountDetailsRepository == null)
                {
                    this._C10001_DivisionAccountDetailsRepository = new GenericRepository<C10001_DivisionAccountDetails>(_context);
                }
                return _C10001_DivisionAccountDetailsRepository;
            }
        }
        /// <summary>
        /// MasterInfoDetail is a different type from MaterInfoEntity, which has its own repository;
        /// each is cached separately.
        /// </summary>
        public GenericRepository<MasterInfoDetail> MasterInfoDetailRepository
        {
            get
            {
                if (this._MasterInfoDetailRepository == null)
                {
                    this._MasterInfoDetailRepository = new GenericRepository<MasterInfoDetail>(_context);
                }
                return _MasterInfoDetailRepository;
            }
        }
        /// <summary>
        /// The print format image, term, language, additional and main format entities each have a
        /// lazily built repository over _context; this is the image one.
        /// </summary>
        public GenericRepository<C10001_PrintFormatImageDetails> C10001_PrintFormatImageDetailsRepository
        {
            get
            {
                if (this._C10001_PrintFormatImageDetailsRepository == null)
                {
                    this._C10001_PrintFormatImageDetailsRepository = new GenericRepository<C10001_PrintFormatImageDetails>(_context);
                }
                return _C10001_PrintFormatImageDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_PrintFormatTermDetails; created once, then returned from its
        /// field.
        /// </summary>
        public GenericRepository<C10001_PrintFormatTermDetails> C10001_PrintFormatTermDetailsRepository
        {
            get
            {
                if (this._C10001_PrintFormatTermDetailsRepository == null)
                {
                    this._C10001_PrintFormatTermDetailsRepository = new GenericRepository<C10001_PrintFormatTermDetails>(_context);
                }
                return _C10001_PrintFormatTermDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created; it shares the change tracker with the other print format repositories,
        /// so one Save writes them all.
        /// </summary>
        public GenericRepository<C10001_PrintFormatLanguageDetails> C10001_PrintFormatLanguageDetailsRepository
        {
            get
            {
                if (this._C10001_PrintFormatLanguageDetailsRepository == null)
                {
                    this._C10001_PrintFormatLanguageDetailsRepository = new GenericRepository<C10001_PrintFormatLanguageDetails>(_context);
                }
                return _C10001_PrintFormatLanguageDetailsRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_AdditionalPrintFormatDetails, bound to _context on first
        /// read.
        /// </summary>
        public GenericRepository<C10001_AdditionalPrintFormatDetails> C10001_AdditionalPrintFormatDetailsRepository
        {
            get
            {
                if (this._C10001_AdditionalPrintFormatDetailsRepository == null)
                {
                    this._C10001_AdditionalPrintFormatDetailsRepository = new GenericRepository<C10001_AdditionalPrintFormatDetails>(_context);
                }
                return _C10001_AdditionalPrintFormatDetailsRepository;
            }
        }
        /// <summary>
        /// Main print format repository, built on first read over _context like the related ones
        /// above.
        /// </summary>
        public GenericRepository<C10001_PrintFormatDetails> C10001_PrintFormatDetailsRepository
        {
            get
            {
                if (this._C10001_PrintFormatDetailsRepository == null)
                {
                    this._C10001_PrintFormatDetailsRepository = new GenericRepository<C10001_PrintFormatDetails>(_context);
                }
                return _C10001_PrintFormatDetailsRepository;
            }
        }

        /// <summary>
        /// The property is C10001_HistoryDetailsDetailRepository while its field is
        /// _HistoryDetailsDetailRepository; both hold the repository for C10001_HistoryDetails.
        /// </summary>
        public GenericRepository<C10001_HistoryDetails> C10001_HistoryDetailsDetailRepository
        {
            get
            {
                if (this._HistoryDetailsDetailRepository == null)
                {
                    // Fills the field whose name lacks the C10001 prefix with a repository typed
                    // C10001_HistoryDetails.
                    this._HistoryDetailsDetailRepository = new GenericRepository<C10001_HistoryDetails>(_context);
                }
                return _HistoryDetailsDetailRepository;
            }
        }
        /// <summary>
        /// Repository for UserRoleAlertDetail, created lazily and kept for the life of the
        /// instance.
        /// </summary>
        public GenericRepository<UserRoleAlertDetail> UserRoleAlertDetailRepository
        {
            get
            {
                if (this._UserRoleAlertDetailRepository == null)
                {
                    this._UserRoleAlertDetailRepository = new GenericRepository<UserRoleAlertDetail>(_context);
                }
                return _UserRoleAlertDetailRepository;
            }
        }
        /// <summary>
        /// DashBordFormDetail, spelled as the entity is; lazily built over the shared context.
        /// </summary>
        public GenericRepository<DashBordFormDetail> DashBordFormDetailRepository
        {
            get
            {
                if (this._DashBordFormDetailRepository == null)
                {
                    this._DashBordFormDetailRepository = new GenericRepository<DashBordFormDetail>(_context);
                }
                return _DashBordFormDetailRepository;
            }
        }

        /// <summary>
        /// TransSummeryDetail repository, created on first read; later reads skip construction
        /// entirely.
        /// </summary>
        public GenericRepository<TransSummeryDetail> TransSummeryDetailRepository
        {
            get
            {
                if (this._TransSummeryDetailRepository == null)
                {
                    this._TransSummeryDetailRepository = new GenericRepository<TransSummeryDetail>(_context);
                }
                return _TransSummeryDetailRepository;
            }
        }

        /// <summary>
        /// Lazily built repository for C12001_ProductOrderDetails; its changes go out in the same
        /// SaveChanges as everyone else's.
        /// </summary>
        public GenericRepository<C12001_ProductOrderDetails> C12001_ProductOrderDetailsRepository
        {
            get
            {
                if (this._C12001_ProductOrderDetailsRepository == null)
                {
                    this._C12001_ProductOrderDetailsRepository = new GenericRepository<C12001_ProductOrderDetails>(_context);
                }
                return _C12001_ProductOrderDetailsRepository;
            }
        }

        /// <summary>
        /// Cached repository over _context for C13001_CustomerPropertyDetails.
        /// </summary>
        public GenericRepository<C13001_CustomerPropertyDetails> C13001_CustomerPropertyDetailsRepository
        {
            get
           {
                if (this._C13001_CustomerPropertyDetailsRepository == null)
                {
                    this._C13001_CustomerPropertyDetailsRepository = new GenericRepository<C13001_CustomerPropertyDetails>(_context);
                }
                return _C13001_CustomerPropertyDetailsRepository;
            }
        }
        /// <summary>
        /// First read builds the C10001_MenuRenameDetails repository; after that the field is
        /// returned directly.
        /// </summary>
        public GenericRepository<C10001_MenuRenameDetails> C10001_MenuRenameDetailsRepository
        {
            get
           {
                if (this._C10001_MenuRenameDetailsRepository == null)
                {
                    this._C10001_MenuRenameDetailsRepository = new GenericRepository<C10001_MenuRenameDetails>(_context);
                }
                return _C10001_MenuRenameDetailsRepository;
            }
        }
        /// <summary>
        /// The property says ImagesDetails, but the repository is typed C10001_Images, the entity
        /// as named.
        /// </summary>
        public GenericRepository<C10001_Images> C10001_ImagesDetailsRepository
        {
            get
           {
                if (this._C10001_ImagesDetailsRepository == null)
                {
                    this._C10001_ImagesDetailsRepository = new GenericRepository<C10001_Images>(_context);
                }
                return _C10001_ImagesDetailsRepository;
            }
        }

        
        /// <summary>
        /// Repository for C12001_PriceDetails; separate from C12001_CustomerWisePricesRepository,
        /// both wrapping _context.
        /// </summary>
        public GenericRepository<C12001_PriceDetails> C12001_PriceDetailsRepository
        {
            get
           {
                if (this._C12001_PriceDetailsRepository == null)
                {
                    this._C12001_PriceDetailsRepository = new GenericRepository<C12001_PriceDetails>(_context);
                }
                return _C12001_PriceDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created repository for C10001_ExchangeRateDetails, one per UnitOfWork.
        /// </summary>
        public GenericRepository<C10001_ExchangeRateDetails> C10001_ExchangeRateDetailsRepository
        {
            get
           {
                if (this._C10001_ExchangeRateDetailsRepository == null)
                {
                    this._C10001_ExchangeRateDetailsRepository = new GenericRepository<C10001_ExchangeRateDetails>(_context);
                }
                return _C10001_ExchangeRateDetailsRepository;
            }
        }

         /// <summary>
         /// Built on demand over _context for C12001_StockLedgerDetails; entities staged through it
         /// are written only when Save runs.
         /// </summary>
         public GenericRepository<C12001_StockLedgerDetails> C12001_StockLedgerDetailsRepository
        {
            get
           {
                if (this._C12001_StockLedgerDetailsRepository == null)
                {
                    this._C12001_StockLedgerDetailsRepository = new GenericRepository<C12001_StockLedgerDetails>(_context);
                }
                return _C12001_StockLedgerDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_ShareTransferDetails repository, cached; it is distinct from
        /// C13001_TransferDetailsRepository further down.
        /// </summary>
        public GenericRepository<C13001_ShareTransferDetails> C13001_ShareTransferDetailsRepository
        {
            get
           {
                if (this._C13001_ShareTransferDetailsRepository == null)
                {
                    this._C13001_ShareTransferDetailsRepository = new GenericRepository<C13001_ShareTransferDetails>(_context);
                }
                return _C13001_ShareTransferDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_GurantorsDetails as spelled, lazily created over the shared
        /// context.
        /// </summary>
        public GenericRepository<C13001_GurantorsDetails> C13001_GurantorsDetailsRepository
        {
            get
           {
                if (this._C13001_GurantorsDetailsRepository == null)
                {
                    this._C13001_GurantorsDetailsRepository = new GenericRepository<C13001_GurantorsDetails>(_context);
                }
                return _C13001_GurantorsDetailsRepository;
            }
        }

        /// <summary>
        /// Cached repository for C13001_DocumentDetails; the getter is the only place it is
        /// created.
        /// </summary>
        public GenericRepository<C13001_DocumentDetails> C13001_DocumentDetailsRepository
        {
            get
           {
                if (this._C13001_DocumentDetailsRepository == null)
                {
                    this._C13001_DocumentDetailsRepository = new GenericRepository<C13001_DocumentDetails>(_context);
                }
                return _C13001_DocumentDetailsRepository;
            }
        }
        /// <summary>
        /// Account series and locker type series entities each get their own lazily built
        /// repository; this is the account series one.
        /// </summary>
        public GenericRepository<C13001_AccountSeriesDetails> C13001_AccountSeriesDetailsRepository
        {
            get
           {
                if (this._C13001_AccountSeriesDetailsRepository == null)
                {
                    this._C13001_AccountSeriesDetailsRepository = new GenericRepository<C13001_AccountSeriesDetails>(_context);
                }
                return _C13001_AccountSeriesDetailsRepository;
            }
        }
        /// <summary>
        /// Locker type series repository, cached after the first read like its neighbour above.
        /// </summary>
        public GenericRepository<C13001_LockerTypeSeriesDetails> C13001_LockerTypeSeriesDetailsRepository
        {
            get
           {
                if (this._C13001_LockerTypeSeriesDetailsRepository == null)
                {
                    this._C13001_LockerTypeSeriesDetailsRepository = new GenericRepository<C13001_LockerTypeSeriesDetails>(_context);
                }
                return _C13001_LockerTypeSeriesDetailsRepository;
            }
        }
       /// <summary>
       /// Repository for C10001_ReportTypeDetails, built on first read and reused.
       /// </summary>
       public GenericRepository<C10001_ReportTypeDetails> C10001_ReportTypeDetailsRepository
        {
            get
           {
                if (this._C10001_ReportTypeDetailsRepository == null)
                {
                    this._C10001_ReportTypeDetailsRepository = new GenericRepository<C10001_ReportTypeDetails>(_context);
                }
                return _C10001_ReportTypeDetailsRepository;
            }
        }
        /// <summary>
        /// Lazily created repository for C10001_PaymentDetails; C13001_AccountPaymentDetails has a
        /// separate one.
        /// </summary>
        public GenericRepository<C10001_PaymentDetails> C10001_PaymentDetailsRepository
        {
            get
           {
                if (this._C10001_PaymentDetailsRepository == null)
                {
                    this._C10001_PaymentDetailsRepository = new GenericRepository<C10001_PaymentDetails>(_context);
                }
                return _C10001_PaymentDetailsRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_AddressInfoDetails over _context.
        /// </summary>
        public GenericRepository<C10001_AddressInfoDetails> C10001_AddressInfoDetailsRepository
        {
            get
           {
                if (this._C10001_AddressInfoDetailsRepository == null)
                {
                    this._C10001_AddressInfoDetailsRepository = new GenericRepository<C10001_AddressInfoDetails>(_context);
                }
                return _C10001_AddressInfoDetailsRepository;
            }
        }
        /// <summary>
        /// First read builds the C10001_PersonalInfoDetails repository; later reads return the same
        /// object.
        /// </summary>
        public GenericRepository<C10001_PersonalInfoDetails> C10001_PersonalInfoDetailsRepository
        {
            get
           {
                if (this._C10001_PersonalInfoDetailsRepository == null)
                {
                    this._C10001_PersonalInfoDetailsRepository = new GenericRepository<C10001_PersonalInfoDetails>(_context);
                }
                return _C10001_PersonalInfoDetailsRepository;
            }
        }
        /// <summary>
        /// The C130001 prefix is kept as the entity names it; lazily built repository over the
        /// shared context.
        /// </summary>
        public GenericRepository<C130001_MemberShipDetails> C130001_MemberShipDetailsRepository
        {
            get
           {
                if (this._C130001_MemberShipDetailsRepository == null)
                {
                    this._C130001_MemberShipDetailsRepository = new GenericRepository<C130001_MemberShipDetails>(_context);
                }
                return _C130001_MemberShipDetailsRepository;
            }
        }
        /// <summary>
        /// Separate from C10001_OtherInfoDetailsRepository; each wraps its own entity type and has
        /// its own field.
        /// </summary>
        public GenericRepository<C10001_MasterOtherInfoDetails> C10001_MasterOtherInfoDetailsRepository
        {
            get
           {
                if (this._C10001_MasterOtherInfoDetailsRepository == null)
                {
                    this._C10001_MasterOtherInfoDetailsRepository = new GenericRepository<C10001_MasterOtherInfoDetails>(_context);
                }
                return _C10001_MasterOtherInfoDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_LedgerDetails; the C13001 account and shares ledger types have
        /// repositories of their own.
        /// </summary>
        public GenericRepository<C10001_LedgerDetails> C10001_LedgerDetailsRepository
        {
            get
           {
                if (this._C10001_LedgerDetailsRepository == null)
                {
                    this._C10001_LedgerDetailsRepository = new GenericRepository<C10001_LedgerDetails>(_context);
                }
                return _C10001_LedgerDetailsRepository;
            }
        }


        /// <summary>
        /// sp_GetOBDetails_Result is used as an entity type here like any other, wrapped in a
        /// lazily built GenericRepository over _context.
        /// </summary>
        public GenericRepository<sp_GetOBDetails_Result> sp_GetOBDetails_ResultRepository
        {
            get
           {
                if (this._sp_GetOBDetails_ResultRepository == null)
                {
                    // Constructed with sp_GetOBDetails_Result as the type argument and the shared
                    // _context, the same way as the table entity repositories.
                    this._sp_GetOBDetails_ResultRepository = new GenericRepository<sp_GetOBDetails_Result>(_context);
                }
                return _sp_GetOBDetails_ResultRepository;
            }
        }
        
        /// <summary>
        /// Same lazy pattern for sp_GetBillPendingDetails_Result; the repository is cached after
        /// the first read.
        /// </summary>
        public GenericRepository<sp_GetBillPendingDetails_Result> sp_GetBillPendingDetails_ResultRepository
        {
            get
           {
                if (this._sp_GetBillPendingDetails_ResultRepository == null)
                {
                    this._sp_GetBillPendingDetails_ResultRepository = new GenericRepository<sp_GetBillPendingDetails_Result>(_context);
                }
                return _sp_GetBillPendingDetails_ResultRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_TowardsBillAdjustedDetails, built on demand and shared with later
        /// reads.
        /// </summary>
        public GenericRepository<C10001_TowardsBillAdjustedDetails> C10001_TowardsBillAdjustedDetailsRepository
        {
            get
           {
                if (this._C10001_TowardsBillAdjustedDetailsRepository == null)
                {
                    this._C10001_TowardsBillAdjustedDetailsRepository = new GenericRepository<C10001_TowardsBillAdjustedDetails>(_context);
                }
                return _C10001_TowardsBillAdjustedDetailsRepository;
            }
        }


        /// <summary>
        /// Lazily created over _context; its changes are committed by Save together with the bill
        /// and payment repositories.
        /// </summary>
        public GenericRepository<C10001_PendingAdjustedDetails> C10001_PendingAdjustedDetailsRepository
        {
            get
           {
                if (this._C10001_PendingAdjustedDetailsRepository == null)
                {
                    this._C10001_PendingAdjustedDetailsRepository = new GenericRepository<C10001_PendingAdjustedDetails>(_context);
                }
                return _C10001_PendingAdjustedDetailsRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_PaymentDiscountDetails, created on the first read.
        /// </summary>
        public GenericRepository<C10001_PaymentDiscountDetails> C10001_PaymentDiscountDetailsRepository
        {
            get
           {
                if (this._C10001_PaymentDiscountDetailsRepository == null)
                {
                    this._C10001_PaymentDiscountDetailsRepository = new GenericRepository<C10001_PaymentDiscountDetails>(_context);
                }
                return _C10001_PaymentDiscountDetailsRepository;
            }
        }
        /// <summary>
        /// FeatureConfigarationDetail as spelled; lazily built repository bound to the shared
        /// context.
        /// </summary>
        public GenericRepository<FeatureConfigarationDetail> FeatureConfigarationDetailRepository
        {
            get
           {
                if (this._FeatureConfigarationDetailRepository == null)
                {
                    this._FeatureConfigarationDetailRepository = new GenericRepository<FeatureConfigarationDetail>(_context);
                }
                return _FeatureConfigarationDetailRepository;
            }
        }
        
        /// <summary>
        /// USerAssignRoleDetail keeps the capitals the entity has; it is separate from
        /// UserAssignRole and its repository.
        /// </summary>
        public GenericRepository<USerAssignRoleDetail> USerAssignRoleDetailRepository
        {
            get
           {
                if (this._USerAssignRoleDetailRepository == null)
                {
                    this._USerAssignRoleDetailRepository = new GenericRepository<USerAssignRoleDetail>(_context);
                }
                return _USerAssignRoleDetailRepository;
            }
        }
        /// <summary>
        /// Repository for USerAssignActiveStatusDetail, created on first read and kept.
        /// </summary>
        public GenericRepository<USerAssignActiveStatusDetail> USerAssignActiveStatusDetailRepository
        {
            get
           {
                if (this._USerAssignActiveStatusDetailRepository == null)
                {
                    this._USerAssignActiveStatusDetailRepository = new GenericRepository<USerAssignActiveStatusDetail>(_context);
                }
                return _USerAssignActiveStatusDetailRepository;
            }
        }
        /// <summary>
        /// ModuleDetail repository, lazily built; UseRoleModuleDetail below has its own.
        /// </summary>
        public GenericRepository<ModuleDetail> ModuleDetailRepository
        {
            get
           {
                if (this._ModuleDetailRepository == null)
                {
                    this._ModuleDetailRepository = new GenericRepository<ModuleDetail>(_context);
                }
                return _ModuleDetailRepository;
            }
        }
        /// <summary>
        /// UseRoleModuleDetail as named; cached repository over _context.
        /// </summary>
        public GenericRepository<UseRoleModuleDetail> UseRoleModuleDetailRepository
        {
            get
           {
                if (this._UseRoleModuleDetailRepository == null)
                {
                    this._UseRoleModuleDetailRepository = new GenericRepository<UseRoleModuleDetail>(_context);
                }
                return _UseRoleModuleDetailRepository;
            }
        }
        /// <summary>
        /// Repository for UseRoleRightDetail, built on demand and reused.
        /// </summary>
        public GenericRepository<UseRoleRightDetail> UseRoleRightDetailRepository
        {
            get
           {
                if (this._UseRoleRightDetailRepository == null)
                {
                    this._UseRoleRightDetailRepository = new GenericRepository<UseRoleRightDetail>(_context);
                }
                return _UseRoleRightDetailRepository;
            }
        }
        /// <summary>
        /// Lazily created repository for UserRoleDateConfigureDetail, cached in its field.
        /// </summary>
        public GenericRepository<UserRoleDateConfigureDetail> UserRoleDateConfigureDetailRepository
        {
            get
           {
                if (this._UserRoleDateConfigureDetailRepository == null)
                {
                    this._UserRoleDateConfigureDetailRepository = new GenericRepository<UserRoleDateConfigureDetail>(_context);
                }
                return _UserRoleDateConfigureDetailRepository;
            }
        }
        /// <summary>
        /// Repository for MasterDetail, created on first read over _context and reused after.
        /// </summary>
        public GenericRepository<MasterDetail> MasterDetailRepository
        {
            get
           {
                if (this._MasterDetailRepository == null)
                {
                    this._MasterDetailRepository = new GenericRepository<MasterDetail>(_context);
                }
                return _MasterDetailRepository;
            }
        }
        /// <summary>
        /// Cached repository for MasterAccountType, bound to the shared context.
        /// </summary>
        public GenericRepository<MasterAccountType> MasterAccountTypeRepository
        {
            get
           {
                if (this._MasterAccountTypeRepository == null)
                {
                    this._MasterAccountTypeRepository = new GenericRepository<MasterAccountType>(_context);
                }
                return _MasterAccountTypeRepository;
            }
        }
        /// <summary>
        /// UserDetail repository, lazily created; its work is saved with everything else by Save.
        /// </summary>
        public GenericRepository<UserDetail> UserDetailRepository
        {
            get
           {
                if (this._UserDetailRepository == null)
                {
                    this._UserDetailRepository = new GenericRepository<UserDetail>(_context);
                }
                return _UserDetailRepository;
            }
        }
        /// <summary>
        /// The property says UserLoggedDetail, but the entity type is UserLoggedDetail1, as named.
        /// </summary>
        public GenericRepository<UserLoggedDetail1> UserLoggedDetailRepository
        {
            get
           {
                if (this._UserLoggedDetailRepository == null)
                {
                    this._UserLoggedDetailRepository = new GenericRepository<UserLoggedDetail1>(_context);
                }
                return _UserLoggedDetailRepository;
            }
        }
        /// <summary>
        /// Repository for UserRole, lazily created; UserAssignRole and its repository are separate.
        /// </summary>
        public GenericRepository<UserRole> UserRoleRepository
        {
            get
           {
                if (this._UserRoleRepository == null)
                {
                    this._UserRoleRepository = new GenericRepository<UserRole>(_context);
                }
                return _UserRoleRepository;
            }
        }
        /// <summary>
        /// Backed by _UserAssignRoleRepository, the same field that UserAssignRoleRepositor below
        /// reads and fills.
        /// </summary>
        public GenericRepository<UserAssignRole> UserAssignRoleRepository
        {
            get
           {
                if (this._UserAssignRoleRepository == null)
                {
                    this._UserAssignRoleRepository = new GenericRepository<UserAssignRole>(_context);
                }
                return _UserAssignRoleRepository;
            }
        }

        /// <summary>
        /// Reads and fills the same field as UserAssignRoleRepository, so whichever of the two is
        /// read first creates the repository and both return that one object.
        /// </summary>
        public GenericRepository<UserAssignRole> UserAssignRoleRepositor
        {
            get
            {
                // If UserAssignRoleRepository was read first, this check finds the field already
                // set and the shared repository is returned.
                if (this._UserAssignRoleRepository == null)
                {
                    this._UserAssignRoleRepository = new GenericRepository<UserAssignRole>(_context);
                }
                return _UserAssignRoleRepository;
            }
        }
        /// <summary>
        /// CompanyDetail repository, built on first read over _context.
        /// </summary>
        public GenericRepository<CompanyDetail> CompanyDetailRepository
        {
            get
           {
                if (this._CompanyDetailRepository == null)
                {
                    this._CompanyDetailRepository = new GenericRepository<CompanyDetail>(_context);
                }
                return _CompanyDetailRepository;
            }
        }
        /// <summary>
        /// Repository for MenuItemDetail, cached for the life of the instance.
        /// </summary>
        public GenericRepository<MenuItemDetail> MenuItemDetailRepository
        {
            get
           {
                if (this._MenuItemDetailRepository == null)
                {
                    this._MenuItemDetailRepository = new GenericRepository<MenuItemDetail>(_context);
                }
                return _MenuItemDetailRepository;
            }
        }
        /// <summary>
        /// ReleaseDetail repository, separate from C13001_ReleaseDetailsRepository above.
        /// </summary>
        public GenericRepository<ReleaseDetail> ReleaseDetailRepository
        {
            get
           {
                if (this._ReleaseDetailRepository == null)
                {
                    this._ReleaseDetailRepository = new GenericRepository<ReleaseDetail>(_context);
                }
                return _ReleaseDetailRepository;
            }
        }
        /// <summary>
        /// Lazily built repository for ComponentRenameDetail.
        /// </summary>
        public GenericRepository<ComponentRenameDetail> ComponentRenameDetailRepository
        {
            get
           {
                if (this._ComponentRenameDetailRepository == null)
                {
                    this._ComponentRenameDetailRepository = new GenericRepository<ComponentRenameDetail>(_context);
                }
                return _ComponentRenameDetailRepository;
            }
        }
        /// <summary>
        /// Component hide status repository; the read-only, font style and required field ones
        /// further down follow the same pattern.
        /// </summary>
        public GenericRepository<ComponentHideStatusDetail> ComponentHideStatusDetailRepository
        {
            get
           {
                if (this._ComponentHideStatusDetailRepository == null)
                {
                    this._ComponentHideStatusDetailRepository = new GenericRepository<ComponentHideStatusDetail>(_context);
                }
                return _ComponentHideStatusDetailRepository;
            }
        }
        /// <summary>
        /// Repository for MasterCodeDetail, cached after the first read.
        /// </summary>
        public GenericRepository<MasterCodeDetail> MasterCodeDetailRepository
        {
            get
           {
                if (this._MasterCodeDetailRepository == null)
                {
                    this._MasterCodeDetailRepository = new GenericRepository<MasterCodeDetail>(_context);
                }
                return _MasterCodeDetailRepository;
            }
        }
        /// <summary>
        /// MasterGeneralDetail repository, lazily created over _context.
        /// </summary>
        public GenericRepository<MasterGeneralDetail> MasterGeneralDetailRepository
        {
            get
           {
                if (this._MasterGeneralDetailRepository == null)
                {
                    this._MasterGeneralDetailRepository = new GenericRepository<MasterGeneralDetail>(_context);
                }
                return _MasterGeneralDetailRepository;
            }
        }
        /// <summary>
        /// Property name ends in TableDetailRepository, the field is
        /// _C10001_Comments_Details_TableRepository and the entity is C10001_CommentsDetails; all
        /// three refer to one repository.
        /// </summary>
        public GenericRepository<C10001_CommentsDetails> C10001_Comments_Details_TableDetailRepository
        {
            get
           {
                if (this._C10001_Comments_Details_TableRepository == null)
                {
                    // Assigns to the _Details_Table field a repository typed
                    // C10001_CommentsDetails.
                    this._C10001_Comments_Details_TableRepository = new GenericRepository<C10001_CommentsDetails>(_context);
                }
                return _C10001_Comments_Details_TableRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_GeneralInfoDetails, created on first read.
        /// </summary>
        public GenericRepository<C10001_GeneralInfoDetails> C10001_GeneralInfoDetailsRepository
        {
            get
           {
                if (this._C10001_GeneralInfoDetailsRepository == null)
                {
                    this._C10001_GeneralInfoDetailsRepository = new GenericRepository<C10001_GeneralInfoDetails>(_context);
                }
                return _C10001_GeneralInfoDetailsRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_OpeningBalanceDetails over _context.
        /// </summary>
        public GenericRepository<C10001_OpeningBalanceDetails> C10001_OpeningBalanceDetailsRepository
        {
            get
           {
                if (this._C10001_OpeningBalanceDetailsRepository == null)
                {
                    this._C10001_OpeningBalanceDetailsRepository = new GenericRepository<C10001_OpeningBalanceDetails>(_context);
                }
                return _C10001_OpeningBalanceDetailsRepository;
            }
        }
        /// <summary>
        /// Named with _Details_Table but typed C10001_SegmentsDetails; the lazy pattern is
        /// unchanged.
        /// </summary>
        public GenericRepository<C10001_SegmentsDetails> C10001_Segments_Details_TableRepository
        {
            get
           {
                if (this._C10001_Segments_Details_TableRepository == null)
                {
                    this._C10001_Segments_Details_TableRepository = new GenericRepository<C10001_SegmentsDetails>(_context);
                }
                return _C10001_Segments_Details_TableRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_TransIDDetails, lazily built and reused.
        /// </summary>
        public GenericRepository<C10001_TransIDDetails> C10001_TransIDDetailsRepository
        {
            get
           {
                if (this._C10001_TransIDDetailsRepository == null)
                {
                    this._C10001_TransIDDetailsRepository = new GenericRepository<C10001_TransIDDetails>(_context);
                }
                return _C10001_TransIDDetailsRepository;
            }
        }
        
        /// <summary>
        /// C10001_GridFixSizeDetails repository, cached after the first read.
        /// </summary>
        public GenericRepository<C10001_GridFixSizeDetails> C10001_GridFixSizeDetailsRepository
        {
            get
           {
                if (this._C10001_GridFixSizeDetailsRepository == null)
                {
                    this._C10001_GridFixSizeDetailsRepository = new GenericRepository<C10001_GridFixSizeDetails>(_context);
                }
                return _C10001_GridFixSizeDetailsRepository;
            }
        }
        /// <summary>
        /// FinancialYearDetail repository; FinancialYearBalanceDetail has its own further up.
        /// </summary>
        public GenericRepository<FinancialYearDetail> FinancialYearDetailRepository
        {
            get
           {
                if (this._FinancialYearDetailRepository == null)
                {
                    this._FinancialYearDetailRepository = new GenericRepository<FinancialYearDetail>(_context);
                }
                return _FinancialYearDetailRepository;
            }
        }
        /// <summary>
        /// Repository for VoucherSeriesDetail; VoucherSettingsDetail and MultiVoucherSery have
        /// separate ones.
        /// </summary>
        public GenericRepository<VoucherSeriesDetail> VoucherSeriesDetailRepository
        {
            get
           {
                if (this._VoucherSeriesDetailRepository == null)
                {
                    this._VoucherSeriesDetailRepository = new GenericRepository<VoucherSeriesDetail>(_context);
                }
                return _VoucherSeriesDetailRepository;
            }
        }
        /// <summary>
        /// VoucherSettingsDetail repository, lazily created over _context.
        /// </summary>
        public GenericRepository<VoucherSettingsDetail> VoucherSettingsDetailRepository
        {
            get
           {
                if (this._VoucherSettingsDetailRepository == null)
                {
                    this._VoucherSettingsDetailRepository = new GenericRepository<VoucherSettingsDetail>(_context);
                }
                return _VoucherSettingsDetailRepository;
            }
        }
        /// <summary>
        /// Cached repository for C10001_OtherInfoDetails.
        /// </summary>
        public GenericRepository<C10001_OtherInfoDetails> C10001_OtherInfoDetailsRepository
        {
            get
           {
                if (this._C10001_OtherInfoDetailsRepository == null)
                {
                    this._C10001_OtherInfoDetailsRepository = new GenericRepository<C10001_OtherInfoDetails>(_context);
                }
                return _C10001_OtherInfoDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for MaterInfoEntity, the same type getManyRecords uses for its raw database
        /// list; rows from that query never pass through this repository.
        /// </summary>
        public GenericRepository<MaterInfoEntity> MaterInfoEntityRepository
        {
            get
           {
                if (this._MaterInfoEntityRepository == null)
                {
                    this._MaterInfoEntityRepository = new GenericRepository<MaterInfoEntity>(_context);
                }
                return _MaterInfoEntityRepository;
            }
        }
        /// <summary>
        /// C10001_TaxTable repository, built on first read.
        /// </summary>
        public GenericRepository<C10001_TaxTable> C10001_TaxTableRepository
        {
            get
           {
                if (this._C10001_TaxTableRepository == null)
                {
                    this._C10001_TaxTableRepository = new GenericRepository<C10001_TaxTable>(_context);
                }
                return _C10001_TaxTableRepository;
            }
        }

        /// <summary>
        /// Repository for C10001_FinanceNoteDetails; C10001_FinanaceDetails, spelled differently,
        /// has another.
        /// </summary>
        public GenericRepository<C10001_FinanceNoteDetails> C10001_FinanceNoteDetailsRepository
        {
            get
           {
                if (this._C10001_FinanceNoteDetailsRepository == null)
                {
                    this._C10001_FinanceNoteDetailsRepository = new GenericRepository<C10001_FinanceNoteDetails>(_context);
                }
                return _C10001_FinanceNoteDetailsRepository;
            }
        }
        /// <summary>
        /// Component read-only status repository, lazily created.
        /// </summary>
        public GenericRepository<ComponentReadOnlyStatusDetail> ComponentReadOnlyStatusDetailRepository
        {
            get
           {
                if (this._ComponentReadOnlyStatusDetailRepository == null)
                {
                    this._ComponentReadOnlyStatusDetailRepository = new GenericRepository<ComponentReadOnlyStatusDetail>(_context);
                }
                return _ComponentReadOnlyStatusDetailRepository;
            }
        }
        /// <summary>
        /// Repository for ComponentFontStylesDetail, cached.
        /// </summary>
        public GenericRepository<ComponentFontStylesDetail> ComponentFontStylesDetailRepository
        {
            get
           {
                if (this._ComponentFontStylesDetailRepository == null)
                {
                    this._ComponentFontStylesDetailRepository = new GenericRepository<ComponentFontStylesDetail>(_context);
                }
                return _ComponentFontStylesDetailRepository;
            }
        }
        /// <summary>
        /// ComponentRequiredFieldStatusDetail repository, created on first read over _context.
        /// </summary>
        public GenericRepository<ComponentRequiredFieldStatusDetail> ComponentRequiredFieldStatusDetailRepository
        {
            get
           {
                if (this._ComponentRequiredFieldStatusDetailRepository == null)
                {
                    this._ComponentRequiredFieldStatusDetailRepository = new GenericRepository<ComponentRequiredFieldStatusDetail>(_context);
                }
                return _ComponentRequiredFieldStatusDetailRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_CustomerFamilyDetails, lazily built and reused.
        /// </summary>
        public GenericRepository<C10001_CustomerFamilyDetails> C10001_CustomerFamilyDetailsRepository
        {
            get
            {
                if (this._C10001_CustomerFamilyDetailsRepository == null)
                {
                    this._C10001_CustomerFamilyDetailsRepository = new GenericRepository<C10001_CustomerFamilyDetails>(_context);
                }
                return _C10001_CustomerFamilyDetailsRepository;
            }
        }

        /// <summary>
        /// Property and field say C13001, while the entity type says C130001_ShareDividendDetails;
        /// callers use the property name as written.
        /// </summary>
        public GenericRepository<C130001_ShareDividendDetails> C13001_ShareDividendDetailsRepository
        {
            get
            {
                if (this._C13001_ShareDividendDetailsRepository == null)
                {
                    // Creates the repository for the C130001 entity and stores it in the C13001
                    // field.
                    this._C13001_ShareDividendDetailsRepository = new GenericRepository<C130001_ShareDividendDetails>(_context);
                }
                return _C13001_ShareDividendDetailsRepository;
            }
        }

        /// <summary>
        /// C130001_SharesDividendGeneralDetails repository, cached over _context.
        /// </summary>
        public GenericRepository<C130001_SharesDividendGeneralDetails> C130001_SharesDividendGeneralDetailsRepository
        {
            get
            {
                if (this._C130001_SharesDividendGeneralDetailsRepository == null)
                {
                    this._C130001_SharesDividendGeneralDetailsRepository = new GenericRepository<C130001_SharesDividendGeneralDetails>(_context);
                }
                return _C130001_SharesDividendGeneralDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C10001_BillPendingAdjustedDetails, created on demand.
        /// </summary>
        public GenericRepository<C10001_BillPendingAdjustedDetails> C10001_BillPendingAdjustedDetailsRepository
        {
            get
            {
                if (this._C10001_BillPendingAdjustedDetailsRepository == null)
                {
                    this._C10001_BillPendingAdjustedDetailsRepository = new GenericRepository<C10001_BillPendingAdjustedDetails>(_context);
                }
                return _C10001_BillPendingAdjustedDetailsRepository;
            }
        }

        /// <summary>
        /// The property says BillPending, the entity type says C10001_BillsPendingDetails; one
        /// repository, lazily created.
        /// </summary>
        public GenericRepository<C10001_BillsPendingDetails> C10001_BillPendingDetailsRepository
        {
            get
            {
                if (this._C10001_BillPendingDetailsRepository == null)
                {
                    this._C10001_BillPendingDetailsRepository = new GenericRepository<C10001_BillsPendingDetails>(_context);
                }
                return _C10001_BillPendingDetailsRepository;
            }
        }

        /// <summary>
        /// ReportPrintOptionDetail repository, cached after the first read.
        /// </summary>
        public GenericRepository<ReportPrintOptionDetail> ReportPrintOptionDetailRepository
        {
            get
           {
                if (this._ReportPrintOptionDetailRepository == null)
                {
                    this._ReportPrintOptionDetailRepository = new GenericRepository<ReportPrintOptionDetail>(_context);
                }
                return _ReportPrintOptionDetailRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_AssignTaxes, lazily built.
        /// </summary>
        public GenericRepository<C10001_AssignTaxes> C10001_AssignTaxesRepository
        {
            get
           {
                if (this._C10001_AssignTaxesRepository == null)
                {
                    this._C10001_AssignTaxesRepository = new GenericRepository<C10001_AssignTaxes>(_context);
                }
                return _C10001_AssignTaxesRepository;
            }
        }
        /// <summary>
        /// C10001_HSNTaxDetails repository over the shared context.
        /// </summary>
        public GenericRepository<C10001_HSNTaxDetails> C10001_HSNTaxDetailsRepository
        {
            get
           {
                if (this._C10001_HSNTaxDetailsRepository == null)
                {
                    this._C10001_HSNTaxDetailsRepository = new GenericRepository<C10001_HSNTaxDetails>(_context);
                }
                return _C10001_HSNTaxDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_PercentageDetails, created on first read.
        /// </summary>
        public GenericRepository<C10001_PercentageDetails> C10001_PercentageDetailsRepository
        {
            get
           {
                if (this._C10001_PercentageDetailsRepository == null)
                {
                    this._C10001_PercentageDetailsRepository = new GenericRepository<C10001_PercentageDetails>(_context);
                }
                return _C10001_PercentageDetailsRepository;
            }
        }
        /// <summary>
        /// C10001_TaxPostAccounts repository; C10001_BranchPostAccounts has its own further up.
        /// </summary>
        public GenericRepository<C10001_TaxPostAccounts> C10001_TaxPostAccountsRepository
        {

            get
           {
                if (this._C10001_TaxPostAccountsRepository == null)
                {
                    this._C10001_TaxPostAccountsRepository = new GenericRepository<C10001_TaxPostAccounts>(_context);
                }
                return _C10001_TaxPostAccountsRepository;
            }
        }

        /// <summary>
        /// Repository for C10001_FinanaceDetails, spelled as the entity is.
        /// </summary>
        public GenericRepository<C10001_FinanaceDetails> C10001_FinanaceDetailsRepository
        {
            get
           {
                if (this._C10001_FinanaceDetailsRepository == null)
                {
                    this._C10001_FinanaceDetailsRepository = new GenericRepository<C10001_FinanaceDetails>(_context);
                }
                return _C10001_FinanaceDetailsRepository;
            }
        }
        /// <summary>
        /// ReportColumnsRearrangeDetail repository, lazily built.
        /// </summary>
        public GenericRepository<ReportColumnsRearrangeDetail> ReportColumnsRearrangeDetailRepository
        {
            get
           {
                if (this._ReportColumnsRearrangeDetailRepository == null)
                {
                    this._ReportColumnsRearrangeDetailRepository = new GenericRepository<ReportColumnsRearrangeDetail>(_context);
                }
                return _ReportColumnsRearrangeDetailRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_CategoryAcctDetails, cached.
        /// </summary>
        public GenericRepository<C10001_CategoryAcctDetails> C10001_CategoryAcctDetailsRepository
        {
            get
            {
                if (this._C10001_CategoryAcctDetailsRepository == null)
                {
                    this._C10001_CategoryAcctDetailsRepository = new GenericRepository<C10001_CategoryAcctDetails>(_context);
                }
                return _C10001_CategoryAcctDetailsRepository;
            }
        }
        /// <summary>
        /// C10001_AccountLimitDetails repository, created on first read over _context.
        /// </summary>
        public GenericRepository<C10001_AccountLimitDetails> C10001_AccountLimitDetailsRepository
        {
            get
           {
                if (this._C10001_AccountLimitDetailsRepository == null)
                {
                    this._C10001_AccountLimitDetailsRepository = new GenericRepository<C10001_AccountLimitDetails>(_context);
                }
                return _C10001_AccountLimitDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C10001_MemberDetails; C130001_MemberShipDetails has a separate one.
        /// </summary>
        public GenericRepository<C10001_MemberDetails> C10001_MemberDetailsRepository
        {
            get
           {
                if (this._C10001_MemberDetailsRepository == null)
                {
                    this._C10001_MemberDetailsRepository = new GenericRepository<C10001_MemberDetails>(_context);
                }
                return _C10001_MemberDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_AccountTypeDetails repository; MasterAccountType has its own.
        /// </summary>
        public GenericRepository<C13001_AccountTypeDetails> C13001_AccountTypeDetailsRepository
        {
            get
            {
                if (this._C13001_AccountTypeDetailsRepository == null)
                {
                    this._C13001_AccountTypeDetailsRepository = new GenericRepository<C13001_AccountTypeDetails>(_context);
                }
                return _C13001_AccountTypeDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_InterestRateDetails, lazily created.
        /// </summary>
        public GenericRepository<C13001_InterestRateDetails> C13001_InterestRateDetailsRepository
        {
            get
            {
                if (this._C13001_InterestRateDetailsRepository == null)
                {
                    this._C13001_InterestRateDetailsRepository = new GenericRepository<C13001_InterestRateDetails>(_context);
                }
                return _C13001_InterestRateDetailsRepository;
            }
        }
        /// <summary>
        /// C13001_DoubleDepositIRDetails repository, cached after first read.
        /// </summary>
        public GenericRepository<C13001_DoubleDepositIRDetails> C13001_DoubleDepositIRDetailsRepository
        {
            get
            {
                if (this._C13001_DoubleDepositIRDetailsRepository == null)
                {
                    this._C13001_DoubleDepositIRDetailsRepository = new GenericRepository<C13001_DoubleDepositIRDetails>(_context);
                }
                return _C13001_DoubleDepositIRDetailsRepository;
            }
        }

        /// <summary>
        /// sp_GetReceiptsDetails_Result wrapped as an entity type, like the other sp_ result
        /// repositories.
        /// </summary>
        public GenericRepository<sp_GetReceiptsDetails_Result> sp_GetReceiptsDetails_ResultRepository
        {
            get
           {
                if (this._sp_GetReceiptsDetails_ResultRepository == null)
                {
                    this._sp_GetReceiptsDetails_ResultRepository = new GenericRepository<sp_GetReceiptsDetails_Result>(_context);
                }
                return _sp_GetReceiptsDetails_ResultRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_ScrollDetails; C13001_ScrollAdjustDetails has another.
        /// </summary>
        public GenericRepository<C13001_ScrollDetails> C13001_ScrollDetailsRepository
        {
            get
            {
                if (this._C13001_ScrollDetailsRepository == null)
                {
                    this._C13001_ScrollDetailsRepository = new GenericRepository<C13001_ScrollDetails>(_context);
                }
                return _C13001_ScrollDetailsRepository;
            }
        }

        /// <summary>
        /// UserAssignNumber repository, lazily built over _context.
        /// </summary>
        public GenericRepository<UserAssignNumber> UserAssignNumberRepository
        {
            get
           {
                if (this._UserAssignNumberRepository == null)
                {
                    this._UserAssignNumberRepository = new GenericRepository<UserAssignNumber>(_context);
                }
                return _UserAssignNumberRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_ScrollAdjustDetails, cached.
        /// </summary>
        public GenericRepository<C13001_ScrollAdjustDetails> C13001_ScrollAdjustDetailsRepository
        {
            get
           {
                if (this._C13001_ScrollAdjustDetailsRepository == null)
                {
                    this._C13001_ScrollAdjustDetailsRepository = new GenericRepository<C13001_ScrollAdjustDetails>(_context);
                }
                return _C13001_ScrollAdjustDetailsRepository;
            }
        }

        /// <summary>
        /// Repopsitory is the spelling of both this property and its field; callers must use it as
        /// written.
        /// </summary>
        public GenericRepository<C13001_AccountLedgerDetails> C13001_AccountLedgerDetailsRepopsitory
        {
            get
           {
                if (this._C13001_AccountLedgerDetailsRepopsitory == null)
                {
                    // Stores into the field spelled Repopsitory, matching the property.
                    this._C13001_AccountLedgerDetailsRepopsitory = new GenericRepository<C13001_AccountLedgerDetails>(_context);
                }
                return _C13001_AccountLedgerDetailsRepopsitory;
            }
        }

        /// <summary>
        /// Repository for C13001_SharesLedgerDetails, lazily built.
        /// </summary>
        public GenericRepository<C13001_SharesLedgerDetails> C13001_SharesLedgerDetailsRepository
        {
            get
           {
                if (this._C13001_SharesLedgerDetailsRepository == null)
                {
                    this._C13001_SharesLedgerDetailsRepository = new GenericRepository<C13001_SharesLedgerDetails>(_context);
                }
                return _C13001_SharesLedgerDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_AccountPaymentDetails repository, created on first read.
        /// </summary>
        public GenericRepository<C13001_AccountPaymentDetails> C13001_AccountPaymentDetailsRepository
        {
            get
           {
                if (this._C13001_AccountPaymentDetailsRepository == null)
                {
                    this._C13001_AccountPaymentDetailsRepository = new GenericRepository<C13001_AccountPaymentDetails>(_context);
                }
                return _C13001_AccountPaymentDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_NomineeDetails over the shared context.
        /// </summary>
        public GenericRepository<C13001_NomineeDetails> C13001_NomineeDetailsRepository
        {
            get
           {
                if (this._C13001_NomineeDetailsRepository == null)
                {
                    this._C13001_NomineeDetailsRepository = new GenericRepository<C13001_NomineeDetails>(_context);
                }
                return _C13001_NomineeDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_DepositDetails repository; the renewal, general, number and interest payable
        /// deposit types below each have their own.
        /// </summary>
        public GenericRepository<C13001_DepositDetails> C13001_DepositDetailsRepository
        {
            get
           {
                if (this._C13001_DepositDetailsRepository == null)
                {
                    this._C13001_DepositDetailsRepository = new GenericRepository<C13001_DepositDetails>(_context);
                }
                return _C13001_DepositDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_DepositRenewalDetails, lazily created.
        /// </summary>
        public GenericRepository<C13001_DepositRenewalDetails> C13001_DepositRenewalDetailsRepository
        {
            get
           {
                if (this._C13001_DepositRenewalDetailsRepository == null)
                {
                    this._C13001_DepositRenewalDetailsRepository = new GenericRepository<C13001_DepositRenewalDetails>(_context);
                }
                return _C13001_DepositRenewalDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_DepositGeneralDetails repository, cached.
        /// </summary>
        public GenericRepository<C13001_DepositGeneralDetails> C13001_DepositGeneralDetailsRepository
        {
            get
           {
                if (this._C13001_DepositGeneralDetailsRepository == null)
                {
                    this._C13001_DepositGeneralDetailsRepository = new GenericRepository<C13001_DepositGeneralDetails>(_context);
                }
                return _C13001_DepositGeneralDetailsRepository;
            }
        }



        /// <summary>
        /// Repository for C13001_DepositNumberDetails, built on first read.
        /// </summary>
        public GenericRepository<C13001_DepositNumberDetails> C13001_DepositNumberDetailsRepository
        {
            get
           {
                if (this._C13001_DepositNumberDetailsRepository == null)
                {
                    this._C13001_DepositNumberDetailsRepository = new GenericRepository<C13001_DepositNumberDetails>(_context);
                }
                return _C13001_DepositNumberDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_DepositInterestPayableDetails repository over _context.
        /// </summary>
        public GenericRepository<C13001_DepositInterestPayableDetails> C13001_DepositInterestPayableDetailsRepository
        {
            get
           {
                if (this._C13001_DepositInterestPayableDetailsRepository == null)
                {
                    this._C13001_DepositInterestPayableDetailsRepository = new GenericRepository<C13001_DepositInterestPayableDetails>(_context);
                }
                return _C13001_DepositInterestPayableDetailsRepository;
            }
        }


        /// <summary>
        /// Repository for C13001_LoanReceivedDetails; C13001_LoanReceiptDetails has a separate one.
        /// </summary>
        public GenericRepository<C13001_LoanReceivedDetails> C13001_LoanReceivedDetailsRepository
        {
            get
           {
                if (this._C13001_LoanReceivedDetailsRepository == null)
                {
                    this._C13001_LoanReceivedDetailsRepository = new GenericRepository<C13001_LoanReceivedDetails>(_context);
                }
                return _C13001_LoanReceivedDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_LoanGeneralDetails repository, lazily created.
        /// </summary>
        public GenericRepository<C13001_LoanGeneralDetails> C13001_LoanGeneralDetailsRepository
        {
            get
            {
                if (this._C13001_LoanGeneralDetailsRepository == null)
                {
                    this._C13001_LoanGeneralDetailsRepository = new GenericRepository<C13001_LoanGeneralDetails>(_context);
                }
                return _C13001_LoanGeneralDetailsRepository;
            }
        }

          /// <summary>
          /// Repository for C13001_LoanDepositDetails, cached.
          /// </summary>
          public GenericRepository<C13001_LoanDepositDetails> C13001_LoanDepositDetailsRepository
        {
            get
            {
                if (this._C13001_LoanDepositDetailsRepository == null)
                {
                    this._C13001_LoanDepositDetailsRepository = new GenericRepository<C13001_LoanDepositDetails>(_context);
                }
                return _C13001_LoanDepositDetailsRepository;
            }
        }
        /// <summary>
        /// The property says LoanMortigage, while the entity type is C13001_Loan_MortigageDetails
        /// with an extra underscore.
        /// </summary>
        public GenericRepository<C13001_Loan_MortigageDetails> C13001_LoanMortigageDetailsRepository
        {
            get
           {
                if (this._C13001_LoanMortigageDetailsRepository == null)
                {
                    // The repository type carries the underscore that the property name leaves
                    // out.
                    this._C13001_LoanMortigageDetailsRepository = new GenericRepository<C13001_Loan_MortigageDetails>(_context);
                }
                return _C13001_LoanMortigageDetailsRepository;
            }
        }
          /// <summary>
          /// C13001_LoanOpeningDetails repository, created on first read.
          /// </summary>
          public GenericRepository<C13001_LoanOpeningDetails> C13001_LoanOpeningDetailsRepository
        {
            get
            {
                if (this._C13001_LoanOpeningDetailsRepository == null)
                {
                    this._C13001_LoanOpeningDetailsRepository = new GenericRepository<C13001_LoanOpeningDetails>(_context);
                }
                return _C13001_LoanOpeningDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_LoanOrnamentDetails; the summary type
        /// C13001_LoanOrnamentsSummeryDetails has its own.
        /// </summary>
        public GenericRepository<C13001_LoanOrnamentDetails> C13001_LoanOrnamentDetailsRepository
        {
            get
       {
                if (this._C13001_LoanOrnamentDetailsRepository == null)
                {
                    this._C13001_LoanOrnamentDetailsRepository = new GenericRepository<C13001_LoanOrnamentDetails>(_context);
                }
                return _C13001_LoanOrnamentDetailsRepository;
            }
        }

        /// <summary>
        /// Ornaments summary repository, lazily built over _context.
        /// </summary>
        public GenericRepository<C13001_LoanOrnamentsSummeryDetails> C13001_LoanOrnamentsSummeryDetailsRepository
        {
            get
            {
                if (this._C13001_LoanOrnamentsSummeryDetailsRepository == null)
                {
                    this._C13001_LoanOrnamentsSummeryDetailsRepository = new GenericRepository<C13001_LoanOrnamentsSummeryDetails>(_context);
                }
                return _C13001_LoanOrnamentsSummeryDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_InterestCalculationDetails repository; the header type further down has a
        /// separate one.
        /// </summary>
        public GenericRepository<C13001_InterestCalculationDetails> C13001_InterestCalculationDetailsRepository
        {
            get
            {
                if (this._C13001_InterestCalculationDetailsRepository == null)
                {
                    this._C13001_InterestCalculationDetailsRepository = new GenericRepository<C13001_InterestCalculationDetails>(_context);
                }
                return _C13001_InterestCalculationDetailsRepository;
            }
        }
            /// <summary>
            /// Repository for C13001_TransferDetails, cached.
            /// </summary>
            public GenericRepository<C13001_TransferDetails> C13001_TransferDetailsRepository
        {
            get
            {
                if (this._C13001_TransferDetailsRepository == null)
                {
                    this._C13001_TransferDetailsRepository = new GenericRepository<C13001_TransferDetails>(_context);
                }
                return _C13001_TransferDetailsRepository;
            }
        }


        /// <summary>
        /// Interest calculation header repository, created on first read.
        /// </summary>
        public GenericRepository<C13001_InterestCalculationHeaderDetails> C13001_InterestCalculationHeaderDetailsRepository
        {
            get
            {
                if (this._C13001_InterestCalculationHeaderDetailsRepository == null)
                {
                    this._C13001_InterestCalculationHeaderDetailsRepository = new GenericRepository<C13001_InterestCalculationHeaderDetails>(_context);
                }
                return _C13001_InterestCalculationHeaderDetailsRepository;
            }
        }
        /// <summary>
        /// C13001_MultipleDepositDetails repository, lazily built.
        /// </summary>
        public GenericRepository<C13001_MultipleDepositDetails> C13001_MultipleDepositDetailsRepository
        {
            get
            {
                if (this._C13001_MultipleDepositDetailsRepository == null)
                {
                    this._C13001_MultipleDepositDetailsRepository = new GenericRepository<C13001_MultipleDepositDetails>(_context);
                }
                return _C13001_MultipleDepositDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C13001_LoanOtherLoanDetails, cached.
        /// </summary>
        public GenericRepository<C13001_LoanOtherLoanDetails> C13001_LoanOtherLoanDetailsRepository
        {
            get
            {
                if (this._C13001_LoanOtherLoanDetailsRepository == null)
                {
                    this._C13001_LoanOtherLoanDetailsRepository = new GenericRepository<C13001_LoanOtherLoanDetails>(_context);
                }
                return _C13001_LoanOtherLoanDetailsRepository;
            }
        }


        /// <summary>
        /// C12001_ChargesDeductionsDetails repository over the shared context.
        /// </summary>
        public GenericRepository<C12001_ChargesDeductionsDetails> C12001_ChargesDeductionsDetailsRepository
        {
            get
            {
                if (this._C12001_ChargesDeductionsDetailsRepository == null)
                {
                    this._C12001_ChargesDeductionsDetailsRepository = new GenericRepository<C12001_ChargesDeductionsDetails>(_context);
                }
                return _C12001_ChargesDeductionsDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C12001_InventoryAdditionalDetails; the inventory and inventory general
        /// ones follow.
        /// </summary>
        public GenericRepository<C12001_InventoryAdditionalDetails> C12001_InventoryAdditionalDetailsRepository
        {
            get
            {
                if (this._C12001_InventoryAdditionalDetailsRepository == null)
                {
                    this._C12001_InventoryAdditionalDetailsRepository = new GenericRepository<C12001_InventoryAdditionalDetails>(_context);
                }
                return _C12001_InventoryAdditionalDetailsRepository;
            }
        }
        /// <summary>
        /// C12001_InventoryDetails repository, lazily created.
        /// </summary>
        public GenericRepository<C12001_InventoryDetails> C12001_InventoryDetailsRepository
        {
            get
            {
                if (this._C12001_InventoryDetailsRepository == null)
                {
                    this._C12001_InventoryDetailsRepository = new GenericRepository<C12001_InventoryDetails>(_context);
                }
                return _C12001_InventoryDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C12001_InventoryGeneralDetails, cached.
        /// </summary>
        public GenericRepository<C12001_InventoryGeneralDetails> C12001_InventoryGeneralDetailsRepository
        {
            get
            {
                if (this._C12001_InventoryGeneralDetailsRepository == null)
                {
                    this._C12001_InventoryGeneralDetailsRepository = new GenericRepository<C12001_InventoryGeneralDetails>(_context);
                }
                return _C12001_InventoryGeneralDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_LienStatusDetails repository; C13001_UpdateLiens has its own.
        /// </summary>
        public GenericRepository<C13001_LienStatusDetails> C13001_LienStatusDetailsRepository
        {
            get
            {
                if (this._C13001_LienStatusDetailsRepository == null)
                {
                    this._C13001_LienStatusDetailsRepository = new GenericRepository<C13001_LienStatusDetails>(_context);
                }
                return _C13001_LienStatusDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_AccountStatusDetails, created on first read.
        /// </summary>
        public GenericRepository<C13001_AccountStatusDetails> C13001_AccountStatusDetailsRepository
        {
            get
            {
                if (this._C13001_AccountStatusDetailsRepository == null)
                {
                    this._C13001_AccountStatusDetailsRepository = new GenericRepository<C13001_AccountStatusDetails>(_context);
                }
                return _C13001_AccountStatusDetailsRepository;
            }
        }

        /// <summary>
        /// C13001_LoanReceiptDetails repository, lazily built.
        /// </summary>
        public GenericRepository<C13001_LoanReceiptDetails> C13001_LoanReceiptDetailsRepository
        {
            get
            {
                if (this._C13001_LoanReceiptDetailsRepository == null)
                {
                    this._C13001_LoanReceiptDetailsRepository = new GenericRepository<C13001_LoanReceiptDetails>(_context);
                }
                return _C13001_LoanReceiptDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for C13001_AdditionalLoanDetails; C13001_LoanAddLoanDetails is a different
        /// type with its own.
        /// </summary>
        public GenericRepository<C13001_AdditionalLoanDetails> C13001_AdditionalLoanDetailsRepository
        {
            get
          {
                if (this._C13001_AdditionalLoanDetailsRepository == null)
                {
                    this._C13001_AdditionalLoanDetailsRepository = new GenericRepository<C13001_AdditionalLoanDetails>(_context);
                }
                return _C13001_AdditionalLoanDetailsRepository;
            }
        }
        /// <summary>
        /// C12001_TransportDetails repository, cached.
        /// </summary>
        public GenericRepository<C12001_TransportDetails> C12001_TransportDetailsRepository
        {
            get
            {
                if (this._C12001_TransportDetailsRepository == null)
                {
                    this._C12001_TransportDetailsRepository = new GenericRepository<C12001_TransportDetails>(_context);
                }
                return _C12001_TransportDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C12001_MasterMRPDetails, created on first read.
        /// </summary>
        public GenericRepository<C12001_MasterMRPDetails> C12001_MasterMRPDetailsRepository
        {
            get
            {
                if (this._C12001_MasterMRPDetailsRepository == null)
                {
                    this._C12001_MasterMRPDetailsRepository = new GenericRepository<C12001_MasterMRPDetails>(_context);
                }
                return _C12001_MasterMRPDetailsRepository;
            }
        }
        /// <summary>
        /// C10001_AssignMasterDetails repository over _context.
        /// </summary>
        public GenericRepository<C10001_AssignMasterDetails> C10001_AssignMasterDetailsRepository
        {
            get
            {
                if (this._C10001_AssignMasterDetailsRepository == null)
                {
                    this._C10001_AssignMasterDetailsRepository = new GenericRepository<C10001_AssignMasterDetails>(_context);
                }
                return _C10001_AssignMasterDetailsRepository;
            }
        }
        /// <summary>
        /// Repository for C12001_AlternateUOMDetails; C10001_AssignAUOM has another.
        /// </summary>
        public GenericRepository<C12001_AlternateUOMDetails> C12001_AlternateUOMDetailsRepository
        {
            get
            {
                if (this._C12001_AlternateUOMDetailsRepository == null)
                {
                    this._C12001_AlternateUOMDetailsRepository = new GenericRepository<C12001_AlternateUOMDetails>(_context);
                }
                return _C12001_AlternateUOMDetailsRepository;
            }
        }
       
        /// <summary>
        /// C13001_AccountClosingDetails repository, lazily built; C13001_ShareClosingDetails has
        /// its own below.
        /// </summary>
        public GenericRepository<C13001_AccountClosingDetails> C13001_AccountClosingDetailsRepository
        {
            get
            {
                if (this._C13001_AccountClosingDetailsRepository == null)
                {
                    this._C13001_AccountClosingDetailsRepository = new GenericRepository<C13001_AccountClosingDetails>(_context);
                }
                return _C13001_AccountClosingDetailsRepository;
            }
        }

        /// <summary>
        /// Repository for TranslateTextDetail, cached.
        /// </summary>
        public GenericRepository<TranslateTextDetail> TranslateTextDetailRepository
        {
            get
            {
                if (this._TranslateTextDetailRepository == null)
                {
                    this._TranslateTextDetailRepository = new GenericRepository<TranslateTextDetail>(_context);
                }
                return _TranslateTextDetailRepository;
            }
        }

        /// <summary>
        /// C13001_MemberSeriesDetails repository, created on first read.
        /// </summary>
        public GenericRepository<C13001_MemberSeriesDetails> C13001_MemberSeriesDetailsRepository
        {
            get
            {
                if (this._C13001_MemberSeriesDetailsRepository == null)
                {
                    this._C13001_MemberSeriesDetailsRepository = new GenericRepository<C13001_MemberSeriesDetails>(_context);
                }
                return _C13001_MemberSeriesDetailsRepository;
            }
        }

       


 

        /// <summary>
        /// Last of the lazily built repositories, for C13001_ShareClosingDetails, over the same
        /// _context as all the others.
        /// </summary>
        public GenericRepository<C13001_ShareClosingDetails> C13001_ShareClosingDetailsRepository
        {
            get
            {
                if (this._C13001_ShareClosingDetailsRepository == null)
                {
                    // Same shared context again; no repository in this class ever gets a context
                    // of its own.
                    this._C13001_ShareClosingDetailsRepository = new GenericRepository<C13001_ShareClosingDetails>(_context);
                }
                return _C13001_ShareClosingDetailsRepository;
            }
        }

        /// <summary>
        /// Lists the databases on the connected server as MaterInfoEntity rows, with name as Name
        /// and database_id as Id, ordered by name. The result is deferred: the SQL runs each time
        /// the returned query is enumerated, on the context's connection, and Database.SqlQuery
        /// never tracks the rows it returns.
        /// </summary>
        public System.Data.Entity.Infrastructure.DbRawSqlQuery<MaterInfoEntity> getManyRecords()
        {
            // The NOT IN list leaves out the server's system databases and the other names listed,
            // so they never appear; the cast gives Id a text value, which MaterInfoEntity.Id must
            // be able to hold. Example: a database with database_id 7 comes back with Id "7".
            string query = "SELECT name[Name],cast(database_id as varchar(10))[Id] " +
                              "FROM Sys.Databases where name not in ('RIVersions','master','tempdb','model','msdb','ReportServer$SQLSERVER','ReportServer$SQLSERVERTempDB') order by name ";

            return _context.Database.SqlQuery<MaterInfoEntity>(query);
        }


        /// <summary>
        /// Runs query as plain text on the context's own connection and loads the first result set
        /// into a new DataTable; only opening the reader is awaited, and table.Load then reads the
        /// rows synchronously.
        /// </summary>
        public async Task<DataTable> GetManyRecordsDatatableAsync(string query)
        {
            // The connection belongs to the context, so this query shares whatever connection and
            // session EF is using for this unit of work.
            var con = _context.Database.Connection;
            // Created before the try so it exists for the final return; a query that yields no
            // rows still gives a table with its columns and no rows.
            var table = new DataTable();
            try
            {
                // The command is disposed when this block ends, before the finally closes the
                // connection.
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = query;
                    cmd.CommandType = System.Data.CommandType.Text;
                    // Gives the command 500 seconds before the provider aborts it.
                    cmd.CommandTimeout = 500;

                    // Opens only when needed, but the finally below closes the connection whenever
                    // it is open, even if it was already open before this call; a caller relying
                    // on an open connection afterwards must reopen it.
                    if (con.State != ConnectionState.Open)
                        con.Open();

                    using (var oReader = await cmd.ExecuteReaderAsync())
                    {
                        // Load consumes the reader; when the query returns several result sets,
                        // only the first becomes this table's columns and rows.
                        table.Load(oReader);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the original exception unchanged; the finally still runs before the
                // caller sees it, so the connection is closed by then.
                throw;
            }
            finally
            {
                // Checked again because the failure may have come before the connection was ever
                // opened.
                if (con.State == ConnectionState.Open)
                {
                    con.Close();
                }
            }

            // Reached only when nothing threw; by then the reader and command are disposed and the
            // connection is closed.
            return table;
        }
        /// <summary>
        /// Runs Qry as text and fills a DataTable through a data adapter made by the provider
        /// factory of the context's connection, so the command and adapter types always match
        /// whatever provider that connection uses.
        /// </summary>
        public DataTable getManyRecordsDatatable(string Qry)
        {
            // GetFactory takes the connection itself, so the factory matches its provider without
            // one being named here.
            var factory = DbProviderFactories.GetFactory(_context.Database.Connection);
            using (var cmd = factory.CreateCommand())
            {
                cmd.CommandText = Qry;
                cmd.CommandType = CommandType.Text;
                // 3000 seconds, the longest timeout in this class; the DataSet variant allows 1500
                // and the async one 500, so one query can time out in one method and finish in
                // another.
                cmd.CommandTimeout = 3000;
                // With the context's connection attached, Fill opens it only if it is closed and
                // leaves it in the state it found it.
                cmd.Connection = _context.Database.Connection;
                using (var adapter = factory.CreateDataAdapter())
                {
                    // Only SelectCommand is set, so this adapter reads and never writes back.
                    adapter.SelectCommand = cmd;
                    var ds = new DataTable();
                    try
                    {
                        // Fill into a DataTable loads only the first result set of Qry.
                        adapter.Fill(ds);
                        return ds;
                    }
                    catch
                    {
                        // Any failure ends here: the same table is returned with whatever columns
                        // and rows Fill added before the error, often none, and no exception
                        // reaches the caller.
                        return ds;
                    }
                }
            }
        }
        /// <summary>
        /// Like getManyRecordsDatatable but keeps every result set, each as its own table. Example:
        /// Qry "select 1 a; select 2 b" yields two tables named Table and Table1 with one row each.
        /// </summary>
        public DataSet getManyRecordsDataSet(string Qry)
        {
            var factory = DbProviderFactories.GetFactory(_context.Database.Connection);
            using (var cmd = factory.CreateCommand())
            {
                cmd.CommandText = Qry;
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 1500;
                cmd.Connection = _context.Database.Connection;
                using (var adapter = factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    var ds = new DataSet();
                    try
                    {
                        adapter.Fill(ds);
                        return ds;
                    }
                    catch
                    {
                        // On any error the DataSet comes back as far as it was filled, possibly
                        // with no tables, and the exception is not passed on; callers check
                        // Tables.Count before reading Tables[0].
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the highest NodeID among masterdetails rows whose MasterType matches, for
        /// example 12 when the matching rows hold NodeIDs 3, 7 and 12.
        /// </summary>
        public int getMasterNodeId(int MasterType)
        {
            // MasterType is an int, so the concatenated text is only digits (and a minus sign for
            // negatives); for MasterType 4 the SQL ends in where MasterType='4'.
            string query = "select max(NodeID)[NodeID] from masterdetails where MasterType='" + MasterType + "' ";
            // The aggregate returns one row, which ToList()[0] takes; the query runs here, at
            // ToList, not later.
            return Convert.ToInt32(_context.Database.SqlQuery<int>(query).ToList()[0]);
        }

        /// <summary>
        /// Runs any command text, not only deletes, through the context's Database, which wraps it
        /// in a transaction by default, and returns the affected-row count the server reports. Rows
        /// changed this way are not reflected in entities the context already tracks.
        /// </summary>
        public int DeleteTablesValues(string Qry)
        {
            return _context.Database.ExecuteSqlCommand(Qry);
        }
        public int DeleteTablesValues(string Qry, string Id)
        {
            return _context.Database.ExecuteSqlCommand(Qry, Id);
        }

        /// <summary>
        /// Escapes a name for use between square brackets by doubling each closing bracket; null
        /// becomes an empty name instead of throwing. Example: a]b becomes a]]b, written as [a]]b]
        /// in the SQL.
        /// </summary>
        private static string QuoteDatabaseName(string DBName)
        {
            return (DBName ?? string.Empty).Replace("]", "]]");
        }

        /// <summary>
        /// Builds the bracketed CREATE DATABASE statement; this has to run before the methods
        /// below, whose batches start by switching into that database with USE.
        /// </summary>
        public int CreateDataBase(string DBName)
        {
            var sqlQuery2 = @"Create Database [" + QuoteDatabaseName(DBName) + "]";
            // SQL Server refuses CREATE DATABASE inside a transaction, which ExecuteSqlCommand opens by default.
            return _context.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, sqlQuery2);
        }
        /// <summary>
        /// Prefixes the table script from ConnectionDetails with a USE for DBName so the whole
        /// batch runs inside that database, then sends it as one command; the return value is the
        /// count the server reports for that batch.
        /// </summary>
        public int CreateTables(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            // The script text is appended right after the closing bracket with nothing between, so
            // its own first characters must separate it from the USE statement.
            sqlQuery2 += ConnectionDetails.CreateTables();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }

        /// <summary>
        /// Same USE-then-script pattern with the procedure script, so the procedures are created
        /// inside DBName rather than in the database the connection string names.
        /// </summary>
        public int CreateStoredProcedures(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.CreateStoredProcedures();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Drops procedures in DBName using the ConnectionDetails drop script; with
        /// CreateStoredProcedures, a caller can replace procedure definitions by dropping and then
        /// creating them.
        /// </summary>
        public int DropStoredProcedures(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.DropStoredProcedures();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Runs the script from ConnectionDetails.DropFunction inside DBName, in the same
        /// single-batch, transaction-wrapped way as the other schema methods.
        /// </summary>
        public int DropFunctions(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.DropFunction();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Creates user-defined types in DBName; SQL Server needs a type to exist before a column
        /// or procedure parameter can use it, so any script referring to these types depends on
        /// this one having run.
        /// </summary>
        public int CreateUserDefinedTypes(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.CreateUserDefinedTypes();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Drops the user-defined types in DBName; SQL Server refuses to drop a type still in use,
        /// so procedures, functions or columns using a type must be gone before this call succeeds.
        /// </summary>
        public int DropUserDefinedTypes(string DBName)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.DropUserDefinedTypes();
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Runs, inside DBName, the script ConnectionDetails.CreateLoginDefualtValues builds from
        /// CompanyId, passed on as text.
        /// </summary>
        public int CreateLoginDefualtValues(string DBName, string CompanyId)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.CreateLoginDefualtValues(CompanyId);
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Runs, inside DBName, the script ConnectionDetails.CreateUpdateModuleBases builds from
        /// CompanyId, in the same way as the other schema methods.
        /// </summary>
        public int CreateUpdateModuleBaseValues(string DBName, string CompanyId)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            sqlQuery2 += ConnectionDetails.CreateUpdateModuleBases(CompanyId);
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }
        /// <summary>
        /// Runs query with its parameters through ExecuteSqlCommand and returns the affected-row
        /// count as text, for example "1" after a single-row insert; query is full command text
        /// such as an EXEC, since EF sends it as text rather than as a procedure name.
        /// </summary>
        public string ExecWithStoreProcedureInsert(string query, params object[] parameters)
        {
            return _context.Database.ExecuteSqlCommand(query, parameters).ToString();
        }
        /// <summary>
        /// Calls the stored procedure named by query and returns the result column of the last row
        /// it reads, or an empty string when the procedure returns no rows. Example: rows whose
        /// result values are OK then DONE return DONE.
        /// </summary>
        public string ExecWithStoreProcedureRetrive(string query, params object[] parameters)
        {
            var factory = DbProviderFactories.GetFactory(_context.Database.Connection);
            string result = string.Empty;
            // Disposing the command at the end of this block does not dispose the connection,
            // which stays owned by the context.
            using (var cmd = factory.CreateCommand())
            {
                cmd.CommandText = query;
                // StoredProcedure means query holds only the procedure name; the parameters go
                // into the command's collection as they are, so they must be parameter objects of
                // the connection's provider.
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = _context.Database.Connection;
                // Opens the connection only if it is closed; CommandBehavior.CloseConnection below
                // then closes it when the reader is disposed, whether or not it was open before
                // this call.
                if (cmd.Connection.State == ConnectionState.Closed)
                    cmd.Connection.Open();

                cmd.Parameters.AddRange(parameters);
                // Ties the connection's closing to this reader, so disposing the reader at the end
                // of the block closes it even if the loop throws.
                using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (reader.Read())
                    {
                        // Each row overwrites result, so only the last row counts; a row without a
                        // column named result throws, and a database NULL becomes an empty string
                        // through ToString.
                        result = reader["result"].ToString();
                    }
                }
            }
            // An empty string here can mean no rows as well as a last row whose result was empty
            // or NULL.
            return result;
        }

        /// <summary>
        /// Calls a stored procedure with the given parameters and returns all its result sets as
        /// tables of one DataSet; the parameter objects join this command's collection, so they
        /// must belong to the connection's provider.
        /// </summary>
        public DataSet ExecWithStoreProcedure(string query, params object[] ProcParamData)
        {
            var factory = DbProviderFactories.GetFactory(_context.Database.Connection);
            using (var cmd = factory.CreateCommand())
            {
                cmd.CommandText = query;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 1500;
                cmd.Connection = _context.Database.Connection;
                // Parameters are attached before the adapter runs the command; Fill then opens and
                // closes the context's connection as needed.
                cmd.Parameters.AddRange(ProcParamData);
                using (var adapter = factory.CreateDataAdapter())
                {
                    adapter.SelectCommand = cmd;
                    var ds = new DataSet();
                    try
                    {
                        // Each result set of the procedure becomes a table in order, so
                        // ds.Tables[0] holds the first one it returns.
                        adapter.Fill(ds);
                        return ds;
                    }
                    catch (Exception)
                    {
                        // Errors are not rethrown: the DataSet is returned as filled up to the
                        // failure, so an empty DataSet can come from a failed call as well as from
                        // a procedure that returned nothing.
                        return ds;
                    }
                }
            }
        }
        /// <summary>
        /// Runs inside DBName the defaults script ConnectionDetails.CreateDefualtValues builds from
        /// the company, year and date values.
        /// </summary>
        public int CreateDefualtValues(string CompanyId, string CompanyName, string DBName, string ShortName,string DisplayName, string FinancialYear, DateTime dtFromDate, DateTime dtToDate)
        {
            string sqlQuery2 = "Use [" + QuoteDatabaseName(DBName) + "]";
            // Arguments are passed in ConnectionDetails' order, with FinancialYear ahead of
            // DisplayName and the two dates last, which differs from this method's own parameter
            // order; callers of this method follow this method's list.
            sqlQuery2 += ConnectionDetails.CreateDefualtValues(CompanyId, CompanyName, DBName, ShortName, FinancialYear, DisplayName,dtFromDate, dtToDate);
            return _context.Database.ExecuteSqlCommand(sqlQuery2);
        }

        /// <summary>
        /// Commits every change staged through any repository of this instance in one SaveChanges
        /// call; EF wraps that call in a single transaction, so either all of the changes reach the
        /// database or none do.
        /// </summary>
        public void Save()
        {
            try
            {
                // Needed because the constructors turn automatic detection off: without this call,
                // property edits on tracked entities that are not change-tracking proxies would
                // not be seen and would be left out of the save.
                _context.ChangeTracker.DetectChanges(); 

                _context.SaveChanges();
            }
            catch (DbEntityValidationException e)
            {
                // Collects one header line per failing entity, stamped with the current time, type
                // name and state, followed by one line per failing property.
                var outputLines = new List<string>();
                foreach (var eve in e.EntityValidationErrors)
                {
                    // Example header: the time, then Entity of type "UserDetail" in state "Added"
                    // has the following validation errors:, with that entity's property lines
                    // after it.
                    outputLines.Add(string.Format("{0}: Entity of type \"{1}\" in state \"{2}\" has the following validation errors:",DateTime.Now, eve.Entry.Entity.GetType().Name, eve.Entry.State));
                    foreach (var ve in eve.ValidationErrors)
                    {
                        // Each property error becomes a dash-prefixed line under its entity's
                        // header, so the file reads as entity, then its properties.
                        outputLines.Add(string.Format("- Property: \"{0}\", Error: \"{1}\"",ve.PropertyName, ve.ErrorMessage));
                    }
                }
                // The lines are appended to a fixed file on the C drive, created when missing; an
                // error while writing that file propagates in place of the validation exception.
                File.AppendAllLines(@"C:\errors.txt", outputLines);

                // Rethrows after logging, so Save never swallows a failure; both catch branches
                // end in a throw.
                throw e;
            }
            catch (Exception ex)
            {
                // Every other failure, such as a database update error, goes straight back to the
                // caller with nothing logged.
                throw ex;
            }
        }

        /// <summary>
        /// Guards against releasing the context twice when Dispose is called more than once.
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Standard dispose pattern: disposing is true when called from Dispose, and only then is
        /// the context released; the flag is set either way so later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Checked first so that a second Dispose neither touches the context again nor throws.
            if (!this.disposed)
            {
                if (disposing)
                {
                    // Releases the context and the connection it holds; changes still staged in
                    // its tracker are discarded unsaved.
                    _context.Dispose();
                }
            }
            // Set outside the disposing branch so a call with false also marks the object as done.
            this.disposed = true;
        }

        /// <summary>
        /// Releases the context; every repository handed out by this instance shares it, so none of
        /// them may be used afterwards. SuppressFinalize tells the runtime no finalization is
        /// needed for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Turns a list into a DataTable with one column per public instance property of T and one
        /// row per item, in list order. Example: a list of a type with int Id and decimal? Rate
        /// gives columns Id (Int32) and Rate (Decimal), and an item whose Rate is null gives an
        /// empty cell.
        /// </summary>
        public static DataTable ToDataTable<T>(List<T> items)
        {
            // The table is named with T's short name, for example UserDetail for a
            // List<UserDetail>, without its namespace.
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            // The same Props array drives both the columns here and the values below, so each
            // value lands in its own column whatever order GetProperties returns.
            foreach (PropertyInfo prop in Props)
            {
                //Defining type of data column gives proper data table 
                var type = (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) ? Nullable.GetUnderlyingType(prop.PropertyType) : prop.PropertyType);
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name, type);
            }
            // An empty list gives a table with its columns and no rows; a null list throws as soon
            // as this loop starts.
            foreach (T item in items)
            {
                var values = new object[Props.Length];
                // Reads each property through reflection, in the same Props order the columns were
                // created in.
                for (int i = 0; i < Props.Length; i++)
                {
                    //inserting property values to datatable rows
                    values[i] = Props[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }

        /// <summary>
        /// Single-object version: the same columns and exactly one row holding the values of items.
        /// A List&lt;X&gt; argument binds to the list overload above, since List&lt;T&gt; is the
        /// more specific match.
        /// </summary>
        public static DataTable ToDataTable<T>(T items)
        {
            // Named after T's short name, as in the list version.
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo prop in Props)
            {
                //Defining type of data column gives proper data table 
                var type = (prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) ? Nullable.GetUnderlyingType(prop.PropertyType) : prop.PropertyType);
                //Setting column names as Property names
                dataTable.Columns.Add(prop.Name, type);
            }
            // A null items throws at the first GetValue, unless T has no public instance
            // properties.
            var values = new object[Props.Length];
            for (int i = 0; i < Props.Length; i++)
            {
                //inserting property values to datatable rows
                values[i] = Props[i].GetValue(items, null);
            }
            // Exactly one row is added, whatever T is.
            dataTable.Rows.Add(values);
            return dataTable;
        }
    }

    /// <summary>
    /// The same ToDataTable, called as an extension (list.ToDataTable&lt;T&gt;()).
    /// </summary>
    public static class UnitOfWorkExtensions
    {
        /// <summary>
        /// Lets code write list.ToDataTable() directly; it forwards to the static list overload, so
        /// both produce the same table.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> items)
        {
            // Shares the static overload's column, naming and row rules, including the null-list
            // case.
            return UnitOfWork.ToDataTable<T>(items);
        }

        /// <summary>
        /// Applies to a value of any type: a List&lt;X&gt; variable binds to the list extension
        /// above, while this one builds its single row from typeof(T), the static type, so a value
        /// typed as object yields a table named Object with no columns.
        /// </summary>
        public static DataTable ToDataTable<T>(this T items)
        {
            return UnitOfWork.ToDataTable<T>(items);
        }
    }
  }
