/*
 * Sets up and runs two editable grids on a multiple-loan receipt form: a deposits grid and a loan
 * receipts grid. CreateDepositeGrid first defines the deposit columns in a list and adds them to
 * the view. It then wires the event handlers and calls RetrieDepositsGridColumns, which builds and
 * binds a DataTable from those same field names, and loads the lookup data last. New deposit rows
 * get placeholder values and a GUID row id, and opening the account-number editor reloads its list
 * for the member number in that row. The receipts grid is set up the same way, and
 * VerifyRepeatedAccount clears an account that is already chosen on another receipts row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using BRAROLIO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        bool IsUpdate = false;
        int VNumber = -1;
        bool check = true;
        bool IsClearData = false;
        bool IsDelete = false;
        object strGridName;
        string cellOldValue = "";
        string currentEditColumnName = "";
        int ScrollNumber;
        bool CheckTab;
        DataTable dtT;
        MyGridControl gridCR;
        MyGridView gviewCR;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem Details;
        private DevExpress.XtraBars.BarButtonItem bbtnShowPendingScrolls;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brSegments;
        private DevExpress.XtraBars.BarButtonItem brComments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbDetails;
        private DevExpress.XtraGrid.GridControl gridMultipleLoanReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMultipleLoanReceipts;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraTab.XtraTabPage tbReceipts;
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraTab.XtraTabPage tbDeposits;
        private DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraBars.BarButtonItem brImportDeposits;
        private DevExpress.XtraBars.BarButtonItem brDownloadImportDeposits;
        private DevExpress.XtraGrid.GridControl GCDeposits;
        private DevExpress.XtraGrid.Views.Grid.GridView GVDeposits;
        private DevExpress.XtraTab.XtraTabPage xtpOthers;
        private DevExpress.XtraGrid.GridControl GCAdditionalAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalAccounts;
        private DevExpress.XtraBars.BarButtonItem brOthers;
        private DevExpress.XtraTab.XtraTabPage tpShareDetails;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LookUpEdit lueVillage;
        private DevExpress.XtraEditors.LabelControl lblVillage;
        private System.Windows.Forms.CheckBox chkFillData;
        private DevExpress.XtraEditors.LabelControl lblFillData;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        #endregion

        int AllowMVSeries = 0;

        #region Load Functions

        public LabelControl LblName { get; private set; }
        #endregion

        #region Add New
        DataTable dt;
        bool IsDateChange = false;
        #endregion

        #region Deposits Grid
        private void CreateDepositeGrid()
        {
            // The list is recreated here, and its order sets both the on-screen column order and
            // the order of the DataColumns that RetrieDepositsGridColumns builds from it.
            objDepositsCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            #region Accounts
            DMemberNo.Caption = "Member No";
            DMemberNo.Name = "Member No";
            DMemberNo.FieldName = "MNO";
            DMemberNo.ColumnEdit = repDMemberNo;
            DMemberNo.Visible = true;
            DMemberNo.Width = 160;

            Daccountno.Caption = "Account No";
            Daccountno.Name = "Account No";
            Daccountno.FieldName = "ANO";
            Daccountno.ColumnEdit = repDaccountno;
            Daccountno.Visible = true;
            Daccountno.Width = 160;

            DAccountTypeCol.Caption = "Account Type";
            DAccountTypeCol.Name = "Account Type";
            DAccountTypeCol.FieldName = "AT";
            // A non-empty Tag is what lets Ctrl+N in GCDeposits_ProcessGridKey open FrmNewMaster
            // for this column. It is the only deposits column given one, and the same value is
            // also set on its repository item.
            DAccountTypeCol.Tag = 100001;
            RepDAccountTypeCol.Tag = 100001;
            DAccountTypeCol.ColumnEdit = RepDAccountTypeCol;
            DAccountTypeCol.Visible = true;
            // Account type and member name are display-only lookups, so the user cannot type into
            // them, and new rows start them at "-1".
            RepDAccountTypeCol.ReadOnly = true;
            DAccountTypeCol.Width = 160;

            DMemberNameCol.Caption = "Member Name*";
            DMemberNameCol.Name = "Member Name*";
            DMemberNameCol.FieldName = "MN";       
            DMemberNameCol.ColumnEdit = RepDMemberNameCol;
            DMemberNameCol.Visible = true;
            RepDMemberNameCol.ReadOnly = true;
            DMemberNameCol.Width = 160;

            Damount.Caption = "Amount*";
            Damount.Name = "Amount*";
            Damount.FieldName = "Amt";
            Damount.ColumnEdit = repDamount;
            Damount.Visible = true;
       

            Drowid.Caption = "RowId";
            Drowid.FieldName = "RowId";
            Drowid.ColumnEdit = repDrowid;
            // The hidden column holds the GUID that GVDeposits_InitNewRow writes into each new
            // row, so every row gets its own id even when all visible values match.
            Drowid.Visible = false;
            Drowid.ToolTip = "1";
            objDepositsCol.Add(DMemberNo);
            objDepositsCol.Add(Daccountno);
            objDepositsCol.Add(DAccountTypeCol);
            objDepositsCol.Add(DMemberNameCol);
            objDepositsCol.Add(Damount);   
            objDepositsCol.Add(Drowid);
            #endregion

            GCDeposits.Visible = true;

            GVDeposits.OptionsView.ShowFooter = true;
            // With auto width off, columns keep their set widths and the grid scrolls sideways
            // instead of squeezing them to fit.
            GVDeposits.OptionsView.ColumnAutoWidth = false;
            GVDeposits.OptionsBehavior.ImmediateUpdateRowPosition = false;
            GVDeposits.OptionsFilter.AllowFilterEditor = false;
            // This shows the blank new-item row below the data; typing into it raises InitNewRow,
            // which fills in the default values.
            GVDeposits.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            GVDeposits.OptionsBehavior.ReadOnly = false;
            GVDeposits.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            GVDeposits.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            GVDeposits.OptionsCustomization.AllowColumnMoving = false;
            GVDeposits.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10F);
            GVDeposits.Appearance.Row.Font = new System.Drawing.Font("Palatino Linotype", 10F);
            // The columns must be in the view before RetrieDepositsGridColumns runs, because it
            // looks up the Amt column by field name to attach the footer sum.
            GVDeposits.Columns.AddRange(objDepositsCol.ToArray());
            GCDeposits.ProcessGridKey += new KeyEventHandler(GCDeposits_ProcessGridKey);
            GVDeposits.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GVDeposits_CustomDrawRowIndicator);
            GVDeposits.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GVDeposits_InvalidRowException);
            GVDeposits.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GVDeposits_RowCellDefaultAlignment);
            GVDeposits.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GVDeposits_InitNewRow);
            GVDeposits.CellValueChanged    += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(GVDeposits_CellValueChanged);
            GVDeposits.ShowingEditor += new System.ComponentModel.CancelEventHandler(GVDeposits_ShowingEditor);
            GVDeposits.ShownEditor += new EventHandler(GVDeposits_ShownEditor);
            GVDeposits.BestFitColumns();
            GCDeposits.Visible = true;
            GVDeposits.IndicatorWidth = 40;
            // This builds and binds the backing table from objDepositsCol, so it has to come after
            // that list is filled above.
            RetrieDepositsGridColumns();
            objTC.LoadActiveMumberNumbers(repDMemberNo);
            // The account-number lookup is loaded here with "-1" as its last argument. The list
            // the user actually picks from is reloaded per row in GVDeposits_ShownEditor.
            objTC.LoadAccountNos(repDaccountno, false, true, "-1");        
            // The numbers 1302 and 1001 choose which master list fills each lookup; 1001 is also
            // used for the receipts grid's account lookup.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepDMemberNameCol, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepDAccountTypeCol, TransType);
            objTC.SetGridFont(GVDeposits, new Font("Palatino Linotype", 11));
        }

        private void RetrieDepositsGridColumns()
        {
            // The table's columns are built from the FieldName of each grid column, so grid and
            // table always share names. The DataColumns default to string, except Amt, which is
            // typed as decimal so it can be summed.
            dttD = new DataTable("Deposits");
            for (int i = 0; i < objDepositsCol.Count; i++)
            {
                DataColumn itemColumn = new DataColumn();
                itemColumn.ColumnName = objDepositsCol[i].FieldName;
                if (itemColumn.ColumnName == "Amt") { itemColumn.DataType = typeof(decimal); }
                dttD.Columns.Add(itemColumn);
            }
            GCDeposits.DataSource = dttD;
            // The footer shows the column total with two decimals: rows of 100 and 250.5 show
            // 350.50. It relies on ShowFooter set in CreateDepositeGrid and on Amt being typed as
            // decimal.
            this.GVDeposits.Columns["Amt"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amt", "{0:n2}");
        }

        /// <summary>
        /// Rebuilds the lookup's columns from its current data source, then hides Id so only the
        /// other fields appear in the dropdown. The data source is expected to have an Id field.
        /// </summary>
        public void HideTypeColumns(RepositoryItemLookUpEdit lueMaster)
        {
            lueMaster.PopulateColumns();
            lueMaster.ForceInitialize();
            lueMaster.Columns["Id"].Visible = false;
        }

        /// <summary>
        /// Works like the repository overload but on a live editor; GVDeposits_ShownEditor calls it
        /// on the grid's active in-place LookUpEdit right after reloading that editor.
        /// </summary>
        public void HideTypeColumns(LookUpEdit lueMaster)
        {
            lueMaster.Properties.PopulateColumns();
            lueMaster.Properties.ForceInitialize();
            lueMaster.Properties.Columns["Id"].Visible = false;
        }      

        //Hot Keys

        private void GCDeposits_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Nothing is handled while IsDelete is set, so every key falls through to the grid's
            // default handling.
            if (!IsDelete)
            {
                // The focused view is used rather than GVDeposits itself, so the keys act on
                // whichever view of GCDeposits has focus.
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    view.DeleteSelectedRows();
                    // Marking the key as handled stops the grid from also processing Delete after
                    // the selected rows are removed.
                    e.Handled = true;
                }
                // Ctrl+N opens FrmNewMaster only on a column whose Tag is set. In this grid that
                // is the account-type column, whose tag 100001 is passed on as a string.
                if (e.KeyData == (Keys.Control | Keys.N)
                    && view.FocusedColumn.Tag != null
                    && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                {
                    // The handler is detached while the modal dialog is open and reattached after
                    // it closes, so key presses reaching the grid in that time are not handled
                    // again.
                    GCDeposits.ProcessGridKey -= new KeyEventHandler(GCDeposits_ProcessGridKey);
                    newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                    newMst.ShowDialog();
                    e.Handled = true;
                    GCDeposits.ProcessGridKey += new KeyEventHandler(GCDeposits_ProcessGridKey);
                }
            }
        }

        // add sno in gridview  
        private void GVDeposits_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handle 0 shows 1 in the indicator, handle 1 shows 2, and so on. Negative
            // handles, such as the new-item row, keep the default indicator.
            if (e.RowHandle >= 0) { e.Info.DisplayText = (e.RowHandle + 1).ToString(); }
        }

        private void GVDeposits_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's built-in error dialog when a row fails validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void GVDeposits_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if (e.Column.FieldName == "Amt")
            {
                // Amounts are right-aligned; every other column keeps its default alignment.
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        private void GVDeposits_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView mainView = sender as GridView;

            // "-1" is the value GVDeposits_ShownEditor falls back to when the member number is
            // empty, so the account, type and name lookups start with no real choice.
            mainView.SetRowCellValue(e.RowHandle, mainView.Columns["ANO"], "-1");
            mainView.SetRowCellValue(e.RowHandle, mainView.Columns["AT"], "-1");
            mainView.SetRowCellValue(e.RowHandle, mainView.Columns["MN"], "-1");
            // The amount starts at 0, so the decimal column holds a number from the moment the row
            // exists.
            mainView.SetRowCellValue(e.RowHandle, mainView.Columns["Amt"], 0);
            // Each new row gets a fresh GUID string as its RowId.
            mainView.SetRowCellValue(e.RowHandle, mainView.Columns["RowId"], string.Concat(Guid.NewGuid().ToString()));
        }

        /// <summary>
        /// Before an editor opens on any of the five visible columns, the current row's pending
        /// edits are committed to the bound table. The hidden RowId column is the only one not
        /// listed.
        /// </summary>
        private void GVDeposits_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (GVDeposits.FocusedColumn.FieldName == "AT")
            {
                GVDeposits.UpdateCurrentRow();
            }

            if (GVDeposits.FocusedColumn.FieldName == "MN")
            {
                GVDeposits.UpdateCurrentRow();
            }

            if (GVDeposits.FocusedColumn.FieldName == "ANO")
            {
                GVDeposits.UpdateCurrentRow();
            }

            if (GVDeposits.FocusedColumn.FieldName == "MNO")
            {
                GVDeposits.UpdateCurrentRow();
            }
            if (GVDeposits.FocusedColumn.FieldName == "Amt")
            {
                GVDeposits.UpdateCurrentRow();
            }
        }

        private void GVDeposits_ShownEditor(object sender, EventArgs e)
        {
            GridView mainView = sender as GridView;   
            // Only the account-number editor is reloaded, and it is reloaded every time it opens,
            // so its list always follows the member number currently in the same row.
            if (mainView.FocusedColumn.FieldName == "ANO")
            {
                if (mainView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                {
                    DevExpress.XtraEditors.LookUpEdit Memberlue = (DevExpress.XtraEditors.LookUpEdit)mainView.ActiveEditor;

                    if (Memberlue != null)
                    {
                        // A null or DBNull member number falls back to "-1". For example, a row
                        // whose MNO is 25 loads the accounts for "25".
                        string MnMum = mainView.GetFocusedRowCellValue("MNO") != null && mainView.GetFocusedRowCellValue("MNO") != DBNull.Value ? mainView.GetFocusedRowCellValue("MNO").ToString() : "-1";
                        objTC.LoadAccountNoByMembeNo(Memberlue, MnMum);
                        // The columns are rebuilt and Id is hidden again after every reload, since
                        // the dropdown now shows the newly loaded data.
                        HideTypeColumns(Memberlue);
                    }
                }
            }
        }
        #endregion

        #region  Multiple Loan Receipts Grid

        DataTable dtAA;

        /// <summary>
        /// Sets up the receipts grid in the same way as CreateDepositeGrid, but it appends to
        /// objRecCol without recreating the list and places gridReceipts on the tbReceipts page.
        /// </summary>
        private void CreateLoanReceiptsGrid()
        {
            #region Accounts
            accountno.Caption = "Account No";
            accountno.Name = "Account No";
            accountno.FieldName = "AccNo";
            accountno.ColumnEdit = repaccountno;
            accountno.Visible = true;
            accountno.Width = 170;

            account.Caption = "Account*";
            account.Name = "Account*";
            account.FieldName = "Acc";
            account.ColumnEdit = repaccount;
            // Like the deposits account-type column, the account column carries tag 100001 on both
            // the column and its repository item.
            account.Tag = 100001;
            repaccount.Tag = 100001;
            repaccount.Name = "Acc";
            account.Visible = true;
            account.Width = 190;

            amount.Caption = "Amount";
            amount.Name = "Amount";
            amount.FieldName = "Amt";
            amount.ColumnEdit = repamount;
            amount.Visible = true;

            instrumentno.Caption = "Instrument No";
            instrumentno.Name = "Instrument No";
            instrumentno.FieldName = "INO";
            instrumentno.Visible = true;
            instrumentno.ColumnEdit = repinstrumentno;

            instrumentdate.Caption = "Instrument Date";
            instrumentdate.Name = "Instrument Date";
            instrumentdate.FieldName = "IND";
            instrumentdate.Visible = true;
            instrumentdate.ColumnEdit = repinstrumentdate;

            instrumentdetails.Caption = "Instrument Details";
            instrumentdetails.Name = "Instrument Details";
            instrumentdetails.FieldName = "INDe";
            instrumentdetails.ColumnEdit = repinstrumentdetails;
            instrumentdetails.Visible = true;

            rowid.Caption = "RowId";
            rowid.FieldName = "RowId";
            rowid.ColumnEdit = reprowid;
            rowid.Visible = false;
            rowid.ToolTip = "1";
            // The account column is added first, so it comes before the account number both on
            // screen and in the column list.
            objRecCol.Add(account);
            objRecCol.Add(accountno);
            objRecCol.Add(amount);
            objRecCol.Add(instrumentno);
            objRecCol.Add(instrumentdate);
            objRecCol.Add(instrumentdetails);
            objRecCol.Add(rowid);
            #endregion

            // The account lookup uses master list 1001 under the name "Accounts", the same list
            // number as the deposits account-type lookup.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, repaccount, "Accounts");
            objTC.LoadAccountDetailsGridWithMemberNo(repaccountno);
            gridReceipts.ProcessGridKey += new KeyEventHandler(GridReceipts_ProcessGridKey);
            gViewReceipts.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(GViewReceipts_CustomDrawRowIndicator);
            gViewReceipts.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GViewReceipts_InvalidRowException);
            gViewReceipts.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(GViewReceipts_RowCellDefaultAlignment);
            gViewReceipts.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(GViewReceipts_InitNewRow);
            tbReceipts.Controls.Add(gridReceipts);
            // As in the deposits grid, the columns are added before RetriveLoanReceiptsGridColumns
            // runs at the end of this method.
            gViewReceipts.Columns.AddRange(objRecCol.ToArray());
            gViewReceipts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvpayment_CellValueChanged);
            gViewReceipts.OptionsView.ShowGroupPanel = false;

            gViewReceipts.ShowingEditor += new System.ComponentModel.CancelEventHandler(GViewReceipts_ShowingEditor);        
            gViewReceipts.ShownEditor += new EventHandler(gViewReceipts_ShownEditor);
            gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            gViewReceipts.OptionsView.ShowFooter = true;
            gViewReceipts.OptionsView.ColumnAutoWidth = false;
            gViewReceipts.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10F);
            gViewReceipts.Appearance.Row.Font = new System.Drawing.Font("Palatino Linotype", 10F);
            gViewReceipts.BestFitColumns();
            gridReceipts.Visible = true;
            gViewReceipts.IndicatorWidth = 35;
            RetriveLoanReceiptsGridColumns();
            objTC.SetGridFont(gViewReceipts, new Font("Palatino Linotype", 11));
        }
        #endregion

        #region verify the Repeated Accounts 
        /// <summary>
        /// K is the row handle whose Acc value was just set, and its value is compared as a string
        /// with every other row. Rows whose Acc is null, "-1" or empty never count as a match. On
        /// the first match the user is told to choose a different account, row K is reset to "-1"
        /// and the scan stops. Example: with Acc values "A", "B", "A" and K = 2, row 0 matches, so
        /// row 2 becomes "-1".
        /// </summary>
        public void VerifyRepeatedAccount(int K)
        {
            // With no data rows there is nothing to compare, so nothing happens.
            if (gViewReceipts.DataRowCount > 0)
            {
                for (int i = 0; i <= gViewReceipts.DataRowCount; i++)
                {
                    if (K != i)
                    {
                        // Because rows holding "-1" are skipped, resetting row K to "-1" can never
                        // itself count as a duplicate of another cleared row.
                        if (gViewReceipts.GetRowCellValue(i, "Acc") != null && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) != "-1" && Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) != string.Empty && (Convert.ToString(gViewReceipts.GetRowCellValue(i, "Acc")) == Convert.ToString(gViewReceipts.GetRowCellValue(K, "Acc"))))
                        {
                            XtraMessageBox.Show("Please Select diffrent Account");
                            gViewReceipts.SetRowCellValue(K, "Acc", "-1");
                            // Only the first duplicate is reported, so the message appears once
                            // even if several rows hold the same account.
                            break;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
