/*
 * Runs a commission-payment voucher screen. The constructor builds a request header from the
 * logged-in session, sends it as JSON under the key "Header" and gets back one DataSet. That
 * DataSet, kept in dsDbData, feeds the branch, executive, commission-account and account lookups.
 * It also feeds the code-built commission grid, whose account editor reads the same table as the
 * account lookup. The order matters: dsDbData must be loaded before CreateJournalEntryCols runs,
 * and the designer controls must exist before either grid is placed. After an edit to the
 * commission percent column, the row is recomputed with the change handlers detached, then the
 * summaries are recalculated.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BRAROLIO
{
    public partial class FrmComissionPayments : DevExpress.XtraEditors.XtraForm
    {
        bool IsClearData;
        bool IsDelete;
        string TransId = string.Empty;
        /// <summary>
        /// Sent in the request header and passed to every lookup loader, so all master data this
        /// form reads is scoped by this one code.
        /// </summary>
        string TransType = "230043";
        private readonly string strColumnName = string.Empty;
        private readonly object strGridName;
        /// <summary>
        /// Default voucher series prefix used by this form.
        /// </summary>
        private string VSeries = "CMP";
        /// <summary>
        /// Filled elsewhere in the partial class if at all; nothing in this file adds to it.
        /// </summary>
        private readonly List<string> LstAccountIdValues = new List<string>();
        /// <summary>
        /// Built in code by CreateJournalEntryCols rather than by the designer, so these two fields
        /// stay null until the constructor calls it.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridJournal;
        DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;
        int VNumber;
        /// <summary>
        /// When true, an edit to the commission percent column still triggers the summary
        /// recalculation but skips the per-row commission recompute in
        /// gviewJournal_CellValueChanged.
        /// </summary>
        bool check;
        bool IsUpdate;
        DataTable dt;
        int AllowMVSeries = 0;
        bool CheckTab = false;
        int ScrollNumber;
        DataTable dtT;
        private IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel3;
        private LabelControl lblDisplayVNO;
        private PictureEdit pedForward;
        private PictureEdit pedBackward;
        private LabelControl lblMVno;
        public TextEdit txtVSeries;
        public TextEdit txtVNumber;
        public ComboBoxEdit LUEVSeries;
        private LabelControl lblVN;
        private LabelControl lblCaption;
        private Panel panel2;
        private MemoEdit memoRemarks;
        private LabelControl lblRemarks;
        private LookUpEdit lueExecutive;
        private LabelControl lblExcutive;
        private DateEdit dateEdit;
        private LookUpEdit LUEBranch;
        private LabelControl lblBranch;
        private LabelControl lblDate;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tbJournal;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem Preview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem ConfigSettings;
        private DevExpress.XtraBars.BarButtonItem CreateOrModifyMsgs;
        private DevExpress.XtraBars.BarButtonItem FixAllSizeColumns;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem brImportReceipts;
        private DevExpress.XtraBars.BarSubItem brm1SMS;
        private DateEdit deFromDate;
        private LabelControl lblFromDate;
        private LookUpEdit lueComissionAccount;
        private LabelControl lblComissionAccount;
        private LookUpEdit lueAccount;
        private LabelControl lblAccount;
        private DateEdit deToDate;
        private LabelControl lblToDate;
        private LabelControl lblComissionPercent;
        private TextEdit txtComissionPercent;
        private LabelControl lblComissionAmount;
        private TextEdit txtComissionAmount;
        private LabelControl lblCollectedAmount;
        private TextEdit txtCollectedAmount;
        private XtraTabPage xtpTransfers;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private CheckBox chkFillData;
        private LabelControl lblFillData;
        /// <summary>
        /// Controller instances are created once per form and shared by every method below; objTC
        /// and objCMC both load lookups, and the constructor uses one or the other per control.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        /// <summary>
        /// Column objects for the commission grid, configured and added to the view in
        /// CreateJournalEntryCols; their FieldName values (AT, Amt, CP, CAmt, NCAmt, RowId) are the
        /// keys every grid handler compares against.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn AccountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn ComissionPercentCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn ComissionAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn NetComissionAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn rowID = new DevExpress.XtraGrid.Columns.GridColumn();
        /// <summary>
        /// Repository editors bound to the columns above; the account editor gets its rows from
        /// table 13 of dsDbData, and the amount editors get the user's decimal rounding setting.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepAccountCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepComissionPercentCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepComissionAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepNetComissionAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ReprowId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Holds the columns in display order; its order becomes the grid's column order when added
        /// to the view.
        /// </summary>
        List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> lstSumL = new List<LabelControl>();
        List<Control> lstSumC = new List<Control>();
        bool checkMaster = false;
        /// <summary>
        /// Single result set from the form-load call; tables 9, 13, 14 and 17 are read by index
        /// here, so the server's table order must not change.
        /// </summary>
        DataSet dsDbData = new DataSet();
        CommonController objCMC = new CommonController();
        private List<string> lstAccountTypes = new List<string>();
        PrintDetailsController objPD = new PrintDetailsController();
        string MasterMenuId = string.Empty;
        LabelControl LblName = new LabelControl();
        LookUpEdit lueAc = new LookUpEdit();
        string LogInUserId = string.Empty;
        bool IsDateChange = false;
        bool ISAccountTypeChange = false;
        private GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        ImportController ObjImp = new ImportController();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        /// <summary>
        /// Entities for the save payload: one general-info header, plus lists of commission rows,
        /// transfer rows, ledger rows and scroll rows.
        /// </summary>
        C13001_ComissionpaymentGeneralInfoEntity LstSaveComissionpaymentGeneralInfo = new C13001_ComissionpaymentGeneralInfoEntity();
        List<C13001_ComissionpaymentInfoEntity> LstSaveComissionpaymentInfo = new List<C13001_ComissionpaymentInfoEntity>();
        List<C13001_AccountTransferDetailsEntity> LstSaveAccountTransferDetails = new List<C13001_AccountTransferDetailsEntity>();
        List<C10001_LedgerDetailsEntity> lstLedger = new List<C10001_LedgerDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();
        C10001_LedgerDetailsEntity objledger = new C10001_LedgerDetailsEntity();
        /// Transfer Grid
        DevExpress.XtraGrid.Columns.GridColumn TAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TRowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TCustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();
        /// <summary>
        /// The transfer grid's account-number column uses a search lookup, unlike the plain lookup
        /// used for accounts in the commission grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit RepTAccountNo = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepTAccountType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepTAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepTCustomerCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        List<DevExpress.XtraGrid.Columns.GridColumn> objTCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

        /// <summary>
        /// Builds the form and loads all its data in one server call, so creating the form blocks
        /// until that call returns.
        /// </summary>
        public FrmComissionPayments()
        {
            // Must come first: the toolbar items hidden below and tbJournal, which
            // CreateJournalEntryCols places the grid into, are created here.
            InitializeComponent();
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            // The header's VNumber field carries the sub-module id on this request, and VSeries is
            // blank, so this load is not tied to any specific voucher number.
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // Today's date goes out as month-day-year with dashes, with the two-digit month first,
            // regardless of the user's display format.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            JObject jReq = new JObject();
            jReq.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            // The fresh DataSet is replaced at once by the call's result; this assignment has to
            // happen before CreateJournalEntryCols, which reads table 13 from it.
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLoadComissionpaymentInfo(jReq);
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Both grids are built before the lookups are filled; the commission grid's account
            // editor is loaded inside this call from the same table 13 that fills lueAccount
            // below.
            CreateJournalEntryCols();
            CreateTransferGrid();
            objTC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, LUEBranch, TransType);
            objTC.HideMasterLookUpEditColumns(LUEBranch);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[14], 1004, lueExecutive, TransType);
            objCMC.HideMasterLookUpEditColumns(lueExecutive);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[17], 1001, lueComissionAccount, TransType);
            objCMC.HideMasterLookUpEditColumns(lueComissionAccount);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[13], 1001, lueAccount, TransType);
            objCMC.HideMasterLookUpEditColumns(lueAccount);
            // Applies the user's date format to all three date editors and the rounding setting to
            // the three amount and percent boxes, so displayed values match the user's
            // preferences.
            this.objTC.GetUserDateFormat(this.dateEdit);
            this.objTC.GetUserDateFormat(this.deFromDate);
            this.objTC.GetUserDateFormat(this.deToDate);
            this.objTC.GetUserSetDecimalRoundOffValue(this.txtCollectedAmount);
            this.objTC.GetUserSetDecimalRoundOffValue(this.txtComissionPercent);
            this.objTC.GetUserSetDecimalRoundOffValue(this.txtComissionAmount);
            // Runs after both grids exist, and after CreateJournalEntryCols has already set
            // size-10 fonts, so whatever SetGridFont applies here is the final font setting.
            this.objTC.SetGridFont(this.gviewJournal, new Font("Palatino Linotype", 11));
            this.objTC.SetGridFont(this.gvTransfers, new Font("Palatino Linotype", 11));
        }

        /// <summary>
        /// Creates the commission grid, its columns, its editors and its event wiring entirely in
        /// code, and docks the grid into the tbJournal tab.
        /// </summary>
        private void CreateJournalEntryCols()
        {
            gridJournal = new DevExpress.XtraGrid.GridControl();
            this.gridJournal.Name = "Comission Details";
            this.gridJournal.Dock = DockStyle.Fill;

            AccountCol.Caption = "Account*";
            AccountCol.Name = "Account*";
            // The grid has no bound columns elsewhere; these field names are how rows store and
            // look up values, so renaming one breaks every handler that compares FieldName.
            AccountCol.FieldName = "AT";
            AccountCol.Visible = true;
            // The column and its repository editor carry the same tag value.
            AccountCol.Tag = 100001;
            this.RepAccountCol.Tag = 100001;

            AccountCol.Width = 200;
            this.AccountCol.ColumnEdit = this.RepAccountCol;

            AmountCol.Caption = "Amount";
            AmountCol.Name = "Amount";
            AmountCol.FieldName = "Amt";
            AmountCol.Visible = true;
            this.AmountCol.ColumnEdit = this.RepAmountCol;
            AmountCol.Width = 120;

            // Amount and commission amount are read-only in the grid, so users enter only the
            // account, commission percent and net commission values directly.
            this.RepAmountCol.ReadOnly = true;

            ComissionPercentCol.Caption = "Comission Percent";
            ComissionPercentCol.Name = "ComissionPercent";
            ComissionPercentCol.FieldName = "CP";
            ComissionPercentCol.Visible = true;
            this.ComissionPercentCol.ColumnEdit = this.RepComissionPercentCol;
            ComissionPercentCol.Width = 120;

            ComissionAmountCol.Caption = "Comission Amount";
            ComissionAmountCol.Name = "ComissionAmount";
            ComissionAmountCol.FieldName = "CAmt";
            ComissionAmountCol.Visible = true;
            this.ComissionAmountCol.ColumnEdit = this.RepComissionAmountCol;
            ComissionAmountCol.Width = 120;

            this.RepComissionAmountCol.ReadOnly = true;

            NetComissionAmountCol.Caption = "NetComission Amount";
            NetComissionAmountCol.Name = "NetComissionAmount";
            NetComissionAmountCol.FieldName = "NCAmt";
            NetComissionAmountCol.Visible = true;
            this.NetComissionAmountCol.ColumnEdit = this.RepNetComissionAmountCol;
            NetComissionAmountCol.Width = 120;

            rowID.Caption = "RowID";
            rowID.FieldName = "RowId";
            // Hidden column that keeps a row identifier with each line without showing it.
            rowID.Visible = false;
            rowID.ToolTip = "1";
            this.objCol.Add(this.AccountCol);
            this.objCol.Add(this.AmountCol);
            this.objCol.Add(this.ComissionPercentCol);
            this.objCol.Add(this.ComissionAmountCol);
            this.objCol.Add(this.NetComissionAmountCol);
            this.objCol.Add(this.rowID);
            // The grid is placed into tbJournal before its view exists; MainView is assigned a few
            // lines later.
            this.tbJournal.Controls.Add(this.gridJournal);

            gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewJournal.Name = "Comission Details";
            this.gridJournal.MainView = gviewJournal;
            gviewJournal.OptionsView.ShowFooter = true;
            // With this off, a row the user has just edited is not moved at once to its sorted
            // position.
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewJournal.OptionsFilter.AllowFilterEditor = false;
            // Users add lines through the empty row at the bottom; gviewJournal_InitNewRow is
            // wired below to prepare each new row.
            gviewJournal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewJournal.OptionsView.ShowGroupPanel = false;
            gviewJournal.OptionsView.ColumnAutoWidth = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // Column moving is disabled, so the on-screen order stays the order of objCol.
            this.gviewJournal.OptionsCustomization.AllowColumnMoving = false;
            gviewJournal.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10);
            gviewJournal.Appearance.Row.Font = new Font("Palatino Linotype", 10);
            this.gviewJournal.Columns.AddRange(this.objCol.ToArray());

            // Handlers are attached after the columns are added, so none of them fire while the
            // grid is being set up.
            this.gridJournal.ProcessGridKey += new KeyEventHandler(this.gridJournal_ProcessGridKey);
            this.gviewJournal.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gviewJournal_InitNewRow);
            this.gviewJournal.InvalidRowException += GviewJournal_InvalidRowException;
            this.gviewJournal.ValidatingEditor += GviewJournal_ValidatingEditor;
            this.gviewJournal.ValidateRow += GviewJournal_ValidateRow;
            this.gviewJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gviewJournal_CustomDrawRowIndicator);
            this.gviewJournal.ShowingEditor += new CancelEventHandler(this.gviewJournal_ShowingEditor);
            gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
            gviewJournal.RowCellDefaultAlignment += gviewJournal_RowCellDefaultAlignment;
            this.gviewJournal.ShownEditor += new EventHandler(GviewJournal_ShownEditor);
            Guid g = Guid.NewGuid();
            // Creating the Unique GUID
            gviewJournal.IndicatorWidth = 35;
            // The grid's account editor draws from table 13, the same table as lueAccount, so both
            // offer the same account list.
            this.objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[13], 1001, RepAccountCol, "Account");
            gviewJournal.OptionsSelection.MultiSelect = true;
            this.objTC.SetGridFont(this.gviewJournal, new Font("Palatino Linotype", 11));
            gviewJournal.BestFitColumns();
            // The rounding setting is applied to all four numeric columns, including the
            // commission percent.
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(this.RepAmountCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(this.RepComissionAmountCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(this.RepComissionPercentCol);
            this.objTC.GetUserSetDecimalRoundOffValueForGrid(this.RepNetComissionAmountCol);
        }

        /// <summary>
        /// Stops the grid's default error prompt when a row fails validation; the grid shows
        /// nothing and takes no further action.
        /// </summary>
        private void GviewJournal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Each time the account cell's editor opens, its list is reloaded from table 13 and passed
        /// the current row's account id.
        /// </summary>
        private void GviewJournal_ShownEditor(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.FocusedColumn.FieldName == "AT")
            {
                if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    // A null or DBNull account becomes "-1"; otherwise the cell value is cast to
                    // string, so the AT field must hold strings. For example, a saved row with AT
                    // "A5" yields "A5", and a fresh new row yields "-1".
                    string ATId = ((view.GetFocusedRowCellValue("AT") != null) && (view.GetFocusedRowCellValue("AT") != DBNull.Value)) ? (string)view.GetFocusedRowCellValue("AT") : "-1";
                    // The row's id is passed only when the editor already has a value; an editor
                    // with no value is always reloaded with "-1", whatever ATId holds.
                    if (((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor).EditValue != null)
                    {
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[13], 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, ATId);
                        objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                    }
                    else
                    {
                        objCMC.loadMasterLookUpEdits(dsDbData.Tables[13], 1001, (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor, TransType, "-1");
                        objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor);
                    }
                }
            }
        }

        /// <summary>
        /// Reacts to every cell change: percent edits trigger a row recompute, and any change
        /// refreshes the summary values.
        /// </summary>
        private void gviewJournal_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {

                if (e.Column.FieldName == "CP" && !check)
                {

                    // This handler and the other change handlers are detached around
                    // CallComissionAmount, so cell values set during that call do not fire this
                    // method again and recurse.
                    this.gviewJournal.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
                    RemoveCellValueChangedEvents();
                    CallComissionAmount(e.RowHandle, gviewJournal);
                    // Re-attaching happens in the reverse order of detaching: the other handlers
                    // first, then this one.
                    AddCellValueChangedEvents();
                    this.gviewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
                }
                // Runs for every column, not only CP, so editing an account or amount also
                // refreshes the summaries.
                CalSummaryDetails();
            }
            catch (Exception)
            {
                // A failure anywhere above is swallowed; the handlers removed by
                // RemoveCellValueChangedEvents are restored so later edits still recalculate.
                AddCellValueChangedEvents();
            }
            
        }

        private void GviewJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }

        private void GviewJournal_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }

        /// <summary>
        /// Right-aligns the four numeric columns; the account column keeps the default alignment.
        /// </summary>
        private void gviewJournal_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            if (e.Column.FieldName == "CAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            if (e.Column.FieldName == "NCAmt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            if (e.Column.FieldName == "CP")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
           
        }

        /// <summary>
        /// Before an editor opens on any of the five visible columns, the pending edits of the
        /// focused row are posted through UpdateCurrentRow, so handlers that read row values see
        /// the committed data.
        /// </summary>
        private void gviewJournal_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (this.gviewJournal.FocusedColumn.FieldName == "AT")
            {
                this.gviewJournal.UpdateCurrentRow();
            }
            if (this.gviewJournal.FocusedColumn.FieldName == "Amt")
            {
                this.gviewJournal.UpdateCurrentRow();
            }
            if (this.gviewJournal.FocusedColumn.FieldName == "CAmt")
            {
                this.gviewJournal.UpdateCurrentRow();
            }
            if (this.gviewJournal.FocusedColumn.FieldName == "NCAmt")
            {
                this.gviewJournal.UpdateCurrentRow();
            } if (this.gviewJournal.FocusedColumn.FieldName == "CP")
            {
                this.gviewJournal.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Draws 1-based row numbers in the indicator column; for example, row handle 0 shows "1".
        /// </summary>
        private void gviewJournal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles, such as the new-item row at the bottom, keep their default
            // indicator.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        void gviewJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
           

        }


        /// <summary>
        /// Fetches the user-defined captions for this transaction type and applies them to the
        /// labels in lstl, under the "GI" key.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// Loads the translation entries and applies them to the same lstl labels under the "GI"
        /// key; if this runs after GetRenames, its captions are the ones left on screen.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }
    }
}
