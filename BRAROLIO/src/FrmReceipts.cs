/*
 * Sets up a receipt voucher form with two bill grids, a summary tab and tabs for general,
 * other-info, segment and comment fields. The constructor first builds the designer controls and
 * records the transaction type. It then reloads the role's menu into the shared master list on
 * FrmMainForm, which every lookup load below reads, so that fetch must come before them. Next it
 * hides three toolbar items, sets up the grid columns, and fills the lookups and fixed option
 * lists. Last, it applies the user's date and rounding formats and locks the bill columns that
 * hold source data. The remaining fields hold per-form state, controllers and the entities used to
 * collect a voucher.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraReports.UI;
using TestWebApi;
using Entities;
using DevExpress.XtraBars;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;

namespace BRAROLIO
{
    public partial class FrmReceipts : DevExpress.XtraEditors.XtraForm
    {
        #region Global Variable
        /// <summary>
        /// Edit-state flags; like every bool field here without an initializer, the ones below also
        /// start as false.
        /// </summary>
        private bool IsClearData = false;
        private bool IsDelete = false;
        /// <summary>
        /// Typed as object rather than string or GridControl, so any value can be stored and
        /// readers must cast it back.
        /// </summary>
        private object strGridName;
        /// <summary>
        /// Two string fields declared together, both starting empty rather than null, so string
        /// comparisons on them do not need a null check before first use.
        /// </summary>
        private string TransId = string.Empty, strColumnName = string.Empty;
        /// <summary>
        /// An int with no initializer, so it reads as 0 until something assigns it.
        /// </summary>
        private int VNumber;
        /// <summary>
        /// The constructor overwrites this right after InitializeComponent, so the initializer
        /// value is seen only by code that runs inside InitializeComponent.
        /// </summary>
        private string TransType = "210001";
        private string VSeries = "CR";
        private string BillType = "Accounts Payable";
        private string RetriveBillType = "Accounts Receivable";
        /// <summary>
        /// Each form instance creates its own controller objects here and below; nothing in this
        /// class shares them between instances.
        /// </summary>
        private PrintDetailsController objPD = new PrintDetailsController();

        private GridControl gridreceipt;
        private GridView gviewreceipt;
        /// <summary>
        /// Two DataTables that stay null until assigned, unlike dsDbData further down, which starts
        /// as an empty DataSet.
        /// </summary>
        private DataTable dt;
        private DataTable dtBP;
        private bool CheckTab;
        private bool IsAccountEdit;
        private bool checkMaster;
        private bool ISExecutiveChange;
        private bool IsDateChange;
        private bool IsEdit;
        private bool Executive;

        #region BillsReceivable
        /// <summary>
        /// Receivable-grid columns, each paired by name with the repository editor declared below
        /// (billno with repbillno, and so on); they are instances only, with no caption or field
        /// binding set in these declarations.
        /// </summary>
        private GridColumn billno = new GridColumn();
        private GridColumn billdate = new GridColumn();
        private GridColumn billref = new GridColumn();
        private GridColumn billamount = new GridColumn();
        private GridColumn discountaccount1 = new GridColumn();
        private GridColumn discountamount1 = new GridColumn();
        private GridColumn discountaccount2 = new GridColumn();
        private GridColumn discountamount2 = new GridColumn();
        private GridColumn adjustamount = new GridColumn();
        private GridColumn balanceamount = new GridColumn();
        private GridColumn Trowid = new GridColumn();
        private GridColumn TTransId = new GridColumn();
        private GridColumn Refrowid = new GridColumn();
        private GridColumn AlreadyAdjusted = new GridColumn();
        private GridColumn rowidcol = new GridColumn();
        private GridColumn comment1 = new GridColumn();
        private GridColumn comment2 = new GridColumn();
        private GridColumn comment3 = new GridColumn();
        private GridColumn comment4 = new GridColumn();
        private GridColumn comment5 = new GridColumn();

        /// <summary>
        /// Editor kinds per column: the bill date uses a date editor, the two discount accounts use
        /// lookup editors, and every other column uses a plain text editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repbillno =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repbilldate =
            new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repbillref =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repbillamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// A lookup editor, so this column takes a value picked from a list; it is not typed in
        /// freely like the amount columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repdiscountaccount1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repdiscountamount1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repdiscountaccount2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repdiscountamount2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repadjustamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repbalanceamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTrowid =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTTransId =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repRefrowid =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAlreadyAdjusted =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repcomment1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repcomment2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repcomment3 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repcomment4 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repcomment5 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        #endregion

        #region BillsPayable
        /// <summary>
        /// Payable-grid columns mirror the receivable set one for one, with a BP prefix on each
        /// name, so a change to one column list usually needs the same change in the other.
        /// </summary>
        private GridColumn BPbillno = new GridColumn();
        private GridColumn BPbilldate = new GridColumn();
        private GridColumn BPbillref = new GridColumn();
        private GridColumn BPbillamount = new GridColumn();
        private GridColumn BPdiscountaccount1 = new GridColumn();
        private GridColumn BPdiscountamount1 = new GridColumn();
        private GridColumn BPdiscountaccount2 = new GridColumn();
        private GridColumn BPdiscountamount2 = new GridColumn();
        private GridColumn BPadjustamount = new GridColumn();
        private GridColumn BPbalanceamount = new GridColumn();
        private GridColumn BPTrowid = new GridColumn();
        private GridColumn BPTTransId = new GridColumn();
        private GridColumn BPRefrowid = new GridColumn();
        private GridColumn BPAlreadyAdjusted = new GridColumn();
        private GridColumn BProwidcol = new GridColumn();
        private GridColumn BPcomment1 = new GridColumn();
        private GridColumn BPcomment2 = new GridColumn();
        private GridColumn BPcomment3 = new GridColumn();
        private GridColumn BPcomment4 = new GridColumn();
        private GridColumn BPcomment5 = new GridColumn();

        /// <summary>
        /// Editors for the payable set, with the same kinds as the receivable editors; the
        /// constructor shown sets date format, rounding and read-only only on the receivable
        /// editors.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPbillno =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repBPbilldate =
            new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPbillref =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPbillamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repBPdiscountaccount1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPdiscountamount1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repBPdiscountaccount2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPdiscountamount2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPadjustamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPbalanceamount =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPTrowid =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPTTransId =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPRefrowid =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPAlreadyAdjusted =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPcomment1 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPcomment2 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPcomment3 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPcomment4 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBPcomment5 =
            new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        #endregion

        /// <summary>
        /// Both column lists start empty; nothing in this constructor adds to them.
        /// </summary>
        private List<GridColumn> objBPCol = new List<GridColumn>();
        private List<GridColumn> objCol = new List<GridColumn>();

        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// Two flags declared on one line, both false at construction.
        /// </summary>
        private bool check = false, IsUpdate = false;
        #endregion

        #region ContextMenu
        /// <summary>
        /// Two separate context menus, so the general menu and the rename menu can carry different
        /// items.
        /// </summary>
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        /// <summary>
        /// One rename dialog and one new-master dialog are created with the form and kept for its
        /// lifetime, so each use reuses the same instance rather than building a new one.
        /// </summary>
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        #endregion ContextMenu
        /// <summary>
        /// Per-component status lists for hiding, read-only and required, each starting empty.
        /// </summary>
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>(); //Hide Column
        /// <summary>
        /// Read-only status entries, kept in a list apart from the hidden and required lists.
        /// </summary>
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();

        /// <summary>
        /// Label and control lists kept in three matched pairs: general, segments and other info.
        /// Each pair groups a label list with its control list.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        /// <summary>
        /// A custom search lookup kept apart from the designer's lueExecutive; it is created here
        /// and is not placed on the form by this constructor.
        /// </summary>
        CustomSearchLookUpEditEdit CSlueExecutive = new CustomSearchLookUpEditEdit();
        List<string> lstAccountTYpes = new List<string>();

        private GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Starts as an empty DataSet rather than null, so table lookups on it find nothing until
        /// it is filled.
        /// </summary>
        DataSet dsDbData = new DataSet();
        /// <summary>
        /// An int with no initializer, so it reads as 0 until assigned.
        /// </summary>
        private int AllowMVSeries;
        private CommonController objCMC = new CommonController();
        /// <summary>
        /// Built in code instead of by the designer; a WinForms control shows only after it is
        /// added to a parent's Controls collection.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        private LookUpEdit objLUE = new LookUpEdit();

        /// <summary>
        /// A third context menu, separate from the two above, paired with the empty MasterMenuId
        /// string.
        /// </summary>
        ContextMenu cmCreateMasters = new ContextMenu();
        String MasterMenuId = String.Empty;

        /// <summary>
        /// Account-type and general-detail master lists, plus label and tab-page lists, all
        /// starting empty.
        /// </summary>
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();
        List<MasterGeneralDetailEntity> lstGI = new List<MasterGeneralDetailEntity>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();

        TransController objTCS = new TransController();
        /// <summary>
        /// Save buffers for one voucher: general info, segments, other info and payment are single
        /// entity objects, while comments, bill adjustments, pending adjustments, ledger rows and
        /// account-ledger rows are lists that can hold many entries.
        /// </summary>
        private C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        private C10001_Segments_DetailsEntity LstSaveSegmentsDetails = new C10001_Segments_DetailsEntity();
        private C10001_OtherInfoDetailsEntity LstSaveOtherInfoDetails = new C10001_OtherInfoDetailsEntity();
        private C10001_PaymentDetailsEntity LstSavePaymentDetails = new C10001_PaymentDetailsEntity();
        /// <summary>
        /// The list-shaped buffers start empty, so code that reads them before they are filled gets
        /// zero entries instead of a null reference.
        /// </summary>
        private List<C10001_Comments_DetailsEntity> LstSaveCommentsDetails = new List<C10001_Comments_DetailsEntity>();
        private List<C10001_TowardsBillAdjustedDetailsEntity> LstSaveTowardsBillAdjustedDetails = new List<C10001_TowardsBillAdjustedDetailsEntity>();
        private List<C10001_BillPendingAdjustedDetailsEntity> LstSaveBillPendingAdjustedDetails = new List<C10001_BillPendingAdjustedDetailsEntity>();
        private List<C10001_LedgerDetailsEntity> LstSaveLedgerDetails = new List<C10001_LedgerDetailsEntity>();
        private List<C13001_AccountLedgerDetailsEntity> LstSaveAccountLedgerDetails = new List<C13001_AccountLedgerDetailsEntity>();

        MRecoveryController objjMilkCC = new MRecoveryController();

        ImportController objImp = new ImportController();
        /// <summary>
        /// Another single-object buffer; it sits with the import controller instead of the other
        /// buffers above.
        /// </summary>
        private C10001_BillsPendingDetailsEntity LstSaveBillsPendingDetails = new C10001_BillsPendingDetailsEntity();

        #region Controls
        /// <summary>
        /// Designer-managed container; the standard Dispose pattern releases the components
        /// registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tcReceipts;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblBillref;
        private DevExpress.XtraEditors.TextEdit txtBillref;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LookUpEdit lueCurrency;
        private DevExpress.XtraEditors.LookUpEdit lueAc;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblAc;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LookUpEdit luePaymentMode;
        private DevExpress.XtraEditors.LabelControl lblPaymentmode;
        private DevExpress.XtraEditors.LookUpEdit lueCashMode;
        private DevExpress.XtraEditors.LabelControl lblCashmode;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraTab.XtraTabPage tbReceipts;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl lblTransferType;
        private DevExpress.XtraEditors.LookUpEdit lueTransferType;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.LookUpEdit lueCashAccount;
        private DevExpress.XtraEditors.LabelControl lblCashAccount;
        private DevExpress.XtraEditors.TextEdit txtInstrumentDetails;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDetails;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDate;
        private DevExpress.XtraEditors.TextEdit txtInstrumentName;
        private DevExpress.XtraEditors.LabelControl lblInstrumentName;
        private DevExpress.XtraTab.XtraTabPage tbComments;
        private DevExpress.XtraEditors.TextEdit txtComment5;
        private DevExpress.XtraEditors.LabelControl lblComment5;
        private DevExpress.XtraEditors.TextEdit txtComment4;
        private DevExpress.XtraEditors.LabelControl lblComment4;
        private DevExpress.XtraEditors.TextEdit txtComment3;
        private DevExpress.XtraEditors.LabelControl lblComment3;
        private DevExpress.XtraEditors.TextEdit txtComment2;
        private DevExpress.XtraEditors.LabelControl lblComment2;
        private DevExpress.XtraEditors.TextEdit txtComment1;
        private DevExpress.XtraEditors.LabelControl lblcomment1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brSegments;
        private DevExpress.XtraBars.BarButtonItem brComments;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        /// <summary>
        /// These three voucher-number editors are public, unlike the other controls, so code
        /// outside this form can read or set them directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        /// <summary>
        /// Picture editors placed next to the voucher-number display.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraTab.XtraTabPage tpBillsPayable;
        /// <summary>
        /// The payable grid is placed by the designer, while gridreceipt and gviewreceipt in the
        /// fields above are plain fields that the shown code never assigns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GCBillsPayable;
        private DevExpress.XtraGrid.Views.Grid.GridView GVBillsPayable;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormatNew;
        private DevExpress.XtraTab.XtraTabPage tpSummary;
        /// <summary>
        /// Summary totals: bills receivable, bills payable, paid amount and balance, each with its
        /// own label.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBalanceAmount;
        private DevExpress.XtraEditors.LabelControl lblBalanceAmount;
        private DevExpress.XtraEditors.TextEdit txtPaidAmount;
        private DevExpress.XtraEditors.LabelControl lblPaidAmount;
        private DevExpress.XtraEditors.TextEdit txtBillsPayables;
        private DevExpress.XtraEditors.LabelControl lblBillsPayables;
        private DevExpress.XtraEditors.TextEdit txtBillsReceivable;
        private DevExpress.XtraEditors.LabelControl lblBillsRecivables;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        #endregion

        /// <summary>
        /// The caller's transaction type replaces the field default and is passed on to every
        /// master lookup load.
        /// </summary>
        public FrmReceipts(string _TransType)
        {
            // Must run first: every designer control used below, such as tbtnMail, lueAc and
            // dateEdit, is null until InitializeComponent creates it.
            InitializeComponent();
            TransType = _TransType;
            try
            {
                // Fetches the menu for the logged-in role, then builds the master list from its
                // first table into the static FrmMainForm.lstMDEnt, which other code reading that
                // field also sees. Any failure, such as a missing table or a failed service call,
                // is swallowed, and the form goes on with whatever list the field already held.
                DataSet dsMenu = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(dsMenu.Tables[0]);
            }
            catch { }
            // Visibility Never hides these three items however the bar is laid out.
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Column setup for both grids runs before the lookup loads and the editor formatting
            // below.
            CreateGridReceiptsCols();
            CreateGridBillsPatableCols();
            // Each load reads FrmMainForm.lstMDEnt and the TransType set above, so both must
            // already be in place. The account editor is filled from the ExceptionMasters entry,
            // not from a master named for accounts.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.ExceptionMasters, lueAc,TransType); //Account
            // Division, department, project, profit center and cost center each fill the matching
            // segment lookup on the segments tab.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Division, LUEDiv, TransType);//Division
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Department, LUEDep, TransType);//Department
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Project, LUEProject, TransType);//Project
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.ProfitCenter, LUEPC, TransType);//ProfitCenter
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.CostCenter, LUECC, TransType);//CostCenter
            // Branch and currency lookups use the same master list and transaction type.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Branch, lueBranch, TransType);//Branch
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.Currency, lueCurrency, TransType);//Currency
            // The same PersonalDetails master fills both the executive and cash-account editors,
            // so these two lookups offer the same choices.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PersonalDetails, lueExecutive, TransType);//Executive
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, (int)Masters.PersonalDetails, lueCashAccount, TransType);
            // Payment mode, cash mode and transfer type get fixed option lists that do not depend
            // on the master list or TransType.
            objTC.LoadPayment(luePaymentMode); //Common Area fro Payment Mode                
            objTC.Loadcashmode(lueCashMode);
            objTC.LoadTransfer(lueTransferType);  //Receipts .....      
            // Both date editors use the user's date format: the voucher date, and dateEdit1, which
            // is declared next to the instrument-date label.
            objTC.GetUserDateFormat(dateEdit);//Date
            objTC.GetUserDateFormat(dateEdit1);

            // Only the receivable grid's date editor gets the user's date format here.
            objTC.GetUserDateFormatForGrid(repbilldate);
            // Rounding is applied to the two discount amounts, the adjust amount and the balance;
            // the bill-amount editor gets no rounding setting here.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamount1);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repdiscountamount2);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repadjustamount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repbalanceamount);
            // Bill number, date, reference, amount and balance come from the source bill and are
            // locked. Discount accounts, discount amounts, adjust amount and comments remain
            // editable.
            repbillno.ReadOnly = true;
            repbilldate.ReadOnly = true;
            repbillref.ReadOnly = true;
            repbillamount.ReadOnly = true;
            // The balance stays read-only but keeps the rounding format set above, so its value is
            // still shown rounded.
            repbalanceamount.ReadOnly = true;

            // Set after all the lookup loads, so any read-only state left on the account editor by
            // InitializeComponent or by the loads is cleared.
            lueAc.ReadOnly = false;
        }
    }
}
