/*
 * Holds the field set and constructors for a DevExpress form that works with asset opening
 * transactions. It declares grid columns and their in-cell editors for invoice, expense, payment
 * and bill-adjustment grids, along with label/control lists, context menus and controller objects.
 * It also holds empty entity holders that collect data for saving. All of these objects exist as
 * field initializers before any constructor body runs. The constructor builds the designer
 * controls, refreshes the shared master-detail list for the logged-in role, and creates the
 * invoice grid columns. It then fills the header lookups, payment modes, date formats and decimal
 * rounding from that state through TransactionController.
 */
using System.Collections.Generic;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Entities;
using System.Data.OleDb;
using DevExpress.XtraEditors.Controls;
using System.Transactions;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Cn = System.Configuration.ConfigurationManager;
using System.IO.Ports;
using System.Windows.Forms.VisualStyles;
using TestWebApi;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Data;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Drawing;



namespace BRAROLIO
{
    public partial class FrmAssetOpenings : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The constructor replaces this with its argument. Because initializers run first, code
        /// reached from InitializeComponent still sees this literal rather than the passed value.
        /// After construction the value goes to every loadMasterLookUpEdits call with each master
        /// menu id.
        /// </summary>
        private string TransType = "250002";
        private string strColumnName = string.Empty;
        private string strProductBt = string.Empty;
        private string VSeries = "API";

        #region Declarations Invoice Entry
        List<string> LstAccountIdValues = new List<string>();
        string BillType = "Accounts Payable";
        string RetriveBillType = "Accounts Receivable";

        #region Columns
        //-------Columns----------
        GridColumn barCode = new GridColumn();
        /// <summary>
        /// These invoice-grid columns are empty GridColumn objects created at field initialization.
        /// They are therefore non-null when the constructor calls CreateInvoiceGridCols, and
        /// nothing else in this part sets their captions, field names or editors.
        /// </summary>
        GridColumn productcol = new GridColumn();
        GridColumn brand = new GridColumn();
        GridColumn imei = new GridColumn();
        GridColumn inclusive = new GridColumn();
        GridColumn trowId = new GridColumn();
        GridColumn trefBill = new GridColumn();
        GridColumn Colourcol = new GridColumn();
        GridColumn Sizecol = new GridColumn();
        GridColumn productbatchcol = new GridColumn();
        GridColumn MRPcol = new GridColumn();
        GridColumn lueMRPcol = new GridColumn();
        GridColumn DescriptionCol = new GridColumn();
        GridColumn ShortNameCol = new GridColumn();
        GridColumn TaxPercentageCol = new GridColumn();
        GridColumn SerialNo = new GridColumn();
        GridColumn UOMcol = new GridColumn();
        GridColumn AltUOMcol = new GridColumn();
        GridColumn conversioncol = new GridColumn();
        GridColumn bincol = new GridColumn();
        GridColumn quantitycol = new GridColumn();
        GridColumn quantityinSkucol = new GridColumn();
        GridColumn ratecol = new GridColumn();
        GridColumn grosscol = new GridColumn();
        GridColumn DiscountAc = new GridColumn();
        GridColumn discountpercentagecol = new GridColumn();
        GridColumn discountamt = new GridColumn();
        GridColumn AfterDiscountCol = new GridColumn();
        GridColumn taxescol = new GridColumn();
        GridColumn taxAmountcol = new GridColumn();
        GridColumn netAmt = new GridColumn();
        GridColumn billNoI = new GridColumn();
        GridColumn billDateI = new GridColumn();
        GridColumn supplierI = new GridColumn();
        GridColumn Mtrs_Wgm_LtrsI = new GridColumn();
        GridColumn contraAcI = new GridColumn();
        GridColumn orderQtyI = new GridColumn();
        GridColumn orderQtyInSKUI = new GridColumn();
        GridColumn agstNoI = new GridColumn();
        GridColumn tTransIdI = new GridColumn();
        GridColumn pendingQtyI = new GridColumn();
        GridColumn penQtyInSKUI = new GridColumn();
        GridColumn freeQtyI = new GridColumn();
        GridColumn freeQtyInSKUI = new GridColumn();
        GridColumn FreeUOMcol = new GridColumn();
        GridColumn Freeconversioncol = new GridColumn();
        GridColumn RowIDcol = new GridColumn();
        GridColumn Location = new GridColumn();
        GridColumn TypeCol = new GridColumn();
        #endregion
        #region RepositoryItems
        //--------RepositoryItems

        RepositoryItemTextEdit repTaxPercentageCol = new RepositoryItemTextEdit();
        /// <summary>
        /// These are in-cell editors for the invoice columns. Of this set, the constructor gives
        /// the user's decimal round-off setting only to repratecol, repgrosscol, repdiscountamt,
        /// repAfterDiscountCol, repMtaxAmountcol and repnetAmt. The others, such as the quantity
        /// editors, keep their default formatting here.
        /// </summary>
        RepositoryItemTextEdit repDescriptioncol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repShortNameCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbarCode = new RepositoryItemTextEdit();
        /// <summary>
        /// This is a custom search-lookup repository type, unlike the plain
        /// RepositoryItemLookUpEdit used for the other lookup columns. Code that casts these
        /// editors must use this type for the product column.
        /// </summary>
        RepositoryItemCustomSearchLookUpEditEdit repProductcol = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit repSizecol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repSupplierI = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repBrand = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repImei = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repProductbatchcol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repBincol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repDiscountAc = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repUOMcol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repColor = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repAltUOMcol = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repMRPcol = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit replueMRPcol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repTypeCol = new RepositoryItemLookUpEdit();
        RepositoryItemButtonEdit repSerialNoCol = new RepositoryItemButtonEdit();
        RepositoryItemTextEdit repconversioncol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repquantitycol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repquantityinSkucol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repratecol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repgrosscol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdiscountpercentagecol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdiscountamt = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAfterDiscountCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repMtaxAmountcol = new RepositoryItemTextEdit();
        /// <summary>
        /// repnetAmt belongs to the invoice grid. The expense grid's editor further down is
        /// repNetAmt, which differs only in letter case. Both receive round-off settings in the
        /// constructor, so check the case when wiring one of them.
        /// </summary>
        RepositoryItemTextEdit repnetAmt = new RepositoryItemTextEdit();
        RepositoryItemButtonEdit reptaxescol = new RepositoryItemButtonEdit();
        RepositoryItemCheckEdit repInclusive = new RepositoryItemCheckEdit();
        RepositoryItemDateEdit repBilldateI = new RepositoryItemDateEdit();
        RepositoryItemLookUpEdit repContraAcI = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repOrderQtyI = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repOrderQtyInSKUI = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repPenQtyI = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repPenQtyInSKUI = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repFreeQtyI = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repFreeQtyInSKUI = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repFreeUOMcol = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repFreeconversioncol = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repLocation = new RepositoryItemLookUpEdit();
        /// <summary>
        /// This starts empty and is the invoice counterpart of objCol, objColPay and objColBil,
        /// which each hold GridColumn objects for their own grid.
        /// </summary>
        List<GridColumn> objColInvoice = new List<GridColumn>();

        //--------------------------------------------
        #endregion
        #endregion

        #region Declarations Expense Entry
        //-------Columns----------
        GridColumn account = new GridColumn();
        /// <summary>
        /// These columns belong to the expense grid, which has charges, deductions, tax and net
        /// amount. They are created empty here, like the invoice columns.
        /// </summary>
        GridColumn charges = new GridColumn();
        GridColumn deductions = new GridColumn();
        GridColumn tax = new GridColumn();
        GridColumn taxamt = new GridColumn();
        GridColumn netAmtc = new GridColumn();
        GridColumn rowid = new GridColumn();
        GridColumn Cinclusive = new GridColumn();
        GridColumn CInclusiveAmount = new GridColumn();

        //--------RepositoryItems
        RepositoryItemLookUpEdit repAccount = new RepositoryItemLookUpEdit();
        /// <summary>
        /// repCharges, repDeduction, repTaxAmt and repNetAmt get the decimal round-off setting in
        /// the constructor. repCInclusiveAmount does not get it here.
        /// </summary>
        RepositoryItemTextEdit repCharges = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDeduction = new RepositoryItemTextEdit();
        RepositoryItemButtonEdit repTax = new RepositoryItemButtonEdit();
        RepositoryItemTextEdit repTaxAmt = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repNetAmt = new RepositoryItemTextEdit();
        RepositoryItemCheckEdit repCinclusive = new RepositoryItemCheckEdit();
        RepositoryItemTextEdit repCInclusiveAmount = new RepositoryItemTextEdit();

        List<GridColumn> objCol = new List<GridColumn>();
        #endregion

        #region Declarations Payment Entry
        //-------Columns----------
        GridColumn paymentMode = new GridColumn();
        /// <summary>
        /// These columns belong to the payment grid. Only its payment-mode editor is filled during
        /// construction.
        /// </summary>
        GridColumn transferType = new GridColumn();
        GridColumn accountP = new GridColumn();
        GridColumn amountP = new GridColumn();
        GridColumn instrumentNo = new GridColumn();
        GridColumn instrumentDate = new GridColumn();
        GridColumn instrumentDetails = new GridColumn();
        GridColumn rowidP = new GridColumn();
        //--------RepositoryItems
        RepositoryItemLookUpEdit repPMode = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repAcP = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repPayT = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repAmtP = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repInstrumentDate = new RepositoryItemDateEdit();
        List<GridColumn> objColPay = new List<GridColumn>();
        #endregion

        #region Declarations Bill Adjusted Entry
        //-------Columns----------
        GridColumn billno = new GridColumn();
        /// <summary>
        /// These columns belong to the bill-adjustment grid: bill identity, two discount
        /// account/amount pairs, adjusted and balance amounts, and row/transaction references.
        /// </summary>
        GridColumn billdate = new GridColumn();
        GridColumn billref = new GridColumn();
        GridColumn billamount = new GridColumn();
        GridColumn discountaccount1 = new GridColumn();
        GridColumn discountamount1 = new GridColumn();
        GridColumn discountaccount2 = new GridColumn();
        GridColumn discountamount2 = new GridColumn();
        GridColumn adjustamount = new GridColumn();
        GridColumn balanceamount = new GridColumn();
        GridColumn Trowid = new GridColumn();
        GridColumn TTransId = new GridColumn();
        GridColumn Refrowid = new GridColumn();
        GridColumn AlreadyAdjusted = new GridColumn();
        GridColumn rowidcol = new GridColumn();
        //--------RepositoryItems
        RepositoryItemTextEdit repbillno = new RepositoryItemTextEdit();
        /// <summary>
        /// These are editors for the bill-adjustment columns. None of them is configured by the
        /// constructor, so they keep their DevExpress defaults unless changed elsewhere.
        /// </summary>
        RepositoryItemDateEdit repbilldate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repbillref = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbillamount = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repdiscountaccount1 = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repdiscountamount1 = new RepositoryItemTextEdit();
        RepositoryItemLookUpEdit repdiscountaccount2 = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repdiscountamount2 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repadjustamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbalanceamount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repTrowid = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repTTransId = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repRefrowid = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAlreadyAdjusted = new RepositoryItemTextEdit();
        List<GridColumn> objColBil = new List<GridColumn>();
        #endregion
        #region GeneralInfo Controls
        /// <summary>
        /// This pair of lists keeps labels apart from the input controls of the general-info
        /// section. The segments, other-info and transport pairs below follow the same pattern, and
        /// every list starts empty.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstC = new List<System.Windows.Forms.Control>();
        #endregion
        #region Segments
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<System.Windows.Forms.Control> SegmentslstC = new List<System.Windows.Forms.Control>();
        #endregion
        #region Otherinfo
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<System.Windows.Forms.Control> OIlstC = new List<System.Windows.Forms.Control>();
        #endregion
        #region Transport Acknowledgement
        List<LabelControl> lstTr = new List<LabelControl>();
        List<System.Windows.Forms.Control> lstTrc = new List<System.Windows.Forms.Control>();
        #endregion
        #region Declaration
        /// <summary>
        /// These use the classic System.Windows.Forms ContextMenu type, not a DevExpress popup
        /// menu. Any menu items must be MenuItem objects.
        /// </summary>
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        ContextMenu HideTabContMenu = new ContextMenu();
        ContextMenu cmCreateMasters = new ContextMenu();
        ContextMenu cmCreateMasters11 = new ContextMenu();
        /// <summary>
        /// Each form instance gets its own controller objects. objUC loads the role's menus in the
        /// constructor, and objTC does all the lookup, date-format and round-off setup there.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        FeatureController objFC = new FeatureController();

        #endregion
        /// <summary>
        /// These are string flags with fixed starting values. MRPRate starts empty.
        /// </summary>
        private string MRPS = "F";
        private string MRPRate = "";
        #region general Methods
        #region Fuctions
        /// <summary>
        /// This search lookup is public, so code outside the form can reach it. It is created here
        /// rather than in the designer.
        /// </summary>
        public CustomSearchLookUpEditEdit lueSAccountType = new CustomSearchLookUpEditEdit();

        /// <summary>
        /// This list of tab pages starts empty.
        /// </summary>
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();

        private string MasterMenuId = string.Empty;

        LabelControl LblName = new LabelControl();

        #endregion

        #region Methods

        #endregion
        #endregion

        #region Variables
        List<DevExpress.XtraEditors.LabelControl> exLst = new List<DevExpress.XtraEditors.LabelControl>();
        List<DevExpress.XtraEditors.LabelControl> exLst1 = new List<DevExpress.XtraEditors.LabelControl>();
        #region View Variables
        /// <summary>
        /// This stays empty until a transaction is loaded or saved elsewhere in the form.
        /// </summary>
        private string TransId = string.Empty;
        #endregion
        #region Grid Variables
        /// <summary>
        /// These grid-support lists start empty. Their element types come from the Entities
        /// namespace.
        /// </summary>
        List<C12001_ProductBarCodeDetailsEntity> lstLoanGIDetails = new List<C12001_ProductBarCodeDetailsEntity>();
        List<C10001_AssignHSNCodeEntity> lstAssigProductType = new List<C10001_AssignHSNCodeEntity>();
        List<C10001_PercentageDetailsEntities> lstPercentage = new List<C10001_PercentageDetailsEntities>();
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        List<string> lstAccountTypes = new List<string>();
        List<string> lstCrAccountTypes = new List<string>();
        /// <summary>
        /// The payment type is kept as the string "1" rather than a number, so comparisons against
        /// it must use strings.
        /// </summary>
        string paymentType = "1";

        #endregion

        #endregion

        #region Properties

        #endregion
        #region Constructor
        /// <summary>
        /// This delegates to the string constructor with the same literal as the TransType
        /// initializer. Both construction paths therefore end with the same TransType.
        /// </summary>
        public FrmAssetOpenings() : this("250002")
        {
        }

        /// <summary>
        /// Order matters in this constructor. InitializeComponent must run first because LUEDiv,
        /// LUEDep, dateEdit and the other designer controls are null until it does. TransType must
        /// be set before the lookup loads because each load receives it.
        /// </summary>
        public FrmAssetOpenings(string _TransType)
        {
            InitializeComponent();
            TransType = _TransType;
            try
            {
                // The role id comes from the static FrmLogin.LogInRoleId. The result is stored in
                // the static FrmMainForm.lstMDEnt, which is shared across forms, so each new
                // instance of this form refreshes that shared list.
                DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch { }
            // The invoice columns are built before any lookup or editor setup, right after the
            // master details are refreshed.
            CreateInvoiceGridCols();
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.DIVISION, LUEDiv, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.DEPARTMENT, LUEDep, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.PROJECT, LUEProject, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.PC, LUEPC, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.CC, LUECC, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.BRANCH, LUEBranch, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.CURRENCY, LUECurrency, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.EXECUTIVE, LUEExecutive, TransType);
            // The ACCOUNT master list is loaded twice, into LUEAccount and into LUEPurchaseAc.
            // Both editors therefore offer the same account source for this transaction type.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.ACCOUNT, LUEAccount, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)MasterMenus.ACCOUNT, LUEPurchaseAc, TransType);
            objTC.LoadPaymentModeForGrid(repPMode);
            // dateEdit and refBillDate get the user's date format. The grid date editors, such as
            // repBilldateI and repInstrumentDate, are not set here.
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(refBillDate);
            // Each call applies the user's decimal round-off setting to one grid editor at a time.
            // An editor left out of this list shows values with its default formatting.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repratecol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repgrosscol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAfterDiscountCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repMtaxAmountcol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repnetAmt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repNetAmt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repCharges);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDeduction);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repTaxAmt);
        }
        #endregion
        /// <summary>
        /// This is a print-details controller created per form.
        /// </summary>
        PrintDetailsController objPD = new PrintDetailsController();

        /// <summary>
        /// This is a public, empty DataTable with no columns defined in this part. Any columns must
        /// be added before rows are put into it.
        /// </summary>
        public DataTable final = new DataTable();

        /// <summary>
        /// This is TestWebApi.TransController. It is a separate type from the TransactionController
        /// held in objTC, despite the similar field names.
        /// </summary>
        TestWebApi.TransController objTCS = new TransController();



        #region
        /// <summary>
        /// This is public, so callers outside the form can read or replace the payment list. It
        /// starts empty.
        /// </summary>
        public List<C10001_PaymentDetailsEntity> LstPosPayments = new List<C10001_PaymentDetailsEntity>();

        List<string> lstCashAccountTypes = new List<string>();
        List<string> lstDebtorAccountTypes = new List<string>();
        List<string> lstCashDebtorAccountTypes = new List<string>();
        /// <summary>
        /// These holders gather data for saving. Header-level parts are single entity objects,
        /// while repeating parts are lists, and all of them start empty or default-constructed for
        /// each form instance.
        /// </summary>
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C12001_AssetGeneralDetailsEntity LstSaveInventoryGeneralDetails = new C12001_AssetGeneralDetailsEntity();
        List<C12001_AssetInventoryDetailsEntity> LstSaveInventoryDetails = new List<C12001_AssetInventoryDetailsEntity>();
        List<C12001_AssetAdditionalDetailsEntity> LstSaveInventoryAdditionalDetails = new List<C12001_AssetAdditionalDetailsEntity>();
        List<C10001_Segments_DetailsEntity> LstSaveSegmentsDetails = new List<C10001_Segments_DetailsEntity>();
        C10001_OtherInfoDetailsEntity LstSaveOtherInfoDetails = new C10001_OtherInfoDetailsEntity();
        C12001_TransportDetailsEntity LstSaveTransportDetails = new C12001_TransportDetailsEntity();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
        List<C10001_Comments_DetailsEntity> LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
        List<C10001_TowardsBillAdjustedDetailsEntity> LstSaveTowardsBillAdjustedDetails = new List<C10001_TowardsBillAdjustedDetailsEntity>();
        List<C10001_BillPendingAdjustedDetailsEntity> LstSaveBillPendingAdjustedDetails = new List<C10001_BillPendingAdjustedDetailsEntity>();
        List<C10001_TaxTableEntity> LstSaveTaxTable = new List<C10001_TaxTableEntity>();
        /// <summary>
        /// The summary is one TransSummeryDetailEntity per form instance, not a list.
        /// </summary>
        TransSummeryDetailEntity LstSaveTransSummeryDetails = new TransSummeryDetailEntity();
        List<C12001_AssetStockLedgerDetailsEntity> LstSaveStockLedgerDetails = new List<C12001_AssetStockLedgerDetailsEntity>();
        List<C10001_LedgerDetailsEntity> LstSaveLedgerDetails = new List<C10001_LedgerDetailsEntity>();
        List<C10001_BillsPendingDetailsEntity> LstSaveBillsPendingDetails = new List<C10001_BillsPendingDetailsEntity>();
        #endregion

        /// <summary>
        /// This holds asset series details and starts empty.
        /// </summary>
        List<C12001_AssetSeriesDetailsEntity> lstAssetSeriesDetails = new List<C12001_AssetSeriesDetailsEntity>();
        /// <summary>
        /// lstAccountTYpes is a separate list from lstAccountTypes, declared earlier; the names
        /// differ only in letter case.
        /// </summary>
        List<string> lstAccountTYpes = new List<string>();
        /// <summary>
        /// These are two independent account-registration entities, each starting as a new empty
        /// object.
        /// </summary>
        C10001_AccountRegInfoDetailsEntity objACent = new C10001_AccountRegInfoDetailsEntity();
        C10001_AccountRegInfoDetailsEntity objBRent = new C10001_AccountRegInfoDetailsEntity();


        /// <summary>
        /// This starts as an empty string, so code that reads it must handle the case where no
        /// account has been chosen yet.
        /// </summary>
        string SelectAccountID = string.Empty;
        List<MasterDetailEntity> lstMasterDetails = new List<MasterDetailEntity>();
        List<C10001_AssignMasterDetailsEntity> lstAssignMasterDetails = new List<C10001_AssignMasterDetailsEntity>();
        /// <summary>
        /// This is an import controller created per form instance.
        /// </summary>
        ImportController ObjImp = new ImportController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// This DataTable starts with no columns or rows.
        /// </summary>
        DataTable DtPaidDetails = new DataTable();
    }
}
