/*
 * Runs a voucher entry screen whose header (date, branch, loan type, notice type, age days,
 * remarks) and grid of loan account rows are saved, viewed, edited, deleted, printed and texted
 * through the controller objects under transaction type 230045. The constructor builds the grid in
 * code and fills the lookups; Load then adds the print and SMS menu items and applies renames,
 * hidden, read-only and required settings and the voucher series. Typing or stepping to a voucher
 * number runs CheckView, then GetViewData, then ViewMode; Edit calls EditMode, Save runs
 * GIValidation before SaveInfo posts one JSON object, and Clear resets the form for a new voucher.
 * The flags IsUpdate, check and IsDelete carry the mode between handlers: check mutes the change
 * handlers while a stored voucher is shown, IsUpdate picks update over insert, and IsDelete blocks
 * the grid's Delete and Ctrl+N keys. Entering an account number in a row makes the controller fill
 * that row's loan details for the header date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraPrinting;
using System.Transactions;
using DevExpress.XtraEditors.Mask;
using System.Data.SqlClient;
using System.Web;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BRAROLIO
{
    public partial class FrmNotices : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to true by SaveInfo and DeleteInfoNew once the user confirms. The save and
        /// single-delete paths call Clear only while it is true, so the form resets only after a
        /// confirmed save or delete.
        /// </summary>
        bool IsClearData = false;
        /// <summary>
        /// ViewMode sets this to true and Clear sets it back to false. While it is true,
        /// gridJournal_ProcessGridKey ignores Delete and Ctrl+N, so rows of a viewed voucher can't
        /// be removed or extended from the keyboard.
        /// </summary>
        bool IsDelete = false;
        object strGridName;
        /// <summary>
        /// The next voucher number that GetVnumber computes (current maximum plus one) for a new
        /// save. It appears only in the success message and in the print call for new vouchers; the
        /// saved header itself sends 0 for new vouchers.
        /// </summary>
        int VNumber = 0;
        /// <summary>
        /// True after txtVNumber_Leave has found a stored voucher. While it is true, an
        /// account-number change does not fetch loan details, the date and branch handlers skip
        /// their work, and Escape closes the form without asking. Clear and EditMode reset it to
        /// false.
        /// </summary>
        bool check = false;
        /// <summary>
        /// True while the form holds a stored voucher (set by ViewMode, EditMode and a successful
        /// leave of the number box). It picks action 103 over 101 in SaveInfo, the number that is
        /// sent and printed, the update-comment prompt, and which branch the navigation arrows
        /// take.
        /// </summary>
        bool IsUpdate = false;
        int AllowMVSeries = 0;
        bool CheckTab = false;
        /// <summary>
        /// Raised by dateEdit_EditValueChanged only when no stored voucher is shown. dateEdit_Leave
        /// checks the date only while this flag is set and clears it only after every check passes,
        /// so a rejected date is checked again on the next leave.
        /// </summary>
        bool IsDateChange = false;

        /// <summary>
        /// Key of the loaded voucher, read from the header row in GetViewData. SaveInfo passes it
        /// to both detail builders and the single-voucher delete uses it; it stays empty until a
        /// voucher has been read.
        /// </summary>
        private string TransId = string.Empty;
        /// <summary>
        /// Transaction type code passed to nearly every controller call, so voucher series, rights,
        /// print formats, SMS templates, renames and column settings are all looked up for this one
        /// type.
        /// </summary>
        private string TransType = "230045";
        string strColumnName = string.Empty;
        /// <summary>
        /// Current voucher series, starting at "NTS". Clear, LoadFrom, SaveInfo and the branch
        /// handler replace it with the series configured for the chosen branch, and Clear, SaveInfo
        /// and the branch handler fall back to "NTS" when the branch has none.
        /// </summary>
        string VSeries = "NTS";
        List<string> LstAccountIdValues = new List<string>();

        GridController objGC = new GridController();

        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        /// <summary>
        /// One rename dialog kept for the whole form; gridJournal_MouseUp loads the right-clicked
        /// column into it.
        /// </summary>
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();


        /// <summary>
        /// Built in code by CreateJournalEntryCols and placed on the notices tab, not declared in
        /// the designer file.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;

        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();

        private List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        private List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();

        /// <summary>
        /// The grid's backing table, created by RetriveGridColumns with one column per grid column
        /// FieldName; Clear later empties its rows but keeps its columns.
        /// </summary>
        DataTable dt = null;
        private GridColumn AccountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private GridColumn CustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private GridColumn LoanAmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn StartDate = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn LastIntDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn LastPaidDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn AgeDaysCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn DueDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn AuctionDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        /// <summary>
        /// Hidden column holding a GUID string that gviewJournal_InitNewRow writes into every new
        /// row.
        /// </summary>
        private GridColumn rowID = new DevExpress.XtraGrid.Columns.GridColumn();

        /// <summary>
        /// Search lookup used as the editor of the account number column; OnUpdateDisplayFilter
        /// rewrites the text typed into its search box.
        /// </summary>
        private RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepCustomerCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repLoanAmountCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repLastIntDateCol = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repLastPaidDateCol = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAgeDaysCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDueDateCol = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repAuctionDateCol = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
        /// <summary>
        /// The order of this list sets both the grid's column order and the order of the DataTable
        /// columns in RetriveGridColumns.
        /// </summary>
        private List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        /// <summary>
        /// Filled at Load with the header labels and the matching header controls in the same
        /// order; validation, read-only, required, layout and first-focus logic all walk these two
        /// lists.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<string> lstAccountTypes = new List<string>();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        ImportController ObjImp = new ImportController();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        /// <summary>
        /// Rebuilt from the grid on each save and serialised as the NoticeDetails part of the
        /// request.
        /// </summary>
        List<C13001_NoticeDetailsEntity> LstSaveNoticeDetails = new List<C13001_NoticeDetailsEntity>();
        PrintDetailsController objPD = new PrintDetailsController();
        string MasterMenuId = string.Empty;
        LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        LookUpEdit lueAc = new DevExpress.XtraEditors.LookUpEdit();
        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls,
        /// and CreateJournalEntryCols must run before the lookup loading because it creates
        /// gviewJournal and the repository editors used below.
        /// </summary>
        public FrmNotices()
        {
            InitializeComponent();
            try
            {
                // Refreshes the shared master list before the lookups are filled from it; any
                // failure is swallowed and the list loaded earlier stays in use.
                DataSet dsMenu = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(dsMenu.Tables[0]);
            }
            catch
            { }


            // Mail, Draft and Preview stay hidden on this form.
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            CreateJournalEntryCols();

            // Feature 130013 chooses where branches come from: the account branch master, or
            // master id 1002 from the shared list. The feature list must hold an entry with that
            // id, since Find returns null otherwise and reading Status throws.
            if (FrmMainForm.lstFCDEnt.Find(item => item.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType);
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }

            // Notice types come from master id 1318 of the shared list.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1318, LueNotices, TransType);

            objTC.GetUserDateFormat(dateEdit);

            // Makes the age-days box a whole-number numeric field; see
            // GetUserSetDecimalRoundOffValue.
            GetUserSetDecimalRoundOffValue(txtAgeDays);

            // Each date column and the loan amount and age-days columns take the user's date,
            // decimal and integer display settings.
            objTC.GetUserDateFormatForGrid(repStartDate);
            objTC.GetUserDateFormatForGrid(repLastIntDateCol);
            objTC.GetUserDateFormatForGrid(repLastPaidDateCol);
            objTC.GetUserDateFormatForGrid(repDueDateCol);
            objTC.GetUserDateFormatForGrid(repAuctionDateCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repLoanAmountCol);
            objTC.GetUserSetIntegerValuesForGrid(repAgeDaysCol);

            // Fills the loan type lookup from master id 1001. RefreshInfo passes the current value
            // as the last argument; here "-1" is passed because nothing is selected yet.
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, "-1");
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            
            objTC.LoadAssignExecutivesAccountDetailsGridWithMemberNonew(RepTAccountNo);
            objTC.SetGridFont(gviewJournal, new Font("Palatino Linotype", 11f));
            // Hooked last, after the account lookup has been loaded, so every search typed into it
            // goes through OnUpdateDisplayFilter.
            RepTAccountNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
        }

        /// <summary>
        /// Builds the grid, its view and ten columns in code. Only the account number column is
        /// meant for entry; customer, loan amount and the start, last-interest and last-paid dates
        /// have read-only editors, while age days, due date and auction date stay editable. The
        /// controller fills the row values by these field names.
        /// </summary>
        void CreateJournalEntryCols()
        {
            gridJournal = new DevExpress.XtraGrid.GridControl();
            gridJournal.Name = "Notices";
            gridJournal.Dock = DockStyle.Fill;

            AccountCol.Caption = "Account No";
            AccountCol.Name = "Account No";
            AccountCol.FieldName = "ANO";
            AccountCol.Visible = true;
            AccountCol.ColumnEdit = RepTAccountNo;
            AccountCol.Width = 160;

            CustomerCol.Caption = "Customer*";
            CustomerCol.Name = "Customer*";
            CustomerCol.FieldName = "C";
            CustomerCol.Visible = true;
            // CustomerCol is the only column given a Tag, so Ctrl+N in gridJournal_ProcessGridKey
            // opens a new master only while the customer column is focused.
            CustomerCol.Tag = 140002;
            RepCustomerCol.Tag = 140002;
            CustomerCol.Width = 200;
            CustomerCol.ColumnEdit = RepCustomerCol;
            CustomerCol.OptionsColumn.ReadOnly = true;

            LoanAmountCol.Caption = "Loan Amount*";
            LoanAmountCol.Name = "Loan Amount*";
            LoanAmountCol.FieldName = "LAmt";
            LoanAmountCol.Visible = true;
            LoanAmountCol.ColumnEdit = repLoanAmountCol;
            repLoanAmountCol.ReadOnly = true;
            LoanAmountCol.Width = 120;

            StartDate.Caption = "Start Date*";
            StartDate.Name = "Start Date*";
            StartDate.FieldName = "SDate";
            StartDate.Visible = true;
            StartDate.ColumnEdit = repStartDate;
            repStartDate.ReadOnly = true;
            StartDate.Width = 120;

            LastIntDateCol.Caption = "Last Interest Date*";
            LastIntDateCol.Name = "Last Interest Date*";
            LastIntDateCol.FieldName = "LID";
            LastIntDateCol.Visible = true;
            repLastIntDateCol.ReadOnly = true;
            LastIntDateCol.Width = 120;
            LastIntDateCol.ColumnEdit = repLastIntDateCol;

            LastPaidDateCol.Caption = "Last Paid Date*";
            LastPaidDateCol.Name = "Last Paid Date*";
            LastPaidDateCol.FieldName = "LPD";
            LastPaidDateCol.Visible = true;
            LastPaidDateCol.ColumnEdit = repLastPaidDateCol;
            LastPaidDateCol.Width = 120;
            repLastPaidDateCol.ReadOnly = true;

            AgeDaysCol.Caption = "Age Days";
            AgeDaysCol.Name = "Age Days";
            AgeDaysCol.FieldName = "ADays";
            AgeDaysCol.Visible = true;
            AgeDaysCol.ColumnEdit = repAgeDaysCol;

            DueDateCol.Caption = "Due Date";
            DueDateCol.Name = "Due Date";
            DueDateCol.FieldName = "DD";
            DueDateCol.Visible = true;
            DueDateCol.ColumnEdit = repDueDateCol;
            DueDateCol.Width = 120;

            AuctionDateCol.Caption = "Auction Date";
            AuctionDateCol.Name = "Auction Date";
            AuctionDateCol.FieldName = "AD";
            AuctionDateCol.Visible = true;
            AuctionDateCol.ColumnEdit = repAuctionDateCol;
            AuctionDateCol.Width = 120;

            rowID.Caption = "RowID";
            rowID.FieldName = "RowId";
            rowID.Visible = false;
            rowID.ToolTip = "1";

            objCol.Add(AccountCol);
            objCol.Add(CustomerCol);
            objCol.Add(LoanAmountCol);
            objCol.Add(StartDate);
            objCol.Add(LastIntDateCol);
            objCol.Add(LastPaidDateCol);
            objCol.Add(AgeDaysCol);
            objCol.Add(DueDateCol);
            objCol.Add(AuctionDateCol);
            objCol.Add(rowID);

            // The grid goes onto the notices tab before its view exists; the view becomes MainView
            // right after.
            tpNotices.Controls.Add(gridJournal);
            gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewJournal.Name = "Notices";
            gridJournal.MainView = gviewJournal;
            gviewJournal.OptionsView.ShowFooter = true;
            // With this false, a row is not moved to its sorted or filtered position while it is
            // still being edited.
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewJournal.OptionsFilter.AllowFilterEditor = false;
            // Blank rows for new accounts are added at the bottom.
            gviewJournal.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewJournal.OptionsView.ShowGroupPanel = false;
            gviewJournal.OptionsView.ColumnAutoWidth = false;
            // Together with MultiSelect below, the Delete key can remove several selected rows at
            // once.
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsCustomization.AllowColumnMoving = false;
            gviewJournal.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10f);
            gviewJournal.Appearance.Row.Font = new Font("Palatino Linotype", 10f);
            gviewJournal.Columns.AddRange(objCol.ToArray());

            // All grid behaviour is wired here: key handling, GUID for new rows, the loan lookup
            // on account change, row numbers and the customer lookup reload.
            gridJournal.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
            gviewJournal.InitNewRow += new InitNewRowEventHandler(gviewJournal_InitNewRow);
            gviewJournal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GviewJournal_InvalidRowException);
            gviewJournal.ValidatingEditor += new BaseContainerValidateEditorEventHandler(GviewJournal_ValidatingEditor);
            gviewJournal.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(GviewJournal_ValidateRow);
            gviewJournal.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gviewJournal_CustomDrawRowIndicator);
            gviewJournal.ShowingEditor += new CancelEventHandler(gviewJournal_ShowingEditor);
            gviewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gviewJournal_CellValueChanged);
            gviewJournal.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(gviewJournal_RowCellDefaultAlignment);
            gviewJournal.ShownEditor += new EventHandler(GviewJournal_ShownEditor);

            gviewJournal.IndicatorWidth = 35;
            // The customer column displays names from master id 1302.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepCustomerCol, "Customer");
            gviewJournal.OptionsSelection.MultiSelect = true;
            objTC.SetGridFont(gviewJournal, new Font("Palatino Linotype", 11f));
            gviewJournal.BestFitColumns();
        }

        /// <summary>
        /// Wraps any non-empty search text in double quotes so the account lookup treats it as one
        /// phrase; typing 12 34 becomes "12 34" instead of two separate words. Empty text is left
        /// as it is.
        /// </summary>
        void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != String.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        void GviewJournal_InvalidRowException(Object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error dialog when a row fails validation; the row keeps
            // focus and no message is shown.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// When the customer cell's lookup editor opens, its list is reloaded from master 1302 with
        /// the cell's current customer kept selected, or "-1" when the cell is empty, and the id
        /// columns are hidden again.
        /// </summary>
        void GviewJournal_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn.FieldName == "C" && view.ActiveEditor is LookUpEdit)
            {

                string strAccountEmp = view.GetFocusedRowCellValue("C") != null && view.GetFocusedRowCellValue("C") != DBNull.Value ? (string)view.GetFocusedRowCellValue("C") : "-1";

                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, (LookUpEdit)view.ActiveEditor, TransType, strAccountEmp);
                }

                else

                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, (LookUpEdit)view.ActiveEditor, TransType, "-1");
                }

                objTC.HideMasterLookUpEditColumns((LookUpEdit)view.ActiveEditor);
            }
        }

        /// <summary>
        /// Fetches loan details for the row when its account number changes, using the header date,
        /// as long as no stored voucher is being shown (check is false).
        /// </summary>
        void gviewJournal_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "ANO" && check != true)
                {
                    // The handler is detached while the controller writes the other cells of the
                    // row, so those writes do not re-enter it; it is attached again afterwards.
                    gviewJournal.CellValueChanged -= gviewJournal_CellValueChanged;
                    objTC.GetLoansDetailsForNotices(Convert.ToString(gviewJournal.GetRowCellValue(e.RowHandle, "ANO")), dateEdit.DateTime.Date, e.RowHandle, gviewJournal, gridJournal);
                    gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
                }
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription whether the exception
                // came before or after the handler was reattached in the try block.
                gviewJournal.CellValueChanged -= gviewJournal_CellValueChanged;
                gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
            }
        }

        void GviewJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }
        void GviewJournal_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {

        }
        void gviewJournal_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {

        }
        /// <summary>
        /// For these columns, pending edits of the focused row are committed to the DataTable
        /// before the editor opens, so values written by the controller and by earlier cells are in
        /// place.
        /// </summary>
        void gviewJournal_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (gviewJournal.FocusedColumn.FieldName == "ANO")
            {
                gviewJournal.UpdateCurrentRow();
            }

            if (gviewJournal.FocusedColumn.FieldName == "LAmt")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "C")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "DD")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "LID")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "LPD")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "ADays")
            {
                gviewJournal.UpdateCurrentRow();
            }

        }
        void gviewJournal_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only real data rows get a number; the new-item row and other negative handles stay
            // blank. Handle 0 shows "1", handle 4 shows "5".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        void gviewJournal_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
        }

        void gviewJournal_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            // Gives each new row a GUID key in the hidden RowId column before the user types
            // anything.
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        void gridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Keyboard shortcuts are active only while the voucher is not in view mode.
            if (!IsDelete)
            {
                GridView view = ((DevExpress.XtraGrid.GridControl)sender).FocusedView as GridView;

                // Delete removes every selected row and is marked handled so the grid does not
                // process it again.
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // Ctrl+N on a tagged column opens the new-master dialog for that tag and then
                // reloads the header lookups. The handler is detached while the dialog is open and
                // attached again afterwards.
                if (e.KeyData == (Keys.N | Keys.Control))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        gridJournal.ProcessGridKey -= gridJournal_ProcessGridKey;
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        RefreshInfo();
                        e.Handled = true;
                        gridJournal.ProcessGridKey += gridJournal_ProcessGridKey;
                    }
                }
            }
        }
       
        /// <summary>
        /// Must stay in the same order as GIlistControls: label i names control i, and the
        /// settings, validation and layout helpers receive both lists together.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GIlistLables()
        {
            return new List<LabelControl> { lblDate, lblBranch, lblLoanTypes, lblNotices, lblAgeDays, lblRemarks};
        }

        public List<System.Windows.Forms.Control> GIlistControls()
        {
            return new List<System.Windows.Forms.Control> { dateEdit, LUEBranch, lueLoanType, LueNotices, txtAgeDays, memoRemarks};
        }

        /// <summary>
        /// Unlocks a viewed voucher for change. IsUpdate stays true, so the next save sends action
        /// 103 and asks for a comment, and check is cleared so account changes fetch loan details
        /// again.
        /// </summary>
        void EditMode()
        {
            IsUpdate = true;
            check = false;
            dateEdit.Enabled = true;
            txtAgeDays.Enabled = true;
            lueLoanType.Enabled = true;
            LueNotices.Enabled = true; 
            memoRemarks.Enabled = true;
            LueNotices.Enabled = true;
            LUEBranch.Enabled = true;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "E");
        }
        /// <summary>
        /// Returns true only when a number and series are present, the voucher exists, and its
        /// branch is assigned to this user. Either lookup failing shows a message, clears the
        /// number box and puts focus back on it.
        /// </summary>
        bool CheckView()
        {
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblVN.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                // The existence check runs first; the branch check runs only for a voucher that
                // exists.
                bool CheckVS = objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (!CheckVS)
                {
                    XtraMessageBox.Show("Record Not Found", TransType);
                    txtVNumber.Text = "";
                    txtVNumber.Focus();
                }
                if (CheckVS)
                {
                    bool objRetr = objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                    if (!objRetr)
                    {
                        XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                        txtVNumber.Text = "";
                        txtVNumber.Focus();
                    }
                    return objRetr;
                }
                return CheckVS;
            }
        }
        /// <summary>
        /// Resets the form to a new-voucher state: header fields back to defaults, today's date, an
        /// empty grid, buttons in mode "C", and the series worked out again from the branch.
        /// </summary>
        void Clear()
        {
            // lblMVno shows the highest number already used in the series; if it reads 57,
            // GetVnumber will give the next save 58.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsUpdate = false;
            lblDisplayVNO.Visible = false;
            lblDisplayVNO.Text = "0";
            dateEdit.Enabled = true;
            txtAgeDays.Enabled = true;
            lueLoanType.Enabled = true;
            // The branch stays selectable only when feature 100018 is on and the branch lookup's
            // AccessibleDescription is not "1".
            if (FrmMainForm.lstFCDEnt.Find(item => item.Id == 100018).Status && LUEBranch.Properties.AccessibleDescription != "1")
            {
                LUEBranch.ReadOnly = false;
                LUEBranch.Properties.GetDisplayValueByKeyValue("SELECT");
                LUEBranch.Enabled = true;
            }
            if (FrmMainForm.lstFCDEnt.Find(item => item.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);
            }
            // Selects the entry whose display text is SELECT; if there is no such entry, the key
            // found is null and the lookup shows its null text.
            lueLoanType.EditValue = lueLoanType.Properties.GetKeyValueByDisplayText("SELECT");
            dateEdit.DateTime = DateTime.Today;
            memoRemarks.Text = "";
            txtAgeDays.Text = "";
            LueNotices.Enabled = true;
            LueNotices.EditValue = LueNotices.Properties.GetKeyValueByDisplayText("SELECT");
            LueNotices.Enabled = true;
            memoRemarks.Enabled = true;
            IsUpdate = false;
            check = false;
            xtraTabControl1.SelectedTabPageIndex = 0;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // Reuses the DataTable that RetriveGridColumns bound at Load, so the columns survive
            // and only the rows go; Clear needs that binding to exist already.
            DataTable dt = (DataTable)gridJournal.DataSource;
            dt.Rows.Clear();
            gridJournal.DataSource = dt;
            gviewJournal.OptionsBehavior.ReadOnly = false;
            IsDelete = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "C");
            tbtnSave.Caption = "&Save";

            // Branch "-1" keeps the current series; any other branch takes its configured series,
            // or "NTS" when none is set.
            if (LUEBranch.EditValue.ToString() == "-1" )
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string tmpVoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (tmpVoucherSeries != null && tmpVoucherSeries != string.Empty)
                {
                    VSeries = tmpVoucherSeries;
                }
                else
                {
                    VSeries = "NTS";
                }
            }
            
           
            txtVSeries.Text = VSeries;
            if (AllowMVSeries == 1)
            {
                objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                txtVNumber.Visible = true;
                txtVNumber.Visible = false;
                txtVNumber.Enabled = true;
                txtVNumber.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }
            ISAccountTypeChange = false;
            // Focus goes to the first header control that is enabled and visible; if the role has
            // disabled the date, the branch lookup gets focus instead.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Runs the whole save. It validates, asks for confirmation, works out the series and next
        /// number for a new voucher or asks for an update comment, builds the header and the two
        /// detail lists, and posts them. It returns true only when the service answers exactly
        /// "Success".
        /// </summary>
        bool SaveInfo()
        {
            if (GIValidation())
            {
                LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
                // Both detail holders are rebuilt on each call, so nothing from an earlier save is
                // sent again.
                LstSaveNoticeDetails = new List<C13001_NoticeDetailsEntity>();
                if (XtraMessageBox.Show("Do you want to save ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The wait form opens only after the user confirms, and each return below it
                    // closes it first.
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    // For a new voucher the series is resolved again from the branch at save time,
                    // and GetVnumber then reads the maximum for that series.
                    if (!IsUpdate)
                    {
                        string tmpVoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(tmpVoucherSeries))
                        {
                            VSeries = tmpVoucherSeries;
                            txtVSeries.Text = tmpVoucherSeries;
                            LUEVSeries.Text = tmpVoucherSeries;
                        }
                        else
                        {
                            if (TransType == "230045")
                            {
                                VSeries = "NTS";
                            }
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                        }
                        GetVnumber();
                    }

                    IsClearData = true;
                    string Comment = string.Empty;

                    // Updates need a comment; cancelling the comment dialog closes the wait form
                    // and leaves the data unchanged.
                    if (IsUpdate)
                    {
                        FrmUpdateComment FrmUpdate = new FrmUpdateComment();
                        FrmUpdate.ShowDialog();

                        if (FrmUpdate.Status == true)
                        {
                            Comment = FrmUpdate.Comment;
                        }
                        else
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            return false;
                        }
                    }

                    objGeneralHeaderEntity = new GeneralHeaderEntity();
                    // Action 101 goes with a new voucher and 103 with an update; new vouchers send
                    // number 0, updates send the number in the box.
                    objGeneralHeaderEntity.Action = IsUpdate ? "103" : "101";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = VSeries;
                    objGeneralHeaderEntity.VNumber = IsUpdate ? Convert.ToInt32(txtVNumber.Text) : 0;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
                    // Empty lookups (null or DBNull) are sent as empty strings; age days and
                    // remarks go as their raw text.
                    LstSaveGeneralInfoDetails = ObjImp.InsertGeneralInfoDetail(TransId, dateEdit.DateTime.Date, LUEBranch.EditValue.ToString(), FrmLogin.ComCurrency, 1, lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue), LueNotices.EditValue == DBNull.Value || LueNotices.EditValue == null ? "" : Convert.ToString(LueNotices.EditValue), txtAgeDays.Text, memoRemarks.Text, IsUpdate);
                    // The notice rows are read straight from the grid, with the loan type passed
                    // alongside them.
                    LstSaveNoticeDetails = ObjImp.InsertNoticeDetails(TransId, lueLoanType.EditValue == DBNull.Value || lueLoanType.EditValue == null ? "" : Convert.ToString(lueLoanType.EditValue), gridJournal, IsUpdate);


                    // Each part is serialised to a JSON string first and added as a string value,
                    // so the request holds three nested JSON texts under Header,
                    // GeneralInfoDetails and NoticeDetails.
                    JObject pObj = new JObject();
                    pObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    pObj.Add("GeneralInfoDetails", JsonConvert.SerializeObject(LstSaveGeneralInfoDetails));
                    pObj.Add("NoticeDetails", JsonConvert.SerializeObject(LstSaveNoticeDetails));
                    string strRes = objTC.InsertNotices(pObj);
                    if (strRes == "Success")
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        // For a new voucher the message uses the locally computed number; with
                        // series NTS and a stored maximum of 57 it reads "Saved with Voucher
                        // Number NTS 58".
                        XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), this.Text);
                        return true;
                    }
                    else
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                        XtraMessageBox.Show("Data not Saved", this.Text);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Must be called after VSeries is final, since the maximum is looked up per series; a
        /// maximum of 57 gives 58.
        /// </summary>
        void GetVnumber()
        {
            int Vnumber = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = Vnumber + 1;
        }
        /// <summary>
        /// Three checks in order, and the first failure ends validation: required header fields, at
        /// least one data row, then the grid rules kept for "Notices".
        /// </summary>
        bool GIValidation()
        {
            if (!objFC.ListItemsValidation(lstl, lstC, "Notices"))
            {
                return false;
            }

            // DataRowCount does not count the new-item row, so a grid with only the blank bottom
            // row fails here.
            if (gviewJournal.DataRowCount <= 0)
            {
                XtraMessageBox.Show("Invalid Data In " + tpNotices.Text);
                return false;
            }
            if (!objFC.GridValidation(gviewJournal, "Notices"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Order matters in Load: the label and control lists must be filled before renames,
        /// settings and layout use them, and RetriveGridColumns must bind the DataTable before
        /// Clear or the save builders can read it.
        /// </summary>
        private void FrmAssignAccountsToExecutive_Load(object sender, EventArgs e)
        {
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarButtonItemLink itemLink in tbtnPrint.ItemLinks)
            {
                // Every print format item loaded for this transaction type runs
                // tbtnPrintItems_ItemClick, which reads the chosen format from the item's Tag.
                itemLink.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }
            objTC.LoadSMSTransaction(TransType, brm1SMS, barManager1, bar1);
            foreach (DevExpress.XtraBars.BarButtonItemLink itemLink in brm1SMS.ItemLinks)
            {
                // The SMS items are wired the same way; their Tag picks the message template.
                itemLink.Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brmSMSItems_ItemClick);
            }
            dateEdit.Focus();
            lstl = GIlistLables();
            lstC = GIlistControls();
            tabLst = GetTabPagesControl();
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            RetriveGridColumns();
            objTC.HideMasterLookUpEditColumns(LueNotices);

            // Shows the current highest number for the default series before the branch-specific
            // series is known.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            GetRenames();
            // The translation pass runs only for users whose language option is set.
            Entities.UserAssignNumberEntity userWiseEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (userWiseEntity != null && userWiseEntity.SetLanguage == true)
            {
                GetTransalateText();
            }
            LoadFrom();

            // Hidden tabs, grid columns and header fields come from the settings stored for this
            // transaction type.
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objFC.GetColumnsHide(TransType);
            objFC.LoadTransactionHideTabColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
            objFC.LoadTransactionHideGridColumns(xtraTabControl1, TransType, lstTransactionHideColumnsEntity);
            // Only the date, branch, notices and remarks labels are passed here, so loan type and
            // age days can't be hidden through this setting.
            objFC.LoadTransactionHideGIColumns(GIHidelistLables(), TransType, "GI", lstTransactionHideColumnsEntity);
            objFC.LoadGirdFixColumnSizesData(gviewJournal, gviewJournal.Name);
            objFC.FinancialYearDateValidation(dateEdit);
            // The role's date setting decides whether the date can be changed at all.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                dateEdit.Enabled = true;
            }
            else
            {
                dateEdit.Enabled = false;
            }
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            objFC.LoadTransactionReadOnlyGridColumns(xtraTabControl1, TransType, lstReadOnly);

            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
            objFC.LoadTransactionRequiredFieldsGIColumns(xtraTabControl1, TransType, lstRequired);
            // Arranges the paired header labels and controls on the panel, passing 5 to the layout
            // helper.
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 5);
           
            // Right-clicking a grid column records it for renaming, and the header context menu is
            // emptied in gviewJournal_PopupMenuShowing.
            gridJournal.MouseUp += new MouseEventHandler(gridJournal_MouseUp);
            this.gviewJournal.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gviewJournal_PopupMenuShowing);
     
            LUEBranch.MouseUp += new MouseEventHandler(objGC.objLUE_MouseUp); 
            LueNotices.MouseUp += new MouseEventHandler(objGC.objLUE_MouseUp); 
            ISAccountTypeChange = false;
            // Same first-focus rule as in Clear.
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }
        void brmSMSItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Users without SMS rights for this transaction type are stopped before anything is
            // saved.
            if (!objUC.GetSMSStatusForms(TransType))
            {
                System.Windows.Forms.MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The voucher is saved first, and the SMS goes out only after a successful save, using
            // the template named in the clicked item's Tag; the form is then cleared.
            if (SaveInfo())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }
        /// <summary>
        /// Pairs each header label's caption with a display value and a raw value for the SMS
        /// template. Loan type is not included, and the date goes out as DateTime.ToString() in the
        /// current culture for both values.
        /// </summary>
        public List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> _objSMSDetailsList = new List<SMSDetailsEntity>();
            _objSMSDetailsList.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = dateEdit.DateTime.Date.ToString(), PhoneValue = dateEdit.DateTime.Date.ToString() });
            _objSMSDetailsList.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = LUEBranch.Properties.GetDisplayText(LUEBranch.EditValue), PhoneValue = Convert.ToString(LUEBranch.EditValue) });
            _objSMSDetailsList.Add(new SMSDetailsEntity { ControlName = lblNotices.Text, Value = LueNotices.Properties.GetDisplayText(LueNotices.EditValue), PhoneValue = Convert.ToString(LueNotices.EditValue) });
            _objSMSDetailsList.Add(new SMSDetailsEntity { ControlName = lblAgeDays.Text, Value = txtAgeDays.Text, PhoneValue = Convert.ToString(txtAgeDays.Text) });
            _objSMSDetailsList.Add(new SMSDetailsEntity { ControlName = lblRemarks.Text, Value = memoRemarks.Text, PhoneValue = memoRemarks.Text });
            return _objSMSDetailsList;
        }

        void tbtnPrintItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing saves first. An update prints the number in the text box; a new voucher
            // prints the number GetVnumber gave it.
            if (SaveInfo())
            {
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, IsUpdate ? txtVNumber.Text : VNumber.ToString());
            }
        }
        /// <summary>
        /// Collects the tab pages for the settings dialog; here that is only the notices page.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            List<DevExpress.XtraTab.XtraTabPage> lst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage xtraTabPage in xtraTabControl1.TabPages)
            {
                lst.Add(xtraTabPage);
            }
            return lst;
        }

        /// <summary>
        /// Sets up the series controls at Load. When more than one series exists for this type, the
        /// combo lists them and the read-only series box is hidden; the series is then taken from
        /// the branch when one is configured.
        /// </summary>
        void LoadFrom()
        {
            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            btnEdit.Enabled = false;
            List<string> lstEmployees = objTC.LoadVSeries(VSeries, TransType);
            if (lstEmployees.Count > 1)
            {
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < lstEmployees.Count; i++)
                {
                    LUEVSeries.Properties.Items.Add(Convert.ToString(lstEmployees[i]));
                }
            }
            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            if(LUEBranch.EditValue == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string tmpVoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (tmpVoucherSeries != null && tmpVoucherSeries != string.Empty)
                {
                    VSeries = tmpVoucherSeries;
                    txtVSeries.Text = VSeries;
                    txtVSeries.Enabled = false;
                }
            }


           
            txtVSeries.Text = VSeries;
        }

        void RightClikRename(object sender, EventArgs e)
        {
            ren.ShowDialog();
            GetRenames();
            GetTransalateText();
        }

        List<DevExpress.XtraEditors.LabelControl> GIHidelistLables()
        {
            return new List<LabelControl> { lblDate, lblBranch,  lblNotices, lblRemarks };
        }
        /// <summary>
        /// Loads the rename settings for this transaction type and applies them to the grid
        /// columns, the header labels and the tab captions; it must run after lstl is filled.
        /// </summary>
        void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(gviewJournal, "Journal", lstComponentRenameEntity);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objFC.GetUserDeineName(xtraTabControl1, "xtraTabControl1", lstComponentRenameEntity);
        }

        /// <summary>
        /// Applies the translation table to the same three targets that GetRenames covers.
        /// </summary>
        public void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslate = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(gviewJournal, "Journal", lstTranslate);
            objFC.GetTranslateText(lstl, "GI", lstTranslate);
            objFC.GetTranslateText(xtraTabControl1, "xtraTabControl1", lstTranslate);
        }

        /// <summary>
        /// Creates one DataColumn per grid column with no type given, so each defaults to string:
        /// ANO, C, LAmt, SDate, LID, LPD, ADays, DD, AD and RowId, ten in all.
        /// </summary>
        void RetriveGridColumns()
        {
            dt = new DataTable("Noticse");
            for (int i = 0; i < objCol.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn objColNew = objCol[i];
                DataColumn objDC = new DataColumn();
                objDC.ColumnName = objColNew.FieldName;
                dt.Columns.Add(objDC);
            }

            gridJournal.DataSource = dt;
        }

        private void gviewJournal_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Clearing the items leaves the column header menu with no sort, group or column
            // commands.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                (e.Menu as DevExpress.XtraGrid.Menu.GridViewColumnMenu).Items.Clear();

                return;
            }
        }

        /// <summary>
        /// A right-click on a point that belongs to a column, whether header or cell, passes that
        /// column's index and the current renames to the rename dialog and records the grid name
        /// and caption.
        /// </summary>
        void gridJournal_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.GridControl == false) return;
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hitInfo = gridJournal.GetViewAt(e.Location).CalcHitInfo(e.Location) as GridHitInfo;
                if (hitInfo != null && hitInfo.Column != null)
                {
                    ren.GridRenameArg(gviewJournal, hitInfo.Column.AbsoluteIndex, "Assign Accounts To Executive", TransType, lstComponentRenameEntity);
                    strGridName = gridJournal.Name;
                    strColumnName = hitInfo.Column.Caption;
                }
            }
        }

        /// <summary>
        /// After a confirmed, successful save, the form is reset for the next voucher.
        /// </summary>
        private void tbtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                if (IsClearData)
                {
                    Clear();
                }
            }
        }
        private void brClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Clear();
        }



        /// <summary>
        /// Locks a loaded voucher: header fields off, grid read-only with no adding or deleting,
        /// keyboard shortcuts blocked through IsDelete, and buttons in mode "V". IsUpdate is set so
        /// a later edit saves as an update.
        /// </summary>
        private void ViewMode()
        {
            dateEdit.Enabled = false;
            txtAgeDays.Enabled = false;
            lueLoanType.Enabled = false;
            LUEBranch.Enabled = false;
            LueNotices.Enabled = false;
            memoRemarks.Enabled = false;
            IsDelete = true;
            gviewJournal.OptionsBehavior.ReadOnly = true;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            LUEVSeries.Enabled = false;
            IsUpdate = true;
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, brm1SMS, btnEdit, "V");
        }

        /// <summary>
        /// Reads the voucher in the number box with action 102 and fills the header controls and
        /// grid. It sends the VSeries field, not the text of the series box. Any exception, such as
        /// a number that does not convert, returns false.
        /// </summary>
        bool GetViewData()
        {
            try
            {
                // These throwaway controls receive the fields that the shared loader fills but
                // this form does not show.
                TextEdit tmpervoucherno = new TextEdit();
                TextEdit tmpredemVno = new TextEdit();
                LookUpEdit lueAc = new LookUpEdit();
                LabelControl lblchkno = new LabelControl();
                PictureEdit tmppictureEdit1 = new PictureEdit();

                if (AllowMVSeries == 1)
                {
                    LUEVSeries.Visible = true;
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                objGeneralHeaderEntity.Action = "102";
                objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType;
                objGeneralHeaderEntity.VSeries = VSeries;
                objGeneralHeaderEntity.VNumber = Convert.ToInt32(txtVNumber.Text);
                objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                objGeneralHeaderEntity.UpdateCommment = "";
                JObject pObj = new JObject();
                pObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                DataSet ds = objTC.GetNotices(pObj);
                // The service returns the header in table 0 and the notice rows in table 1. When
                // either is missing or the header has no row, the form is left as it was.
                if (ds.Tables.Count > 1 && ds.Tables[0].Rows.Count > 0)
                {
                    // The loaded TransId is kept for later saves and deletes of this voucher.
                    TransId = ds.Tables[0].Rows[0]["TransId"] != DBNull.Value || ds.Tables[0].Rows[0]["TransId"] != null ? Convert.ToString((ds.Tables[0].Rows[0]["TransId"])) : "";
                    // The loader fills the header controls in the order passed here, so the
                    // argument order has to match what it expects.
                    ObjImp.RetriveTransactionGeneralInfo(TransId, ds.Tables[0], dateEdit, LUEBranch, lueAc, tmpervoucherno, lueLoanType, LueNotices, txtAgeDays , memoRemarks, IsUpdate);
                    ObjImp.RetriveNoticeDetails(TransId, ds.Tables[1], gridJournal, gviewJournal);
                }
                else
                {
                    return false;
                }

            }
            catch (Exception)
            { return false; }
            return true;
        }

        /// <summary>
        /// Editing requires edit rights, an unlocked date for the voucher's date, and a repeated
        /// CheckView, since the number box may have changed after viewing.
        /// </summary>
        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (CheckView())
            {
                EditMode();
                check = false;
            }

        }
        /// <summary>
        /// Ctrl+1 sends focus to the first usable header control.
        /// </summary>
        private void GeneralInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }
        private void VoucherNo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
        /// <summary>
        /// Ctrl+3 opens the notices tab and puts focus on the grid.
        /// </summary>
        private void JournalEntries_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tpNotices;
            gviewJournal.Focus();
        }
        private void ConfigSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The empty label lists and empty names fill the sections this form does not use.
            // After the dialog closes, renames and translation are applied again so changes show
            // at once.
            FrmConfigureSettings FrmCSettings = new FrmConfigureSettings(TransType, lstl, "GI", exLst, string.Empty, exLst1, string.Empty, tabLst, "xtraTabControl1", exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            FrmCSettings.ShowDialog();
            GetRenames();
            Entities.UserAssignNumberEntity userWiseEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (userWiseEntity != null && userWiseEntity.SetLanguage == true)
            {
                GetTransalateText();
            }
        }
        private void CreateOrModifyMsgs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmCreateSMSType _objFrmCreateSMSType = new FrmCreateSMSType(TransType, true);
            _objFrmCreateSMSType.ShowDialog();
        }

        /// <summary>
        /// Saves the current grid column widths for this user and transaction type after
        /// confirmation.
        /// </summary>
        private void FixAllSizeColumns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Do you want to FixSize ? ", lblCaption.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                objFC.InsertFixAllColumnsSizes(gridJournal, gviewJournal, TransType, FrmLogin.LogInUserId);
            }
        }

        /// <summary>
        /// Reloads the master list and every header lookup while keeping each current selection;
        /// the new-master dialogs call it so a new entry appears right away.
        /// </summary>
        public void RefreshInfo()
        {
            try
            {
                DataSet dsMenu = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(dsMenu.Tables[0]);
            }
            catch
            { }
            // Uses the same feature 130013 choice of branch source as the constructor.
            if (FrmMainForm.lstFCDEnt.Find(item => item.Id == 130013).Status)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, true, Convert.ToString(LUEBranch.EditValue));
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType, Convert.ToString(LUEBranch.EditValue));
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }


            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, lueLoanType.EditValue.ToString());
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1318, LueNotices, TransType, Convert.ToString(LueNotices.EditValue));
            objTC.HideMasterLookUpEditColumns(LueNotices);

            objTC.HideMasterLookUpEditColumns(lueLoanType);
        }
        private void tbtnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the voucher number box.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Enter queues a Tab keystroke so focus moves to the next control; the Enter key
            // itself is still passed on.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Escape with no modifier closes the form directly while a stored voucher is shown,
            // and otherwise asks first. Answering No passes the key on unchanged.
            if ((Control.ModifierKeys == 0) && (keyData == Keys.Escape))
            {
                if (check == false)
                {
                    if (XtraMessageBox.Show("Do you want Exit", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Close();
                        return true;
                    }
                }
                else
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Leaving a non-empty number box looks the voucher up, loads it, and switches to view mode
        /// with focus on Edit. An empty box does nothing, and a failed check leaves the form as
        /// CheckView left it. The navigation arrows call this method directly after setting the
        /// number.
        /// </summary>
        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    // A voucher that passed CheckView is switched to view mode only when reading
                    // it succeeded.
                    if (GetViewData())
                    {
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }
        private void tbtnClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            Clear();
        }

        /// <summary>
        /// Needs delete rights and an unlocked date. With no voucher number typed, a range dialog
        /// deletes many vouchers; with a number, only that voucher is checked and deleted.
        /// </summary>
        private void tbtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                FrmDeleteVouchers frm = new FrmDeleteVouchers(TransType, VSeries);
                frm.ShowDialog();
                if (frm.Status)
                {
                    List<DeleteVouchers> l = new List<DeleteVouchers>();
                    string strDeleteNos = string.Empty;
                    string strNotFound = string.Empty;
                    string strAlreadyPendingAdj = string.Empty;
                    string strDateLock = string.Empty;
                    // The range is inclusive: 10 to 13 visits 10, 11, 12 and 13. Numbers with no
                    // record and date-locked ones are listed for the message and left out of the
                    // batch.
                    for (int i = frm.VNumber; i <= frm.ToVNumber; i++)
                    {
                        string transId = objTC.GetTransId(i, frm.VSeries);
                        if (!string.IsNullOrEmpty(transId))
                        {
                            if (!CheckAgstPendings(transId))
                            {
                                strAlreadyPendingAdj = strAlreadyPendingAdj + i.ToString() + " ";
                                continue;
                            }
                            if (!objTC.CheckDateLock(transId))
                            {
                                strDateLock = strDateLock + i.ToString() + " ";
                                continue;
                            }
                            l.Add(new DeleteVouchers { TransId = transId, VSeries = frm.VSeries, VNumber = i });
                            strDeleteNos = strDeleteNos + i.ToString() + " ";
                        }
                        else
                        {
                            strNotFound = strNotFound + i.ToString() + " ";
                        }
                    }
                    // The summary lists each group; with 11 missing and 13 locked, 10 and 12 are
                    // reported deleted, 11 as not found and 13 as date locked.
                    if (DeleteInfoNew(l))
                    {
                        string strDelMsg = string.Empty;
                        if (strDeleteNos != string.Empty)
                        {
                            strDelMsg = strDelMsg + strDeleteNos + " is  deleted \n ";
                        }
                        if (strNotFound != string.Empty)
                        {
                            strDelMsg = strDelMsg + strNotFound + " is  Records Not Found\n";
                        }
                        if (strAlreadyPendingAdj != string.Empty)
                        {
                            strDelMsg = strDelMsg + strAlreadyPendingAdj + " is  Already Pending Adjusted\n";
                        }
                        if (strDateLock != string.Empty)
                        {
                            strDelMsg = strDelMsg + strDateLock + " is  Date Locked can not Delete\n";
                        }
                        XtraMessageBox.Show(strDelMsg, this.Text);
                        return;
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + frm.VSeries + " " + frm.VNumber.ToString() + " is not deleted" , this.Text);
                    }
                    lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
                }
            }
            else
            {
                // The single delete repeats CheckView, then deletes using the TransId kept from
                // the last GetViewData.
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    List<DeleteVouchers> l = new List<DeleteVouchers>();
                    l.Add(new DeleteVouchers { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    if (DeleteInfoNew(l))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted" , this.Text);

                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    if (IsClearData == true)
                    {
                        Clear();
                    }
                }
            }
        }
        bool CheckAgstPendings(string TransId)
        {
            return true;
        }

        /// <summary>
        /// Asks for confirmation and an update comment, then sends one delete request per voucher.
        /// Cancelling either dialog returns false before anything is sent. The comment goes into
        /// the header only while IsUpdate is true.
        /// </summary>
        bool DeleteInfoNew(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;
                FrmUpdateComment FrmUpdate = new FrmUpdateComment();
                FrmUpdate.ShowDialog();

                if (FrmUpdate.Status == true)
                {
                    Comment = FrmUpdate.Comment;
                }
                else
                {
                    return false;
                }
                // The requests are separate, so vouchers sent before a failing one remain deleted
                // when false is returned. An empty list sends nothing and returns true.
                for (int i = 0; i < LstTransId.Count; i++)
                {
                    objGeneralHeaderEntity = new Entities.GeneralHeaderEntity();
                    objGeneralHeaderEntity.Action = "104";
                    objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                    objGeneralHeaderEntity.TransType = TransType;
                    objGeneralHeaderEntity.VSeries = LstTransId[i].VSeries;
                    objGeneralHeaderEntity.VNumber = LstTransId[i].VNumber;
                    objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                    objGeneralHeaderEntity.UpdateCommment = IsUpdate ? Comment : "";
                    JObject pObj = new JObject();
                    pObj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                    // Each voucher is sent as its own request with action 104. A reply other than
                    // Success (second table) stops there and returns false.
                    DataSet dsDelete = objTC.GetNotices(pObj);
                    if (dsDelete.Tables.Count < 2 || Convert.ToString(dsDelete.Tables[1].Rows[0][0]) != "Success")
                    {
                        return false;
                    }
                }


                return true;
            }
            else
            {
                return false;
            }
        }
        bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Comment = string.Empty;
                using (TransactionScope objTransactionScope = new TransactionScope())
                {
                    FrmUpdateComment FrmUpdate = new FrmUpdateComment();
                    FrmUpdate.ShowDialog();
                    if (FrmUpdate.Status == true)
                    {
                        Comment = FrmUpdate.Comment;
                    }
                    else
                    {
                        objTransactionScope.Dispose();
                        return false;
                    }
                    bool bitresult = false;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        bitresult = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId);
                        objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        objTC.DeleteAssignAccountToCustomer(LstTransId[i].TransId);
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, Comment, DateTime.Now, TransType);
                    }

                    if (bitresult)
                    {
                        objTransactionScope.Complete();
                        return true;
                    }
                    else
                    {
                        objTransactionScope.Dispose();
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
        }
        private void Preview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void tbtnReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Works out the series for the chosen branch unless a stored voucher is shown: branch "-1"
        /// keeps the current series, and a branch with no configured series gets "NTS". Both series
        /// boxes then show VSeries.
        /// </summary>
        private void LUEBranch_EditValueChanged(object sender, EventArgs e)
        {
            // When CheckMasterCombo rejects the selection, the series is left untouched.
            checkMaster = objTC.CheckMasterCombo((LookUpEdit)sender);
            if (!checkMaster)
            {
                return;
            }
            if (check != true)
            {
                if ((LUEBranch.EditValue.ToString()) == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    string tmpVoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, LUEBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (tmpVoucherSeries != null && tmpVoucherSeries != string.Empty)
                    {
                        VSeries = tmpVoucherSeries;
                    }
                    else
                    {
                        VSeries = "NTS";
                    }
                }
            }
            txtVSeries.Text = VSeries;
            LUEVSeries.Text = VSeries;
        }
        private void memoRemarks_Leave(object sender, EventArgs e)
        {
        }
        bool checkMaster;
        /// <summary>
        /// Ctrl+N in the branch lookup opens the new-master dialog for the lookup's Tag, then
        /// reloads the lookups with the current selections kept.
        /// </summary>
        private void LUEBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        private void LUECurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        /// <summary>
        /// Wired to the notices lookup: Ctrl+N there adds a master entry for its Tag in the same
        /// way.
        /// </summary>
        private void LUEExecutive_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        private void FrmJournal_Shown(object sender, EventArgs e)
        {
            foreach (Control c in lstC)
            {
                if (c.Enabled && c.Visible)
                {
                    c.Focus();
                    return;
                }
            }
        }
        private void LUEDiv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        private void LUEDep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }
        private void LUEProject_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUEPC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void LUECC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.N | Keys.Control))
            {
                FrmNewMaster newMaster = new FrmNewMaster(Convert.ToString(((LookUpEdit)sender).Tag));
                newMaster.ShowDialog();
                RefreshInfo();
            }
        }

        private void btnImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable objImportTable = EXcel2Method();
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            if (objImportTable != null && objImportTable.Rows.Count > 0)
            {
                 dt = (DataTable)gridJournal.DataSource;
                if (dt.Rows.Count > 0)
                {
                    dt.Rows.Clear();
                }

                for (int i = 0; i < objImportTable.Rows.Count; i++)
                {
                    DataRow _dr = dt.NewRow();

                    dt.Rows.Add(_dr);
                }
                gridJournal.DataSource = dt;
                for (int i = 0; i < objImportTable.Rows.Count; i++)
                {
                    int _dr = FrmMainForm.lstMDEnt.Find(item => item.Name == Convert.ToString(objImportTable.Rows[i]["Account Name"]) && item.MasterType == 1001).NodeID;
                    String Acct;
                    Acct = _dr.ToString();
                    gviewJournal.SetRowCellValue(i, "Acct", Acct);
                    gviewJournal.SetRowCellValue(i, "ANO", objImportTable.Rows[i]["Account No"]);
                    string _FC =  objTC.GetCustomerNames(Convert.ToString(gviewJournal.GetRowCellValue(i, "ANO")), dateEdit.DateTime.Date);
                    gviewJournal.SetRowCellValue(i, "FC", _FC);
                    gviewJournal.SetRowCellValue(i, "dbit", objImportTable.Rows[i]["Debit"]);
                    gviewJournal.SetRowCellValue(i, "crdt", objImportTable.Rows[i]["Credit"]);
                }
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }

        private DataTable EXcel2Method()
        {
            String HDR = "Yes";
            String IMEX = "0";
            String ConStrXL = String.Empty;

            OpenFileDialog file = new OpenFileDialog();
            file.ShowDialog();
            ConStrXL = file.FileName;


            if (!File.Exists(ConStrXL))
            {
                MessageBox.Show("File not found");
                return null;
            }
         
            else
            {
                String connectionString = String.Empty;


                if (ConStrXL.Substring(ConStrXL.LastIndexOf('.')).ToLower() == ".xlsx")
                {
                    connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + ConStrXL + ";Extended Properties=\"Excel 12.0;HDR=" + HDR +
                                   ";IMEX=" + IMEX + "\"";
                }
                else
                {
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ConStrXL + ";Extended Properties=\"Excel 8.0;HDR=" + HDR +
                               ";IMEX=" + IMEX + "\"";
                }

                var adapter = new System.Data.OleDb.OleDbDataAdapter("select * from [Sheet$]", connectionString);
         
                var ds = new DataSet();

                string strname = "excelData";

                adapter.Fill(ds, strname);

                DataTable data = ds.Tables[strname];

                return data;
            }

            
        }
        /// <summary>
        /// Date edits made while a stored voucher is shown are not flagged for checking.
        /// </summary>
        private void dateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (check != true)
            {
                IsDateChange = true;
            }
        }
        /// <summary>
        /// On leave, a changed date must fall inside the login's financial year and not be locked
        /// for this role and transaction type. Each failure resets the date through
        /// FinancialYearDateValidation and puts focus back on it. Exceptions are caught and
        /// ignored.
        /// </summary>
        private void dateEdit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (check != true)
                {
                    if (IsDateChange == true)
                    {
                        if (dateEdit.DateTime.Date < FrmLogin.StartDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        if (dateEdit.DateTime.Date > FrmLogin.EndDate.Date)
                        {
                            XtraMessageBox.Show("Please Enter Valid Date", TransType);
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        if (!objTC.GetDateLock(dateEdit.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                        {
                            objFC.FinancialYearDateValidation(dateEdit);
                            dateEdit.Focus();
                            return;
                        }
                        IsDateChange = false;
                    }
                }
            }
            catch (Exception ex)
            { string msg = ex.Message.ToString(); }
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Steps to the previous voucher. When a stored voucher is shown, it goes from the number
        /// in the box; otherwise it starts from lblMVno. Viewing 5 loads 4 through
        /// txtVNumber_Leave, while at 1 the target would be 0, so a message is shown instead. Text
        /// that does not convert is caught and ignored.
        /// </summary>
        private void pedBackward_Click(object sender, EventArgs e)
        {
            try
            {
                int count = 0;
                if (IsUpdate == true)
                {
                    if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                    {
                        count = Convert.ToInt32(txtVNumber.Text) - 1;
                        if (count > 0)
                        {
                            txtVNumber.Text = count.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = count.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
                else
                {
                    if (lblMVno.Text != null && lblMVno.Text != string.Empty && Convert.ToInt64(lblMVno.Text) != 0)
                    {
                        count = Convert.ToInt32(lblMVno.Text) - 1;
                        if (count > 0)
                        {
                            txtVNumber.Text = count.ToString("0");
                            lblDisplayVNO.Visible = true;
                            lblDisplayVNO.Text = count.ToString("0");
                            txtVNumber_Leave(txtVNumber, e);
                        }
                        else
                        {
                            XtraMessageBox.Show("This is frist Record");
                            return;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Returns 0 when the lookup fails; pedForward then treats every step as past the last
        /// record.
        /// </summary>
        public int GetMaxVnumber()
        {
            try
            {
                return objTC.GetMaxNumberDetails(TransType, VSeries);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Steps to the next voucher only while a stored voucher is shown. With a maximum of 57,
        /// viewing 56 loads 57, and viewing 57 shows the last-record message.
        /// </summary>
        private void pedForward_Click(object sender, EventArgs e)
        {
            if (IsUpdate == true)
            {
                int count = 0, maxvno = 0;
                maxvno = GetMaxVnumber();
                if (txtVNumber.Text != null && txtVNumber.Text != string.Empty && Convert.ToInt64(txtVNumber.Text) != 0)
                {
                    count = Convert.ToInt32(txtVNumber.Text) + 1;
                    if (count > maxvno)
                    {
                        XtraMessageBox.Show("This is Last Record");
                        return;
                    }
                    else
                    {
                        txtVNumber.Text = count.ToString("0");
                        lblDisplayVNO.Visible = true;
                        lblDisplayVNO.Text = count.ToString("0");
                        txtVNumber_Leave(txtVNumber, e);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Set when the loan type changes outside view mode; Load and Clear reset it to false.
        /// </summary>
        bool ISAccountTypeChange = false;
        private void lueAccountType_EditValueChanged(object sender, EventArgs e)
        {
            if (check != true)
            {
                ISAccountTypeChange = true;
            }
        }

        private void lueAccountType_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Gives the editor a numeric mask with zero decimal places that is also used for display,
        /// so 1234 shows as 1,234 under a culture that groups with commas, and an empty value shows
        /// "0".
        /// </summary>
        public void GetUserSetDecimalRoundOffValue(TextEdit text)
        {
            text.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.DisplayFormat.FormatString = "N" + 0;
            text.Properties.NullText = "0";
            text.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.Mask.EditMask = "N" + 0;
            text.Properties.Mask.MaskType = MaskType.Numeric;
            text.Properties.Mask.UseMaskAsDisplayFormat = true;
        }

        private void txtTenure_KeyPress(object sender, KeyPressEventArgs e)
        {

            // The age-days box accepts only digits, Backspace and the period; every other key is
            // dropped before the numeric mask sees it.
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '\b' || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }
    }
}
