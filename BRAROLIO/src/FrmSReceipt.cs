/*
 * Builds and runs the entry grid of a receipt and payment voucher form. The constructor stores the
 * transaction type, loads the form data and builds a grid of account, customer, amount, instrument
 * and narration columns. It then fills the branch, cash-account and mode lookups and sets the
 * dates to today. The grid's lookup editors are filled from tables in dsDbData picked by position,
 * and the transaction type decides which account table feeds the Account column. A grid key
 * handler provides shortcuts that delete rows, create masters or sub-ledger accounts and then
 * reload the account lists, or open a ledger report for the focused row. The editing handlers
 * store the edited column and its old value in shared fields and force the account editor onto the
 * AI column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraTab;
using TestWebApi;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

using BRAROLIO;

using Entities;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    /// <summary>
    /// Presentation Logic: CashReceipt and CashPayments Order Entry
    /// </summary>
    /// <remarks></remarks>
    public partial class FrmSReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Account lookup editor shared by the AI column and the per-cell editor override. Its list
        /// is filled from a dsDbData table chosen by TransType, and is refilled from
        /// FrmMainForm.lstMDEnt after a master is created with Ctrl+N.
        /// </summary>
        RepositoryItemLookUpEdit repAccCol = new RepositoryItemLookUpEdit();
        int AllowMVSeries = 0;
        string ContextMemuClickedValue = string.Empty;
        bool IsDateChange;
        /// <summary>
        /// While true, gridCR_ProcessGridKey ignores every shortcut, Shift+Delete included.
        /// </summary>
        bool IsDelete = false;
        bool IsEdit;
        bool IsUpdate = false;
        string TransId = string.Empty;
        /// <summary>
        /// Transaction type code passed to the constructor. It is compared as a string against
        /// fixed codes to pick account tables and captions, and is passed on to the lookup loaders.
        /// </summary>
        string TransType = string.Empty;
        string VSeries = string.Empty;
        /// <summary>
        /// Cell value as it stood when its editor was requested, set in
        /// GviewCR_CustomRowCellEditForEditing. It is null when that value is not a string.
        /// </summary>
        string cellOldValue;
        bool check = false;
        /// <summary>
        /// Field name of the column whose editor was last requested, set together with
        /// cellOldValue.
        /// </summary>
        string currentEditColumnName;
        /// <summary>
        /// Lookup tables read by position: table 9 by the constructor, and tables 10, 12, 15, 16
        /// and 17 by the grid build. Those tables must exist before CreateGridCashReceiptsCols
        /// runs.
        /// </summary>
        DataSet dsDbData = new DataSet();
        System.Data.DataTable dtReceivedDenomination;
        System.Data.DataTable dtReturnDenomination;
        /// <summary>
        /// Grid created at runtime in CreateGridCashReceiptsCols and docked to fill tbREcPay.
        /// </summary>
        MyGridControl gridCR;
        List<Control> lstC = new List<Control>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<LabelControl> lstl = new List<LabelControl>();
        /// <summary>
        /// Master-creation form, replaced by a new instance each time Ctrl+N is pressed on a tagged
        /// column.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        C10001_AccountLimitDetailsEntity objC10001_AccountLimitDetailsEntity;
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        CommonController objCMC = new CommonController();
        /// <summary>
        /// Grid columns in display order. The list is rebuilt in CreateGridCashReceiptsCols and
        /// handed to gviewCR in one AddRange call, so its order is the grid's column order.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        PrintDetailsController objPD = new PrintDetailsController();
        TransactionController objTC = new TransactionController();
        TransController objTCS = new TransController();
        UsersController objUC = new UsersController();
        FrmRename ren = new FrmRename();
        RepositoryItemCustomSearchLookUpEditEdit repAccNoCol = new RepositoryItemCustomSearchLookUpEditEdit();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        bool IsScrollEntry = false, IsScrollPassed = false;
        DevExpress.XtraGrid.Columns.GridColumn AccCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AccDetailsCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AccNoCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AccountBranchCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AmtCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn BalCol = new DevExpress.XtraGrid.Columns.GridColumn();
        System.Windows.Forms.ContextMenu CMGILedgerReport = new System.Windows.Forms.ContextMenu();
        DevExpress.XtraGrid.Columns.GridColumn CustCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn InstalDateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn InstalDetailsCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn InstalNoCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraEditors.LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraGrid.Columns.GridColumn Narrcol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn TTransIdcol = new DevExpress.XtraGrid.Columns.GridColumn();
        System.Windows.Forms.ContextMenu cmCreateMasters = new System.Windows.Forms.ContextMenu();
        System.Windows.Forms.ContextMenu contextMenu = new System.Windows.Forms.ContextMenu();
        DevExpress.XtraEditors.LookUpEdit objLUE = new DevExpress.XtraEditors.LookUpEdit();
        System.Windows.Forms.ContextMenu renameContMenu = new System.Windows.Forms.ContextMenu();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccDetailsCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccountBranchCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAmtCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repBalCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCustCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDenominateCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInstalCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInstalDateCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInstalDetailsCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repNarrcol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTTransIdcol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraGrid.Columns.GridColumn rowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn shrtNamecol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repshrtcol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        /// <summary>
        /// The steps run in a fixed order. VSeries and the form data come first. The grid is built
        /// next because it reads dsDbData by table index. The header lookups, formats and dates
        /// follow.
        /// </summary>
        public FrmSReceipt(string _TransType)
        {
            InitializeComponent();
            TransType = _TransType;
            VSeries = DefaultVSeries();
            LoadFormData();
            // Runs after LoadFormData because the grid build pulls tables 10, 12, 15 and either 16
            // or 17 out of dsDbData by index, so those tables must already be present here.
            CreateGridCashReceiptsCols();
            // The branch header lookup is filled from table 9 with code 1002, the same code used
            // later for the branch repository item in the grid.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, lueBranch, TransType);
            objCMC.HideMasterLookUpEditColumns(lueBranch);
            LoadCashAccounts();
            objTC.LoadPayment(luePaymentMode);
            objTC.Loadcashmode(lueCashMode);
            objTC.LoadTransfer(lueTransferType);
            // Example: when IsReceipt() returns true the payment mode is set to "1", otherwise to
            // "2". The cash mode follows IsCash() the same way.
            luePaymentMode.EditValue = IsReceipt() ? "1" : "2";
            lueCashMode.EditValue = IsCash() ? "1" : "2";
            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormat(dateEdit1);
            objTC.GetUserDateFormat(deLedgerDate);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repAmtCol);
            // All three date editors start at today's date with no time part, after the user's
            // date format has been applied to them.
            dateEdit.DateTime = DateTime.Today;
            dateEdit1.DateTime = DateTime.Today;
            deLedgerDate.DateTime = DateTime.Today;
            // Both denomination tables start empty, with no columns.
            dtReceivedDenomination = new DataTable();
            dtReturnDenomination = new DataTable();
            check = false;
        }

        /// <summary>
        /// Wraps any non-empty display filter text in double quotes, so Cash becomes "Cash". Empty
        /// text is left as it is, so no bare pair of quotes is shown.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }

        /// <summary>
        /// Grid Creation
        /// </summary>
        #region GridCreation

        private void CreateGridCashReceiptsCols()
        {
            // Builds the grid from scratch. Each column gets a caption, Name, FieldName and
            // editor, and the columns are gathered in objCol in display order. The view is then
            // created and given the columns, the handlers are attached, and the repository lookups
            // are finally filled from dsDbData.
            gridCR = new MyGridControl();
            gridCR.Name = "Cash Receipts";
            gridCR.Dock = DockStyle.Fill;
            // objCol is replaced here, so columns from an earlier call are not carried over.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            #region ""ShortName""
            shrtNamecol.Caption = "Short Name";
            shrtNamecol.Name = "Short Name";
            shrtNamecol.FieldName = "SN";



            shrtNamecol.ColumnEdit = this.repshrtcol;
            shrtNamecol.Visible = true;

            shrtNamecol.ToolTip = "2";
            #endregion

            #region "Account Code"
            AccCol.Caption = "Account*";
            AccCol.Name = "Account*";
            // The Ctrl+N, Ctrl+M and Ctrl+L shortcuts test for Tag 100001, which is set on both
            // this column and its editor. AccCol is the only column in this grid that gets a Tag.
            AccCol.FieldName = "AI";
            AccCol.Tag = 100001;
            repAccCol.Tag= 100001;
            repAccCol.Name = "AI";
            AccCol.Visible = true;
            AccCol.ColumnEdit = this.repAccCol;
            this.repAccCol.BestFitWidth = 220;

            #endregion
            #region "Account Name"
            AccDetailsCol.Caption = "Account Details";
            AccDetailsCol.Name = "Account Details";
            AccDetailsCol.FieldName = "AD";
            repAccDetailsCol.Name = "AD";


            // Hidden, but its editor is still loaded with the account-number list from table 12
            // further down.
            AccDetailsCol.Visible = false;
            AccDetailsCol.ColumnEdit = this.repAccDetailsCol;
            this.repAccDetailsCol.BestFitWidth = 200;

            #endregion
            #region "Account No"
            AccNoCol.Caption = "Account No";
            AccNoCol.Name = "Account No";
            AccNoCol.FieldName = "ANo";

            AccNoCol.Visible = true;
            AccNoCol.ColumnEdit = this.repAccNoCol;
            AccNoCol.Width = 200;

            #endregion

            #region "Account Branch"
            this.AccountBranchCol.Caption = "Account Branch";
            this.AccountBranchCol.Name = "Account Branch";
            this.AccountBranchCol.FieldName = "AB";

            this.AccountBranchCol.ColumnEdit = this.repAccountBranchCol;
            this.repAccountBranchCol.Name = "Account Branch";
            this.AccountBranchCol.Visible = false;
            this.AccountBranchCol.Width = 120;
            this.repAccountBranchCol.ReadOnly = true;

            // The branch column is shown only when the feature entry with Id 130013 has Status
            // true. Find returns null when no entry has that Id, and reading Status would then
            // throw, so lstFCDEnt must contain that entry.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status)
            {
                this.AccountBranchCol.Visible = true;
            }

            #endregion
            #region "Customer"
            CustCol.Caption = "Customer";
            CustCol.Name = "Customer";
            CustCol.FieldName = "C";

            CustCol.Visible = true;
            CustCol.ColumnEdit = this.repCustCol;
            this.repCustCol.BestFitWidth = 220;

            #endregion
            #region "Amount"
            AmtCol.Caption = "Amount*";
            AmtCol.Name = "Amount*";
            AmtCol.FieldName = "Amt";

            AmtCol.ColumnEdit = this.repAmtCol;
            AmtCol.Visible = true;
            AmtCol.Width = 150;
      
            #endregion
            #region "RowID"
            this.rowidcol.Caption = "RowID";
            this.rowidcol.Name = "RowID";
            this.rowidcol.FieldName = "RowId";

            this.rowidcol.Visible = false;

            this.rowidcol.ToolTip = "1";
            #endregion
            #region "Installment No"
            InstalNoCol.Caption = "InstallmentNo";
            InstalNoCol.Name = "InstallmentNo";
            InstalNoCol.FieldName = "InstalNo";

            InstalNoCol.ColumnEdit = this.repInstalCol;
            InstalNoCol.Visible = true;

            #region "Instrument No"
            // This block sets the same InstalNoCol object again, so it replaces the caption, Name
            // and FieldName set in the block above. The column ends up bound to INo with the
            // caption Instrument No.
            InstalNoCol.Caption = "Instrument No";
            InstalNoCol.Name = "Instrument No";
            InstalNoCol.FieldName = "INo";
            InstalNoCol.ColumnEdit = this.repInstalCol;
            InstalNoCol.Visible = true;

                // For TransType 230009 or 230011, the caption and Name get the same asterisk
                // suffix that the Account and Amount captions carry.
                if (TransType == "230009" || TransType == "230011")
                { InstalNoCol.Caption = "Instrument No*";
                    InstalNoCol.Name = "Instrument No*";
                }
            #endregion
            #region "Installment Date"
            InstalDateCol.Caption = "Instrument Date";
            InstalDateCol.Name = "Instrument Date";
            InstalDateCol.FieldName = "ID";

            InstalDateCol.ColumnEdit = this.repInstalDateCol;
            InstalDateCol.Visible = true;

            #endregion
            #region "Installment Details"
            InstalDetailsCol.Caption = "Instrument Details";
            InstalDetailsCol.Name = "Instrument Details";
            InstalDetailsCol.FieldName = "IDetails";
            InstalDetailsCol.ColumnEdit = this.repInstalDetailsCol;

            InstalDetailsCol.Visible = true;
            #endregion
            #region "Balance"
            BalCol.Caption = "Balance";
            BalCol.Name = "Balance";
            BalCol.FieldName = "Bal";

            BalCol.ColumnEdit = this.repBalCol;
            BalCol.Visible = true;
            BalCol.Width = 150;
            #endregion
            #region "Narration"
            Narrcol.Caption = "Narration";
            Narrcol.Name = "Narration";
            Narrcol.FieldName = "Narr";

            Narrcol.ColumnEdit = this.repNarrcol;
            Narrcol.Visible = true;
            // The editor caps narration input at 50 characters.
            this.repNarrcol.MaxLength = 50;



            #endregion

            #endregion
            #region "TTransId"
            TTransIdcol.Caption = "TTransId";
            TTransIdcol.Name = "TTransId";
            TTransIdcol.FieldName = "TT";

            TTransIdcol.ColumnEdit = this.repTTransIdcol;
            TTransIdcol.Visible = false;

            TTransIdcol.ToolTip = "1";
            #endregion

            // The order of these calls sets the grid's column order. The trailing index comments
            // count from 0, so AccNoCol is at index 3 and AccountBranchCol at index 4.
            this.objCol.Add(this.shrtNamecol);//0
            this.objCol.Add(this.AccCol);//1
            this.objCol.Add(this.AccDetailsCol);//2
            this.objCol.Add(this.AccNoCol);
            this.objCol.Add(this.AccountBranchCol);
            this.objCol.Add(CustCol);//5
            this.objCol.Add(this.AmtCol);//6
          
            this.objCol.Add(this.InstalNoCol);//7  
            this.objCol.Add(this.InstalDateCol);
            this.objCol.Add(this.InstalDetailsCol);
            this.objCol.Add(this.Narrcol);
            this.objCol.Add(this.BalCol);      //11              
            this.objCol.Add(this.rowidcol);
            this.objCol.Add(this.TTransIdcol);
               
            #region "Master GridColumn Properties"
            tbREcPay.Controls.Add(gridCR);
            this.gviewCR = new MyGridView();
            this.gviewCR.Name = "Cash Receipts";
            gridCR.MainView = gviewCR;
            this.gviewCR.OptionsView.ShowFooter = true;
            this.gridCR.Visible = true;
            this.gviewCR.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gviewCR.OptionsFilter.AllowFilterEditor = false;
            // New rows are entered through a new-item row at the bottom, and rows can be added and
            // deleted directly in the grid.
            this.gviewCR.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gviewCR.OptionsView.ShowGroupPanel = false;
            this.gviewCR.OptionsView.ColumnAutoWidth = false;
            this.gviewCR.OptionsBehavior.ReadOnly = false;
            this.gviewCR.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gviewCR.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            // Sorting and column moving are turned off, so rows stay in entry order and columns
            // stay in objCol order.
            gviewCR.OptionsCustomization.AllowSort = false;
            gviewCR.OptionsCustomization.AllowColumnMoving = false;

            this.gviewCR.Columns.AddRange(this.objCol.ToArray());
            #endregion
            #region "Others"


            // The handlers are attached only after the columns exist. gridCR_ProcessGridKey
            // detaches and re-attaches itself inside its own Ctrl+N branch.
            this.gridCR.ProcessGridKey += new KeyEventHandler(gridCR_ProcessGridKey);
            this.gviewCR.RowCellDefaultAlignment += new RowCellAlignmentEventHandler(this.GviewCR_RowCellDefaultAlignment);
            this.gviewCR.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GviewCR_InitNewRow);
            this.gviewCR.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewCR_CellValueChanged);
            this.gviewCR.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gviewCR_ValidatingEditor);
            this.gviewCR.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gviewCR_CustomDrawRowIndicator);
            this.gviewCR.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gviewCR_InvalidRowException);
            this.gviewCR.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gviewCR_ValidateRow);
            this.gviewCR.ShowingEditor += this.GviewCR_ShowingEditor;
          
         
        
            // RepAmtCol_KeyPress filters amount entry one keystroke at a time.
            this.repAmtCol.KeyPress += RepAmtCol_KeyPress;
            this.gviewCR.CustomRowCellEditForEditing +=this.GviewCR_CustomRowCellEditForEditing;
            this.gviewCR.ShownEditor += GviewCR_ShownEditor;

            Guid.NewGuid().ToString();
            #endregion
            this.gviewCR.IndicatorWidth = 35;
            // The branch list for the read-only Account Branch column comes from table 15.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[15], 1002, repAccountBranchCol, "Branches");
            if (TransType == "230008" || TransType == "230009")//Bank  Receipts(Credit),Payments(Debit)
            {
                objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[17], 1001, repAccCol, TransType);
            }
            // Transaction types 230010 and 230011 take the account list from table 16 instead of
            // table 17. Any other TransType leaves repAccCol unfilled at this point.
            if (TransType == "230010" || TransType == "230011")
            {
                objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[16], 1001, repAccCol, TransType);
            }
            // The customer lookup is filled from table 10 with code 1302.
            objCMC.loadMasterRepositoryItemLookUpEdit(dsDbData.Tables[10], 1302, repCustCol, TransType);
           // The account-number editor and the hidden account-details editor are both filled from
           // the same table 12.
           objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(this.dsDbData.Tables[12], repAccNoCol);
            objCMC.LoadRepositoryItemSearchLookUpEditAllAccountNosGridRecAndPay(this.dsDbData.Tables[12], repAccDetailsCol);
            this.gviewCR.BestFitColumns();
            this.gviewCR.GetShowEditorMode();

            // Clicking the denomination editor opens the denomination details dialog.
            repDenominateCol.Click += RepDenominateCol_Click;

            this.objCMC.SetGridFont(this.gviewCR, new Font("Palatino Linotype", 11));
         
        }

        /// <summary>
        /// Opens FrmDenominateDetails as a modal dialog. The local newMst hides the form's newMst
        /// field, which is left unchanged.
        /// </summary>
        private void RepDenominateCol_Click(object sender, EventArgs e)
        {
            FrmDenominateDetails newMst = new FrmDenominateDetails();
            newMst.ShowDialog();
        }

        #region "grid view events"

        /// <summary>
        /// Turns Tab into Enter by queuing an Enter keystroke with SendKeys. Tab itself is not
        /// marked handled, so both keys are processed.
        /// </summary>
        private void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                SendKeys.Send("{ENTER}");

            }
        }


        /// <summary>
        /// Lets through only digits and control keys such as Backspace and drops every other
        /// character. For example, typing 12A4 leaves 124.
        /// </summary>
        private void RepAccNoCol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Grid shortcuts, all skipped while IsDelete is true. Shift+Delete removes the selected
        /// rows. Ctrl+N and Ctrl+M add a master or a sub-ledger account and refresh the account
        /// lists, and act only on a column with a non-empty Tag, which here means the Account
        /// column. Ctrl+L opens a ledger report for the focused row.
        /// </summary>
        private void gridCR_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                // Requires sender to be a GridControl whose focused view is a GridView. The key
                // checks below read view's focused column.
                GridView view = (sender as GridControl).FocusedView as GridView;

                // Deletes all selected rows at once and marks the key handled, so the grid does
                // not also process the keystroke.
                if (e.KeyData == (Keys.Shift | Keys.Delete))//shift+delete
                {
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }

                //New repository Item with Control+N
                if (e.KeyData == (Keys.Control | Keys.N))
                {
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // Detached while the modal master form is open and re-attached after the
                        // refresh, so this handler is not entered again in the meantime.
                        gridCR.ProcessGridKey -= new KeyEventHandler(gridCR_ProcessGridKey);

                        newMst = new FrmNewMaster((view.FocusedColumn.Tag.ToString()));
                        newMst.ShowDialog();


                        // The shared master list in FrmMainForm is reloaded so that a master just
                        // created is included, and repAccCol is then refilled from it with code
                        // 1001.
                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repAccCol, TransType);
                        try
                        {
                            // Refreshes the open editor as well, but only when the focused column
                            // is Account with Tag 100001 and its active editor is a LookUpEdit.
                            if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "AI" && view.ActiveEditor is LookUpEdit)
                            {
                                // Example: a row whose AI is 42 gives "42", and a null or DBNull
                                // AI gives "-1". The id is passed only when the editor's EditValue
                                // is not null; otherwise "-1" is passed even if the row has an AI.
                                string id = view.GetFocusedRowCellValue("AI") != null && view.GetFocusedRowCellValue("AI") != DBNull.Value ? view.GetFocusedRowCellValue("AI").ToString() : "-1";

                                if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, ((LookUpEdit)view.ActiveEditor), TransType, id);

                                }
                                else
                                {
                                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, ((LookUpEdit)view.ActiveEditor), TransType, "-1");

                                }

                                objTC.HideMasterLookUpEditColumns(((LookUpEdit)view.ActiveEditor));
                            }
                        }
                        catch (Exception ex) { }
                        e.Handled = true;
                        gridCR.ProcessGridKey += new KeyEventHandler(gridCR_ProcessGridKey);
                    }

                }
                // Ctrl+M opens FrmCreateSubLedgerAccount with true as a modal dialog. The lists
                // are reloaded only when its Status is true after the dialog closes.
                if (e.KeyData == (Keys.Control | Keys.M))
                {
                    try
                    {
                        if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                        {
                            if (Convert.ToString(view.FocusedColumn.Tag) == "100001")
                            {
                                FrmCreateSubLedgerAccount frmSubAC = new FrmCreateSubLedgerAccount(true);
                                frmSubAC.ShowDialog();
                                frmSubAC.WindowState = FormWindowState.Normal;
                                if (frmSubAC.Status)
                                {
                                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                                    // RefreshInfo runs after the master list is reloaded, and the
                                    // open Account editor is then refreshed the same way as for
                                    // Ctrl+N.
                                    RefreshInfo();
                                    #region Test Code

                                    try
                                    {
                                        if (view.FocusedColumn.Tag.ToString() == "100001" && view.FocusedColumn.FieldName == "AI" && view.ActiveEditor is LookUpEdit)
                                        {
                                            string id = view.GetFocusedRowCellValue("AI") != null && view.GetFocusedRowCellValue("AI") != DBNull.Value ? view.GetFocusedRowCellValue("AI").ToString() : "-1";

                                            if (((LookUpEdit)view.ActiveEditor).EditValue != null)
                                            {
                                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, ((LookUpEdit)view.ActiveEditor), TransType, id);

                                            }
                                            else
                                            {
                                                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, ((LookUpEdit)view.ActiveEditor), TransType, "-1");

                                            }

                                            objTC.HideMasterLookUpEditColumns(((LookUpEdit)view.ActiveEditor));
                                        }
                                    }
                                    catch (Exception ex) { }
                                    #endregion
                                }
                            }
                        }
                    }
                    catch (Exception Ex) { }
                }
                // A tagged Account column opens the ledger report, and an untagged Account No or
                // Customer column opens the customer ledger report. Either report is placed in the
                // main MDI window and run at once.
                if (e.KeyData == (Keys.Control | Keys.L))//Ledger Report
                {
                 
                        if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        if (Convert.ToString(view.FocusedColumn.Tag) == "100001")
                        {
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("314001", "Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            // The grid's key is turned into display text and back into a key
                            // through the report's first lookup. The account must therefore be in
                            // that lookup's list for the report to select it.
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(view.GetFocusedRowCellValue(view.FocusedColumn)));
                            // The From and To dates both take the voucher date, so the report
                            // covers that single day.
                            FrmMainForm.objFrmReportViewer.dtpfromdate.DateTime = dateEdit.DateTime.Date;
                            FrmMainForm.objFrmReportViewer.dtpTodate.DateTime = dateEdit.DateTime.Date;
                            // The change handler and the View click are called directly, with the
                            // grid's key event args, so the report loads the account and runs
                            // without user action.
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }      
                    }
                    else
                    {
                        // Reached when the focused column has no Tag. For either Account No or
                        // Customer the report is keyed by the row's ANo value, and no dates are
                        // set in this branch.
                        if (view.FocusedColumn.FieldName == "ANo"|| view.FocusedColumn.FieldName == "C")
                        {
                            FrmMainForm.objFrmReportViewer = new FrmReportViewer("332005", "Customer Ledger Report");
                            FrmMainForm.objFrmReportViewer.Text = "Customer Ledger Report";
                            FrmMainForm.objFrmReportViewer.MdiParent = FrmLogin.objFrmMainForm;
                            FrmMainForm.objFrmReportViewer.Show();
                            FrmMainForm.objFrmReportViewer.lstlUE[0].EditValue = FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetKeyValueByDisplayText(FrmMainForm.objFrmReportViewer.lstlUE[0].Properties.GetDisplayText(view.GetRowCellValue(view.FocusedRowHandle, "ANo")));
                            FrmMainForm.objFrmReportViewer.LUEAccountNo_EditValueChanged(FrmMainForm.objFrmReportViewer.lstlUE[0], e);
                            FrmMainForm.objFrmReportViewer.btnView_Click(FrmMainForm.objFrmReportViewer.btnView, e);
                        }
                    }

                }
                

            }
        }

        /// <summary>
        /// Only digits and control keys pass, so no decimal point or minus sign can be typed. For
        /// example, typing 12.5 gives 125.
        /// </summary>
        private void RepAmtCol_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs each time a cell editor is requested. It records the column and the old value in
        /// the shared fields, and for data rows of the AI column it returns repAccCol as the
        /// editor.
        /// </summary>
        private void GviewCR_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
           
            currentEditColumnName = e.Column.FieldName;
            // The as-string cast gives null for cell values that are not strings, such as numbers
            // or DBNull.
            cellOldValue = e.CellValue as string;
            GridView View = sender as GridView;
            // Negative row handles, such as the new-item row's, skip the override and keep the
            // column's own editor.
            if (e.RowHandle >= 0 && View.IsDataRow(e.RowHandle))
            {
                if (View.IsGroupRow(e.RowHandle)) return;
                if (e.Column.FieldName.ToString() == "AI")
                {
                    e.RepositoryItem = repAccCol;
                }
            }
        }
        /// <summary>
        /// Makes the same editor choice for the AI column as GviewCR_CustomRowCellEditForEditing,
        /// but does not record the column or the old value.
        /// </summary>
        private void GviewCR_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0 && View.IsDataRow(e.RowHandle))
            {
                if (View.IsGroupRow(e.RowHandle)) return;
                if (e.Column.FieldName.ToString() == "AI")
                {
                        e.RepositoryItem = repAccCol;
                }
            }
        }
        #endregion
        #endregion
    }
}
