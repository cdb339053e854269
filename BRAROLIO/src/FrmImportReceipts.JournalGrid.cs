/*
 * Sets up the import-receipts form's header lookups and builds, in code, an editable grid of
 * receipt rows on the journal tab, wiring the grid's events to handlers in this part of the class.
 * The constructor loads the branch, executive, cash-account and date controls, then calls
 * CreateJournalEntryCols, which creates the columns and repository editors and loads their lookup
 * lists through the shared TransactionController. While a row is edited,
 * CustomRowCellEditForEditing records which column is being edited, and CellValueChanged reads
 * that record. When the account number cell changes, the CellValueChanged handler fills in the
 * rest of the row. ShowingEditor posts the current row before a new editor opens, and ShownEditor
 * reloads lookup lists for the row in focus.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Security.Cryptography;

using System.Data.OleDb;
using System.Web.Configuration;
using System.Data.SqlClient;
using Entities;
using Microsoft.Win32;
using System.Web;
using System.Web.Routing;
using System.Web.SessionState;

using System.Transactions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


namespace BRAROLIO
{
    public partial class FrmImportReceipts : XtraForm
    {
		  #region Global Declarations

        /// <summary>
        /// TransType is passed to every master lookup loader in this part, so all lookups are built
        /// for the same transaction type; VSeries holds the voucher series text for this form.
        /// </summary>
        string TransId = string.Empty, TransType = "230024";
        string strColumnName = string.Empty; bool IsClearData;
        bool IsDelete; object strGridName; int VNumber;
        string VSeries = "IMR";
		
        /// <summary>
        /// Controller instances are created once per form, and the same objTC instance loads every
        /// lookup and editor format used here.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        List<String> LstAccountIdValues = new List<string>();
        
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<Entities.ComponentRenameDetailEntity> lstComponentRenameEntity = new List<Entities.ComponentRenameDetailEntity>();
        List<Entities.ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<Entities.ComponentHideStatusDetailEntity>();
        List<Entities.ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<Entities.ComponentReadOnlyStatusDetailsEntity>();
        List<Entities.ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<Entities.ComponentRequiredFieldStatusDetailsEntity>();

        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();

        /// <summary>
        /// The grid control and its view are created in CreateJournalEntryCols rather than by the
        /// designer, so they are null until the constructor has called that method.
        /// </summary>
        GridControl gridJournal;
        GridView gviewJournal;       
        /// <summary>
        /// Set by GviewInvoice_CustomRowCellEditForEditing each time an editor is requested;
        /// gviewJournal_CellValueChanged only acts when currentEditColumnName matches the changed
        /// column, so changes made from code in other columns are ignored.
        /// </summary>
        string cellOldValue;
        string currentEditColumnName;
        
        DataTable dt;
        /// <summary>
        /// One GridColumn per grid field; their FieldName keys (D, ANO, C, AT, Amt, RNO, RowId) are
        /// the strings the event handlers below compare against, so renaming a field means changing
        /// every handler too.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn DateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AccountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn CustomerCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn AccountTypeCol = new DevExpress.XtraGrid.Columns.GridColumn();

        DevExpress.XtraGrid.Columns.GridColumn AmountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn rowID = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn ReceiptNo = new DevExpress.XtraGrid.Columns.GridColumn();


        /// <summary>
        /// Repository editors attached to the columns above; the constructor and
        /// CreateJournalEntryCols load their formats and lookup lists before the grid is used.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepDateCol = new RepositoryItemDateEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit RepAccountCol = new RepositoryItemSearchLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepCustomerCol = new RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepAccountTypeCol = new RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ReprowId = new RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepAmountCol = new RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepReceiptNo = new RepositoryItemTextEdit();

        /// <summary>
        /// Ordered list of the columns; its order becomes the grid's column order when added with
        /// AddRange, and column moving is turned off later.
        /// </summary>
        List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

        /// <summary>
        /// While check is true, gviewJournal_CellValueChanged skips the account-number lookup
        /// entirely.
        /// </summary>
        bool check;
        bool IsUpdate;
	
        int AllowMVSeries;

        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();

        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();


        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();

        List<LabelControl> lstSumL = new List<LabelControl>();
        List<Control> lstSumC = new List<Control>();

        /// <summary>
        /// Holds the single account type id used to filter the cash account lookup in the
        /// constructor.
        /// </summary>
        List<string> lstAccountTYpes = new List<string>();
        List<string> lstAccountTypes = new List<string>();

        bool CheckTab;
        PrintDetailsController objPD = new PrintDetailsController();

        bool checkMaster;
        string MasterMenuId = string.Empty;
        bool IsDateChange;
        bool IsLedgerDateEdit;
        LabelControl LblName = new LabelControl();
      
        LookUpEdit lueAc = new LookUpEdit();

        IContainer components;
        TableLayoutPanel tableLayoutPanel1;
        Panel panel1;
        Panel panel3;
        LabelControl lblDisplayVNO;
        PictureEdit pedForward;
        PictureEdit pedBackward;
        LabelControl lblMVno;
        public TextEdit txtVSeries;
        public TextEdit txtVNumber;
        public ComboBoxEdit LUEVSeries;
        LabelControl lblVN;
        LabelControl lblCaption;
        Panel panel2;
        MemoEdit memoRemarks;
        LabelControl lblRemarks;
        LookUpEdit LUEExecutive;
        LabelControl lblExcutive;
        DateEdit dateEdit;
        LookUpEdit LUEBranch;
        LabelControl lblBranch;
        LabelControl lblDate;
        DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        DevExpress.XtraTab.XtraTabPage tbJournal;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.BarButtonItem btnEdit;
        DevExpress.XtraBars.BarButtonItem tbtnSave;
        DevExpress.XtraBars.BarSubItem tbtnPrint;
        DevExpress.XtraBars.BarButtonItem tbtnMail;
        DevExpress.XtraBars.BarButtonItem tbtnDraft;
        DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        DevExpress.XtraBars.BarSubItem tbtnConfig;
        DevExpress.XtraBars.BarButtonItem Preview;
        DevExpress.XtraBars.BarSubItem tbtnHelp;
        DevExpress.XtraBars.BarButtonItem tbtnClear;
        DevExpress.XtraBars.BarButtonItem tbtnReport;
        DevExpress.XtraBars.BarButtonItem tbtnDelete;
        DevExpress.XtraBars.BarSubItem brmSMS;
        DevExpress.XtraBars.BarButtonItem ConfigSettings;
        DevExpress.XtraBars.BarButtonItem CreateOrModifyMsgs;
        DevExpress.XtraBars.BarButtonItem FixAllSizeColumns;
        DevExpress.XtraBars.BarButtonItem btnImport;
        DevExpress.XtraBars.BarButtonItem GeneralInfo;
        DevExpress.XtraBars.BarButtonItem VoucherNo;
        DevExpress.XtraBars.BarButtonItem brImportReceipts;
        Button btnSImport;
        LookUpEdit lueCashACC;
        LabelControl lblCashAcc;
        LookUpEdit lueFormatType;
        LabelControl lblFormatType;
        LabelControl lblLedgerDate;
        DateEdit deLedgerDate;
        DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        DevExpress.XtraBars.BarButtonItem brDownloadImport;
        LookUpEdit lueType;
        LabelControl lblType;
        LabelControl lblImport;

        #endregion




        #region Form Initialize

        /// <summary>
        /// Constructor
        /// </summary>


        public FrmImportReceipts()
        {
            // Must run first: the designer creates tbJournal, lueCashACC, LUEBranch and the date
            // edits that every later step uses, and CreateJournalEntryCols adds the grid into
            // tbJournal.
            InitializeComponent();
            lstAccountTYpes.Add("199000002");
            
            // Mail, draft and preview toolbar buttons are hidden for this form.
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Builds the grid before the format and import-type lookups are filled, so all editors
            // exist by the time the form is shown.
            CreateJournalEntryCols();
            FromatType(lueFormatType);
            ImportType(lueType);

            // The branch lookup is loaded one of two ways depending on the Status of the feature
            // entry with Id 130013 in FrmMainForm.lstFCDEnt; each path hides its own id columns.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);             
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType);
                objTC.HideMasterLookUpEditColumns(LUEBranch);               
            }
            

            
            // Both header date edits and the grid's date editor take the user's date format, and
            // the amount editor takes the user's decimal rounding, so header and grid values
            // display alike.
            objTC.GetUserDateFormat(deLedgerDate);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, LUEExecutive, TransType);

            objTC.GetUserDateFormat(dateEdit);
            objTC.GetUserDateFormatForGrid(RepDateCol);


            objTC.GetUserSetDecimalRoundOffValueForGrid(RepAmountCol);

            // The cash account lookup is limited to the account types in lstAccountTYpes.
            objTC.loadMasterWithAccountTypesLookUpEdits(lstAccountTYpes, 1001, lueCashACC, TransType);
            // Converts the key "100000099" to its display text and then back to a key, so
            // EditValue ends up as the key that the lookup resolves for that text.
            lueCashACC.EditValue = lueCashACC.Properties.GetKeyValueByDisplayText(lueCashACC.Properties.GetDisplayText("100000099"));
        }
        #endregion
        #region Alternate Grid Functions

        /// <summary>
        /// Builds the grid control, its view and seven columns in code, wires every grid event
        /// handler, then loads the customer, account type and account lookups. The view's options
        /// make it a free-entry grid with a new-item row at the bottom, a footer, no group panel
        /// and fixed column order.
        /// </summary>
        private void CreateJournalEntryCols()
        {
            gridJournal = new GridControl();
            gridJournal.Name = "Import Receipt";
            // Docked to fill so the grid takes the whole journal tab page.
            gridJournal.Dock = DockStyle.Fill;
            
            /// Creating Date Column///


            DateCol.Caption = "Date";
            DateCol.Name = "Date";
            DateCol.FieldName = "D";          
            DateCol.Visible = true;
            DateCol.ColumnEdit =RepDateCol;          
            DateCol.Width = 100;



            // Account number is the column that drives the row: editing it triggers
            // gviewJournal_CellValueChanged, which fills in the other cells.
            AccountCol.Caption = "Account No*";
            AccountCol.Name = "Account No*";
            AccountCol.FieldName = "ANO";
            AccountCol.Visible = true;
            AccountCol.ColumnEdit = RepAccountCol;
            AccountCol.Width =150;



            CustomerCol.Caption = "Customer*";
            CustomerCol.Name = "Customer*";
            CustomerCol.FieldName = "C";
            CustomerCol.Visible = true;
            // The same Tag is set on the column and its editor so either can be matched to the
            // master it lists.
            CustomerCol.Tag = 140002;
            RepCustomerCol.Tag = 140002;
            CustomerCol.Width = 200;
            CustomerCol.ColumnEdit = RepCustomerCol;
            // Customer is read-only for the user; its value is meant to be filled from code, the
            // account number lookup being the path shown here.
            RepCustomerCol.ReadOnly = true;



            AccountTypeCol.Caption = "Account Type*";
            AccountTypeCol.Name = "Account Type*";
            AccountTypeCol.FieldName = "AT";
            AccountTypeCol.ColumnEdit = RepAccountTypeCol;
            AccountTypeCol.Tag = 100001;
            RepAccountTypeCol.Tag = 100001;
            // This overwrites the Name set a few lines above, so the column's Name is "AT", the
            // same as its FieldName.
            AccountTypeCol.Name = "AT";
            AccountTypeCol.Width = 200;
            AccountTypeCol.Visible = true;
            RepAccountTypeCol.ReadOnly = true;


            AmountCol.Caption = "Amount";
            AmountCol.Name = "Amount";
            AmountCol.FieldName = "Amt";
            AmountCol.Visible = true;
            AmountCol.ColumnEdit = RepAmountCol;
            AmountCol.Width = 100;

            ReceiptNo.Caption = "Receipt No";
            ReceiptNo.Name = "Receipt No";
            ReceiptNo.FieldName = "RNO";
            ReceiptNo.Visible = true;
            ReceiptNo.ColumnEdit = RepReceiptNo;
            ReceiptNo.Width = 110;



            // RowId has no caption-driven editor and is hidden; it is filled with a new GUID
            // whenever an account number is entered.
            rowID.Caption = "RowID";
            rowID.FieldName = "RowId";
            rowID.Visible = false;
            rowID.ToolTip = "1";





            objCol.Add(DateCol);
            objCol.Add(AccountCol);
            objCol.Add(CustomerCol);
            objCol.Add(AccountTypeCol);
            objCol.Add(AmountCol);
            objCol.Add(ReceiptNo);
            objCol.Add(rowID);        


            tbJournal.Controls.Add(gridJournal);

            gviewJournal = new GridView();

            gviewJournal.Name = "Import Receipt";

            gridJournal.MainView = gviewJournal;
            gviewJournal.OptionsView.ShowFooter = true;
            // With ImmediateUpdateRowPosition off, an edited row is not moved to a new sorted
            // position until the user leaves it.
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewJournal.OptionsFilter.AllowFilterEditor = false;
            gviewJournal.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewJournal.OptionsView.ShowGroupPanel = false;
            // Auto width is off so the Width values set on each column are kept and the grid
            // scrolls sideways instead of squeezing columns.
            gviewJournal.OptionsView.ColumnAutoWidth = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            // Records the column and old value on every editor request;
            // gviewJournal_CellValueChanged depends on this running first.
            gviewJournal.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(GviewInvoice_CustomRowCellEditForEditing);


            gviewJournal.OptionsCustomization.AllowColumnMoving = false;

            gviewJournal.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 11);
            gviewJournal.Appearance.Row.Font = new Font("Palatino Linotype", 10);
            // Columns are added only after each one is fully configured.
            gviewJournal.Columns.AddRange(objCol.ToArray());
            gridJournal.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
            gviewJournal.InitNewRow += new InitNewRowEventHandler(gviewJournal_InitNewRow);
            gviewJournal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(GviewJournal_InvalidRowException);
            gviewJournal.ValidatingEditor += new BaseContainerValidateEditorEventHandler(GviewJournal_ValidatingEditor);
            gviewJournal.ValidateRow += new ValidateRowEventHandler(GviewJournal_ValidateRow);
            
            gviewJournal.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gviewJournal_CustomDrawRowIndicator); gviewJournal.ShowingEditor += new System.ComponentModel.CancelEventHandler(gviewJournal_ShowingEditor);
            gviewJournal.CellValueChanged += new CellValueChangedEventHandler(gviewJournal_CellValueChanged);
            gviewJournal.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(gviewJournal_RowCellDefaultAlignment);
            gviewJournal.ShownEditor += new EventHandler(GviewJournal_ShownEditor);
            string aggregateRowId = Guid.NewGuid().ToString();

            // Widened so the row numbers drawn by gviewJournal_CustomDrawRowIndicator fit.
            gviewJournal.IndicatorWidth = 35;
           

            // The lookup lists are loaded into the repository editors after they are attached to
            // columns, and BestFitColumns then sizes columns to the content.
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1302, RepCustomerCol, "Customer");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1001, RepAccountTypeCol, "Accounts");
            objTC.LoadAccountDetailsGrid(RepAccountCol);

            gviewJournal.BestFitColumns();
           

            objTC.SetGridFont(gviewJournal, new Font("Palatino Linotype", 11.0f));
        }

        #region Event CreateJournalEntryCols()
        /// <summary>
        /// Setting NoAction stops the grid from showing its own error message when a row fails
        /// validation.
        /// </summary>
        private void GviewJournal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;

        }
        /// If lookup edit is clicked, lookup with the relating to particular row alone wil be loaded.
        private void GviewJournal_ShownEditor(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.FocusedColumn.FieldName == "AT" && gridView.ActiveEditor is LookUpEdit)
            {
                // A null or DBNull cell becomes "-1", the same value the else branch passes, so an
                // empty cell and an empty editor load the same list.
                string accTypeId = gviewJournal.GetFocusedRowCellValue("AT") == null || gviewJournal.GetFocusedRowCellValue("AT") == DBNull.Value ? "-1" : (string)gviewJournal.GetFocusedRowCellValue("AT");
                if (((LookUpEdit)gridView.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)gridView.ActiveEditor, TransType, accTypeId);

                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, (LookUpEdit)gridView.ActiveEditor, TransType, "-1");

                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)gridView.ActiveEditor);

            }

            if (gridView.FocusedColumn.FieldName == "C" && gridView.ActiveEditor is LookUpEdit)
            {
                // Same rule as the AT branch, applied to the customer cell.
                string AccountId = gviewJournal.GetFocusedRowCellValue("C") == null || gviewJournal.GetFocusedRowCellValue("C") == DBNull.Value ? "-1" : (string)gviewJournal.GetFocusedRowCellValue("C");
                if (((LookUpEdit)gridView.ActiveEditor).EditValue != null)
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, (LookUpEdit)gridView.ActiveEditor, TransType, AccountId);

                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, (LookUpEdit)gridView.ActiveEditor, TransType, "-1");

                }
                objTC.HideMasterLookUpEditColumns((LookUpEdit)gridView.ActiveEditor);

            }
        }


        /// <summary>
        /// Acts only when check is false and the column the user was editing is ANO; for example,
        /// typing an account number into row 2 fills that row's details, a new RowId, an Amt of 0
        /// and the header date.
        /// </summary>
        private void gviewJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!check && string.Equals(currentEditColumnName, e.Column.FieldName) && e.Column.FieldName == "ANO")
            {
                // The handler detaches itself because the SetRowCellValue calls below raise
                // CellValueChanged again; without this each value set would re-enter the handler.
                RemoveCellValueChangedEvents();
                try
                {
                    // A null or empty account number is passed on as "" rather than null.
                    objTC.GetDetailsByAccountNo(gviewJournal.GetRowCellValue(e.RowHandle, "ANO") == null || Convert.ToString(gviewJournal.GetRowCellValue(e.RowHandle, "ANO")) == string.Empty ? "" : Convert.ToString(gviewJournal.GetRowCellValue(e.RowHandle, "ANO")), e.RowHandle, gviewJournal);
                    gviewJournal.SetRowCellValue(e.RowHandle, "RowId", Guid.NewGuid().ToString());
                    // Amount is reset to a decimal zero every time the account number changes,
                    // discarding any amount already entered on that row.
                    gviewJournal.SetRowCellValue(e.RowHandle, "Amt", 0m);
                    // New rows take the date from the header date edit, with the time part
                    // dropped.
                    gviewJournal.SetRowCellValue(e.RowHandle, "D", dateEdit.DateTime.Date);                  
                    AddCellValueChangedEvents();
                }
                catch
                {
                    AddCellValueChangedEvents();
                }
               
                
            }
        }
           
        /// <summary>
        /// Fires before an editor is created for a cell, so it records which column is being edited
        /// and the cell's value as text; a value that is not a string gives a null cellOldValue.
        /// </summary>
        private void GviewInvoice_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            currentEditColumnName = e.Column.FieldName;
            cellOldValue = e.CellValue as string;
        }

        /// <summary>
        /// Paired with RemoveCellValueChangedEvents; every removal must be followed by exactly one
        /// add, or the handler runs twice per change or stops running.
        /// </summary>
        private void AddCellValueChangedEvents()
        {
            gviewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
        }

        private void RemoveCellValueChangedEvents()
        {
            gviewJournal.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
        }


        #endregion

        private void GviewJournal_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
          
        }

        private void GviewJournal_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            
        }

        #region Default Alignment TO Amount
        /// <summary>
        /// To set Alignment in journal entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void gviewJournal_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            // Amount cells are right-aligned so figures line up by their last digit.
            if (e.Column .FieldName== "Amt")
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }
        #endregion


        #region Show Editor For Special Cells
        /// <summary>
        /// Before an editor opens on any of the visible data columns, the current row is posted
        /// with UpdateCurrentRow, so values typed into the previous cell are committed to the row
        /// first. Row validation therefore runs on each cell move, not only when the row is left.
        /// </summary>
        private void gviewJournal_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {          

            if (gviewJournal.FocusedColumn.FieldName == "D")
            {
                gviewJournal.UpdateCurrentRow();                               
               
            }

            if (gviewJournal.FocusedColumn.FieldName == "ANO")
            {
                gviewJournal.UpdateCurrentRow();
            }

            if (gviewJournal.FocusedColumn.FieldName == "AT")
            {                              
                gviewJournal.UpdateCurrentRow();                
            }

            if (gviewJournal.FocusedColumn.FieldName == "C")
            {                              
                gviewJournal.UpdateCurrentRow();                
            }

            if (gviewJournal.FocusedColumn.FieldName == "Amt")
            {
                
                gviewJournal.UpdateCurrentRow();

            }
            if (gviewJournal.FocusedColumn.FieldName == "RNO")
            {
              
                gviewJournal.UpdateCurrentRow();

            }
          
        }
        #endregion

        #region Gridview CustomDrawRowIndicator

        /// <summary>
        /// Replaces the indicator text with a one-based row number: handle 0 shows "1", handle 4
        /// shows "5". Negative handles, such as the new-item row, keep their default indicator.
        /// </summary>
        private void gviewJournal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();

            }
        }

        #endregion

        #endregion
        private void gviewJournal_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
           
        }     

        private void gviewJournal_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }

    }
}
