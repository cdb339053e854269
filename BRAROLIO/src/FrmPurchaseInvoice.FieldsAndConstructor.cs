/*
 * Holds the state of the purchase invoice form and builds it when the form is constructed. The
 * fields hold the screen's codes and the columns and repository editors of the item, charges,
 * payment and bills grids. They also hold paired label and control lists, one instance of each
 * controller, and empty entity containers for an invoice. The constructor runs
 * InitializeComponent, takes the caller's transaction type and reloads the shared master list. It
 * then builds the invoice grid columns and fills the lookups, the payment-mode editor, the date
 * formats and the grid rounding. This order matters because the lookups read the freshly reloaded
 * list and the caller's code, and rounding is applied only after the grid setup has run.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Runtime;
using System.Transactions;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Net.Http;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using BRAROLIO;
using Entities;
using TestWebApi;
using DevExpress.XtraTab;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;


namespace BRAROLIO
{
    public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Form
        #region Variables
        /// <summary>
        /// Transaction type code passed to every master pick-list load below, so each list is
        /// filtered for this purchase-invoice screen.
        /// </summary>
        string TransType = "220204";
        /// <summary>
        /// Both strings start empty for every new form instance, and the constructor never sets
        /// them.
        /// </summary>
        string strColumnName = string.Empty;
        string strProductBt = string.Empty;
        /// <summary>
        /// Voucher series prefix for this screen's entries.
        /// </summary>
        string VSeries = "PI";
        /// <summary>
        /// Starts as an empty list, and the constructor adds no account ids to it.
        /// </summary>
        List<string> LstAccountIdValues = new List<string>();
        /// <summary>
        /// Bill type recorded for this screen's bills; the receivable type below is the one read
        /// back when bills are retrieved.
        /// </summary>
        string BillType = "Accounts Payable";
        string RetriveBillType = "Accounts Receivable";
        #region Grid Columns

        /// <summary>
        /// Field initializers run before the constructor body, so every column object below already
        /// exists when CreateInvoiceGridCols is called. Each form instance owns its own set, so two
        /// open invoice forms never share a column object.
        /// </summary>
        GridColumn barCode = new GridColumn();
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
        GridColumn UOMcol = new GridColumn();
        GridColumn AltUOMcol = new GridColumn();
        GridColumn conversioncol = new GridColumn();
        GridColumn bincol = new GridColumn();
        GridColumn Heightcol = new GridColumn();
        GridColumn Widthcol = new GridColumn();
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
        /// <summary>
        /// These I-suffixed columns are declared with the item columns, and matching editors appear
        /// in the next region, such as repBilldateI for billDateI and repSupplierI for supplierI.
        /// </summary>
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


        #endregion
        #region Item Grid Leave Event Variables
        /// <summary>
        /// Only some editors in this group get the user's rounding in the constructor: rate, gross,
        /// discount amount, after-discount, tax amount and net amount. The quantity, conversion,
        /// height, width, free-quantity and MRP editors receive no rounding there.
        /// </summary>
        RepositoryItemTextEdit repTaxPercentageCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDescriptioncol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repShortNameCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repbarCode = new RepositoryItemTextEdit();
        /// <summary>
        /// The product editor uses its own repository type, unlike the plain lookup editors
        /// declared after it.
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
        RepositoryItemTextEdit repconversioncol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repHeightcol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repWidthcol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repquantitycol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repquantityinSkucol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repratecol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repgrosscol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdiscountpercentagecol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repdiscountamt = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAfterDiscountCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repMtaxAmountcol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repnetAmt = new RepositoryItemTextEdit();
        RepositoryItemButtonEdit reptaxescol = new RepositoryItemButtonEdit();
        RepositoryItemCheckEdit repInclusive = new RepositoryItemCheckEdit();
        /// <summary>
        /// repBilldateI is a separate editor from the form's refBillDate, so the user date format
        /// that the constructor applies to refBillDate does not reach this grid column.
        /// </summary>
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

        #endregion
        #region Charges Greed Variables
        /// <summary>
        /// The charges grid follows the item grid's pattern, with one GridColumn field per column
        /// and a repository editor for each editable column.
        /// </summary>
        List<GridColumn> objColInvoice = new List<GridColumn>();
        GridColumn account = new GridColumn();
        GridColumn charges = new GridColumn();
        GridColumn deductions = new GridColumn();
        GridColumn tax = new GridColumn();
        GridColumn taxamt = new GridColumn();
        GridColumn netAmtc = new GridColumn();
        GridColumn rowid = new GridColumn();
        GridColumn Cinclusive = new GridColumn();
        GridColumn CInclusiveAmount = new GridColumn();

        /// <summary>
        /// The constructor applies the user's rounding to repCharges, repDeduction, repTaxAmt and
        /// repNetAmt, but not to repCInclusiveAmount, so the inclusive amount column keeps its own
        /// formatting.
        /// </summary>
        RepositoryItemLookUpEdit repAccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repCharges = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDeduction = new RepositoryItemTextEdit();
        RepositoryItemButtonEdit repTax = new RepositoryItemButtonEdit();
        RepositoryItemTextEdit repTaxAmt = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repNetAmt = new RepositoryItemTextEdit();
        RepositoryItemCheckEdit repCinclusive = new RepositoryItemCheckEdit();
        RepositoryItemTextEdit repCInclusiveAmount = new RepositoryItemTextEdit();
        #endregion
        #region Payment Grid Variables
        List<GridColumn> objCol = new List<GridColumn>();
        GridColumn paymentMode = new GridColumn();
        GridColumn transferType = new GridColumn();
        GridColumn accountP = new GridColumn();
        GridColumn amountP = new GridColumn();
        GridColumn instrumentNo = new GridColumn();
        GridColumn instrumentDate = new GridColumn();
        GridColumn instrumentDetails = new GridColumn();
        GridColumn rowidP = new GridColumn();

        /// <summary>
        /// repPMode is the only payment-grid editor that the constructor fills, through
        /// LoadPaymentModeForGrid. repAcP and repPayT are left unfilled there.
        /// </summary>
        RepositoryItemLookUpEdit repPMode = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repAcP = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit repPayT = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repAmtP = new RepositoryItemTextEdit();
        /// <summary>
        /// Unlike dateEdit and refBillDate, repInstrumentDate is not given the user date format in
        /// the constructor.
        /// </summary>
        RepositoryItemDateEdit repInstrumentDate = new RepositoryItemDateEdit();
        #endregion
        #region Bills Grid Variables
        List<GridColumn> objColPay = new List<GridColumn>();
        GridColumn billno = new GridColumn();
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



        /// <summary>
        /// None of the bills-grid editors receives rounding or a date format from the constructor.
        /// </summary>
        RepositoryItemTextEdit repbillno = new RepositoryItemTextEdit();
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

        #endregion
        List<GridColumn> objColBil = new List<GridColumn>();


        //Master Arrays
        List<LabelControl> lstl = new List<LabelControl>();
        /// <summary>
        /// Order matters for lstC, because FrmPurchaseInvoice_Shown focuses the first control in it
        /// that is both enabled and visible. If the list is empty, or every control in it is
        /// disabled or hidden, that handler focuses nothing.
        /// </summary>
        List<Control> lstC = new List<Control>();
        /// <summary>
        /// The label and control lists come in pairs for segments, other info and transport,
        /// following the same shape as the lstl and lstC pair above.
        /// </summary>
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> lstTr = new List<LabelControl>();
        List<Control> lstTrc = new List<Control>();

        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        ContextMenu HideTabContMenu = new ContextMenu();
        ContextMenu cmCreateMasters = new ContextMenu();
        ContextMenu cmCreateMasters11 = new ContextMenu();
        /// <summary>
        /// Each form instance creates its own controller objects in field initializers, so they
        /// already exist when the constructor body calls them.
        /// </summary>
        GridController objGC = new GridController();
        /// <summary>
        /// The constructor uses objTC for the lookup loads, payment modes, date formats and
        /// rounding, and dateEdit_Leave uses it for the date-lock check.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        /// <summary>
        /// The constructor uses objUC to reload the menu and the master details for the logged-in
        /// role.
        /// </summary>
        UsersController objUC = new UsersController();
        /// <summary>
        /// When dateEdit_Leave rejects a date, objFC passes the date editor to
        /// FinancialYearDateValidation.
        /// </summary>
        FeatureController objFC = new FeatureController();
        /// <summary>
        /// This field is public, unlike the other editors, so code outside this form can reach it.
        /// </summary>
        public CustomSearchLookUpEditEdit lueSAccountType = new CustomSearchLookUpEditEdit();
        string MRPS = "F";
        string MRPRate = "";
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        string MasterMenuId = string.Empty;
        LabelControl LblName = new LabelControl();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        /// <summary>
        /// TransId starts empty for a new form.
        /// </summary>
        string TransId = string.Empty;
        List<C12001_ProductBarCodeDetailsEntity> lstLoanGIDetails = new List<C12001_ProductBarCodeDetailsEntity>();
        List<C10001_AssignHSNCodeEntity> lstAssigProductType = new List<C10001_AssignHSNCodeEntity>();
        List<C10001_PercentageDetailsEntities> lstPercentage = new List<C10001_PercentageDetailsEntities>();
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        List<string> lstAccountTypes = new List<string>();
        List<string> lstCrAccountTypes = new List<string>();
        string paymentType = "1";
        /// <summary>
        /// dsDbData starts as an empty DataSet with no tables.
        /// </summary>
        DataSet dsDbData = new DataSet();
        CommonController objCMC = new CommonController();
        List<string> lstAccountTYpes = new List<string>();
        C10001_AccountRegInfoDetailsEntity objACent = new C10001_AccountRegInfoDetailsEntity();
        C10001_AccountRegInfoDetailsEntity objBRent = new C10001_AccountRegInfoDetailsEntity();
        string SelectAccountID = string.Empty;
        PrintDetailsController objPD = new PrintDetailsController();
        /// <summary>
        /// final and LstPosPayments are public fields, so code outside this form can read or
        /// replace them.
        /// </summary>
        public DataTable final = new DataTable();
        TransController objTCS = new TransController();
        public List<C10001_PaymentDetailsEntity> LstPosPayments = new List<C10001_PaymentDetailsEntity>();
        List<string> lstCashAccountTypes = new List<string>();
        List<string> lstDebtorAccountTypes = new List<string>();
        List<string> lstCashDebtorAccountTypes = new List<string>();



        //Entity Variables

        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        /// <summary>
        /// The LstSave fields hold one invoice's data, and each starts as a fresh empty object or
        /// list for every form instance.
        /// </summary>
        C12001_InventoryGeneralDetailsEntity LstSaveInventoryGeneralDetails = new C12001_InventoryGeneralDetailsEntity();
        List<C12001_InventoryDetailsEntity> LstSaveInventoryDetails = new List<C12001_InventoryDetailsEntity>();
        List<C12001_InventoryAdditionalDetailsEntity> LstSaveInventoryAdditionalDetails = new List<C12001_InventoryAdditionalDetailsEntity>();
        List<C10001_Segments_DetailsEntity> LstSaveSegmentsDetails = new List<C10001_Segments_DetailsEntity>();
        C10001_OtherInfoDetailsEntity LstSaveOtherInfoDetails = new C10001_OtherInfoDetailsEntity();
        C12001_TransportDetailsEntity LstSaveTransportDetails = new C12001_TransportDetailsEntity();
        List<C10001_PaymentDetailsEntity> LstSavePaymentDetails = new List<C10001_PaymentDetailsEntity>();
        List<C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
        List<C10001_Comments_DetailsEntity> LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
        List<C10001_TowardsBillAdjustedDetailsEntity> LstSaveTowardsBillAdjustedDetails = new List<C10001_TowardsBillAdjustedDetailsEntity>();
        List<C10001_BillPendingAdjustedDetailsEntity> LstSaveBillPendingAdjustedDetails = new List<C10001_BillPendingAdjustedDetailsEntity>();
        List<C10001_TaxTableEntity> LstSaveTaxTable = new List<C10001_TaxTableEntity>();
        TransSummeryDetailEntity LstSaveTransSummeryDetails = new TransSummeryDetailEntity();
        List<C12001_StockLedgerDetailsEntity> LstSaveStockLedgerDetails = new List<C12001_StockLedgerDetailsEntity>();
        List<C10001_LedgerDetailsEntity> LstSaveLedgerDetails = new List<C10001_LedgerDetailsEntity>();
        List<C10001_BillsPendingDetailsEntity> LstSaveBillsPendingDetails = new List<C10001_BillsPendingDetailsEntity>();
        ImportController ObjImp = new ImportController();
        #endregion

        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// The caller's code overwrites the field's default before any lookup load, so the default
        /// value is never the one passed to loadMasterLookUpEdits here. Whatever string the caller
        /// passes, empty included, is used unchanged.
        /// </summary>
        public FrmPurchaseInvoice(string _TransType)
        {
            // The lookups, date editors and grids used below are form controls, so
            // InitializeComponent has to run before anything touches them.
            InitializeComponent();
            TransType = _TransType;
            try
            {
                // The menu and master details are reloaded here so the pick-lists below see the
                // current role's masters. Any failure is swallowed, and FrmMainForm.lstMDEnt then
                // keeps whatever it held before.
                DataSet _ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                // This assigns a static field, so every other open form that reads
                // FrmMainForm.lstMDEnt sees the reloaded list as well.
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(_ds.Tables[0]);
            }
            catch { }
            // The grid columns and their repository editors are set up before any rounding or
            // lookup settings are applied to those editors.
            CreateInvoiceGridCols();
            // Each call fills one lookup from the shared master list by master id: 1101 division,
            // 1102 department, 1103 project, 1104 and 1105 the next two segment lookups, 1002
            // branch, 1003 currency, 1004 executive, 1001 accounts.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1101, LUEDiv, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1102, LUEDep, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1103, LUEProject, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1104, LUEPC, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1105, LUECC, TransType);
            // LUEBranch is also the control whose Ctrl+N handler opens FrmNewMaster with its Tag
            // and then calls RefreshInfo.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1003, LUECurrency, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, LUEExecutive, TransType);
            // Master id 1001 feeds both the account lookup and the purchase account lookup, so the
            // two offer the same account list.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, LUEAccount, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, LUEPurchaseAc, TransType);
            // Payment modes go into the payment grid's mode editor, not into a form control.
            objTC.LoadPaymentModeForGrid(repPMode);
            // Both date editors follow the user's chosen date format, so bill dates display the
            // same way.
            objTC.GetUserDateFormat(dateEdit);
            // refBillDate gets the same format as dateEdit, but only dateEdit is checked against
            // the financial year and the date lock when focus leaves it.
            objTC.GetUserDateFormat(refBillDate);

            // Amount editors in the item, charges and tax grids are given the user's decimal
            // rounding, so figures typed or shown in these columns keep a consistent number of
            // decimal places.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repratecol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repgrosscol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAfterDiscountCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repMtaxAmountcol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repnetAmt);
            // repNetAmt belongs to the charges grid and repnetAmt to the item grid. Both are
            // rounded so that item totals and charge totals line up.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repNetAmt);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repCharges);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDeduction);
            // repTaxAmt is the charges grid's tax amount editor, while the item grid's tax amount
            // editor is repMtaxAmountcol, which is rounded above.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repTaxAmt);
        }
    }
}
