/*
 * Runs a direct production entry form. The constructor fills the branch, product, UOM, executive
 * and type lookups from shared master data, applies the user's decimal and date settings, and
 * calls CreateDirectProductionGrid. That method builds an editable grid of product lines with
 * product, UOM, BOM quantity, issued quantity, rate and read-only gross columns, plus a hidden row
 * id. Grid events then drive editing. New rows start at zero with a fresh GUID, and edits to
 * quantity or rate columns call CallGross unless the check flag is set. Product and UOM editors
 * reload their lookup lists each time they open. The Delete key and Ctrl+N are handled in the grid
 * unless IsDelete is set.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;


namespace BRAROLIO
{
    public partial class FrmDirectProduction : DevExpress.XtraEditors.XtraForm
    {
    
        #region Data Members
        bool IsClearData = false;
        /// <summary>
        /// While true, gridJournal_ProcessGridKey ignores every key, so neither Delete nor Ctrl+N
        /// gets the custom handling below.
        /// </summary>
        bool IsDelete = false;
        object strGridName;
        string TransId = string.Empty;
        /// <summary>
        /// Transaction type code passed with every master lookup load in this form, including the
        /// in-grid editor reloads.
        /// </summary>
        string TransType = "220105";
        int VNumber;
        string strColumnName = string.Empty;
        /// <summary>
        /// While true, edits to BOMQty, IQty or R do not trigger CallGross.
        /// </summary>
        bool check = false;
        bool IsUpdate = false;
       /// <summary>
       /// Grid and view are created in code by CreateDirectProductionGrid, not by
       /// InitializeComponent, so they stay null until the constructor has called it.
       /// </summary>
       DevExpress.XtraGrid.GridControl gridJournal;
        DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;
        string VSeries = "DTP";
        System.Data.DataTable dt;
        List<string> LstAccountIdValues = new List<string>();
        int AllowMVSeries;
        bool CheckTab = false;
        bool checkMaster = false;
        bool IsDateChange;
        bool ISTypeChange;
        bool ISAccountTypeChange;
        bool ISProductChange;
        bool ISUOMChange;
        bool IsQuantityChange;
        GridController objGC = new GridController();
        /// <summary>
        /// Helper used for every lookup load, column hiding, decimal setting and grid font change
        /// in this form.
        /// </summary>
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        /// <summary>
        /// Replaced with a new instance each time Ctrl+N opens the new-master dialog.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();
        /// <summary>
        /// Column objects exist from construction but are configured in CreateDirectProductionGrid;
        /// their FieldName values (PI, UOM, BOMQty, IQty, R, G, RowId) are the keys every grid
        /// handler below matches on.
        /// </summary>
        GridColumn ProductCol = new GridColumn();
        GridColumn UOMCol = new GridColumn();
        GridColumn BOMQuantityCol = new GridColumn();
        GridColumn IssuedQuantityCol = new GridColumn();
        GridColumn RateCol = new GridColumn();
        GridColumn GrossCol = new GridColumn();
        GridColumn rowID = new GridColumn();
        /// <summary>
        /// Lookup repositories for the product and UOM cells, filled at grid creation and filled
        /// again after each Ctrl+N dialog closes.
        /// </summary>
        RepositoryItemLookUpEdit RepProductCol = new RepositoryItemLookUpEdit();
        RepositoryItemLookUpEdit RepUOMCol = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit RepBOMQuantityCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit ReprowId = new RepositoryItemTextEdit();
        RepositoryItemTextEdit RepIssuedQuantityCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit RepRateCol = new RepositoryItemTextEdit();
        RepositoryItemTextEdit RepGrossCol = new RepositoryItemTextEdit();
        /// <summary>
        /// Columns are added to the view in the order they are added to this list, which fixes the
        /// on-screen column order.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>();
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
       
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> lstSumL = new List<LabelControl>();
        List<Control> lstSumC = new List<Control>();
        
        List<string> lstAccountTypes = new List<string>();
        List<C10001_AssignHSNCodeEntity> lstAssigProductType = new List<C10001_AssignHSNCodeEntity>();
        PrintDetailsController objPD=new PrintDetailsController();

        string MasterMenuId = string.Empty;
        #endregion
        LabelControl LblName = new LabelControl();
        LookUpEdit lueAc = new LookUpEdit();

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueProduct;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbJournal;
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
        private DevExpress.XtraEditors.LookUpEdit lueUOM;
        private DevExpress.XtraEditors.LabelControl lblUOM;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.LabelControl lblRate;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LabelControl lblExecutives;
        private DevExpress.XtraEditors.TextEdit txtActualRate;
        private DevExpress.XtraEditors.LabelControl lblActualRate;
        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here: InitializeComponent creates the designer controls such as tbJournal,
        /// CreateDirectProductionGrid then places the grid on that tab, and only afterwards can the
        /// grid font be set.
        /// </summary>
        public FrmDirectProduction()
        {
            InitializeComponent();
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            CreateDirectProductionGrid();

            #region Fill Cont Master when it is not Exists
            // The branch list source depends on feature 130013: when its Status is true, branches
            // come from the account branch master with id columns hidden; otherwise they come from
            // master list 1002 with its master columns hidden.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status) { objTC.LoadAccountBranchMaster(LUEBranch, false,""); objTC.HideIdColumns(LUEBranch); } else { objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, LUEBranch, TransType); objTC.HideMasterLookUpEditColumns(LUEBranch); }
            // Master list ids 1203 and 1205 are the same ones used for the grid's product and UOM
            // repositories, so header and grid draw on the same lists.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1203, lueProduct, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, lueUOM, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType);
           
            objTC.GetUserDateFormat(dateEdit);

            // LoadType ends with "Simple" selected, but the next lines override that with
            // "Select", so the form opens with the placeholder entry whose Id is "-1".
            LoadType(lueType);
            objTC.HideIdColumns(lueType);
            lueType.EditValue = lueType.Properties.GetKeyValueByDisplayText("Select");

            #endregion

            #region DecimalRoundOff

            // Grid repositories and header text boxes get the user's decimal round-off setting
            // through separate helper methods, one for repository items and one for standalone
            // editors.
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepBOMQuantityCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepIssuedQuantityCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepRateCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepGrossCol);
            objTC.GetUserSetDecimalRoundOffValue(txtRate);
            objTC.GetUserSetDecimalRoundOffValue(txtQuantity);
            objTC.GetUserSetDecimalRoundOffValue(txtActualRate);
            #endregion

            #region Font


            objTC.SetGridFont(gviewJournal, new System.Drawing.Font("Palatino Linotype", 11F)); ;
            #endregion
            
        }

        /// <summary>
        /// Binds a fixed three-entry list (Select -1, Deposits 1, Loans 2) to the given lookup.
        /// Name is the displayed text and Id is the value. The method then selects the entry whose
        /// display text is "Select", so EditValue becomes "-1".
        /// </summary>
        public  void LoadAccountType(LookUpEdit cmb)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            MaterInfoEntity objEnt = new MaterInfoEntity();
            MaterInfoEntity objEnt1 = new MaterInfoEntity();
            MaterInfoEntity objEnt2 = new MaterInfoEntity();

            objEnt1.Id = "-1";
            objEnt1.Name = "Select";
            objEnt.Id = "1";
            objEnt.Name = "Deposits";
            objEnt2.Id = "2";
            objEnt2.Name = "Loans";
            lst.Add(objEnt1);
            lst.Add(objEnt);
            lst.Add(objEnt2);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lst;
            // Columns are generated from the bound list and ForceInitialize applies the binding at
            // once, so the lookup by display text on the next line can find its key.
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Select");
        }
        /// <summary>
        /// Wraps any non-empty display filter text in double quotes; an empty filter text is left
        /// unchanged.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        /// <summary>
        /// Binds a two-entry list (Select -1, Simple 1) to the given lookup and selects "Simple".
        /// GetKeyValueByDisplayText maps the display text to its Id, so EditValue becomes "1".
        /// </summary>
        public  void LoadType(LookUpEdit cmb)
        {
            List<MaterInfoEntity> lst = new List<MaterInfoEntity>();
            MaterInfoEntity objEnt = new MaterInfoEntity();
            MaterInfoEntity objEnt1 = new MaterInfoEntity();
            objEnt1.Id = "-1";
            objEnt1.Name = "Select";
            objEnt.Id = "1";
            objEnt.Name = "Simple";
            lst.Add(objEnt1);
            lst.Add(objEnt);

            cmb.Properties.DisplayMember = "Name";
            cmb.Properties.ValueMember = "Id";
            cmb.Properties.DataSource = lst;
            cmb.Properties.PopulateColumns();
            cmb.Properties.ForceInitialize();
            cmb.EditValue = cmb.Properties.GetKeyValueByDisplayText("Simple");
        }

        #endregion

        #region Grid view
   
        /// <summary>
        /// Builds the journal grid on the tbJournal tab: it configures the seven columns, creates
        /// the grid view with its options, wires the editing and key handlers, and loads the
        /// product and UOM repositories. Column FieldNames set here must match the names used by
        /// every handler below.
        /// </summary>
        private void CreateDirectProductionGrid()
        {
            gridJournal = new GridControl();
            gridJournal.Name = "Direct Production";
            gridJournal.Dock = DockStyle.Fill;

            ProductCol.Caption = "Product*";
            ProductCol.FieldName = "PI";
            ProductCol.Visible = true;
            ProductCol.ColumnEdit = RepProductCol;
            ProductCol.Width = 250;
            // The Tag is what Ctrl+N passes to FrmNewMaster; columns without a Tag ignore Ctrl+N.
            ProductCol.Tag = 130003;
            RepProductCol.Tag = 130003;


            UOMCol.Caption = "UOM*";
            UOMCol.FieldName = "UOM";
            UOMCol.Visible = true;
            UOMCol.Tag = 130005;
            UOMCol.Tag = 130005;
            UOMCol.Width = 180;
            UOMCol.ColumnEdit = RepUOMCol;


            BOMQuantityCol.Caption = "BOM Quantity*";
            BOMQuantityCol.FieldName = "BOMQty";
            BOMQuantityCol.Visible = true;
            BOMQuantityCol.ColumnEdit = RepBOMQuantityCol;
            BOMQuantityCol.Width = 150;

            IssuedQuantityCol.Caption = "Issued Quantity*";
            IssuedQuantityCol.FieldName = "IQty";
            IssuedQuantityCol.Visible = true;
            IssuedQuantityCol.ColumnEdit = RepIssuedQuantityCol;
            IssuedQuantityCol.Width = 150;

            RateCol.Caption = "Rate*";
            RateCol.FieldName = "R";
            RateCol.Visible = true;
            RateCol.ColumnEdit = RepRateCol;
            RateCol.Width = 150;


            GrossCol.Caption = "Gross*";
            GrossCol.FieldName = "G";
            GrossCol.Visible = true;
            GrossCol.ColumnEdit = RepGrossCol;
            GrossCol.Width = 150;
            // Gross is read-only for users, so its value changes only through code such as
            // InitNewRow's zero or the CallGross path.
            RepGrossCol.ReadOnly = true;
            rowID.Caption = "RowID";
            rowID.FieldName = "RowId";
            // RowId is hidden and holds the GUID assigned in InitNewRow, so each line carries an
            // identifier that never appears in the grid.
            rowID.Visible = false;

            objCol.Add(ProductCol);
            objCol.Add(UOMCol);
            objCol.Add(BOMQuantityCol);
            objCol.Add(IssuedQuantityCol);
            objCol.Add(RateCol);
            objCol.Add(GrossCol);
            objCol.Add(rowID);


            tbJournal.Controls.Add(gridJournal);
            gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewJournal.Name = "Assign To Executive";
            gridJournal.MainView = gviewJournal;
            gviewJournal.OptionsView.ShowFooter = true;
            // With this off, an edited row does not jump to its sorted or filtered position while
            // the user is still typing in it.
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewJournal.OptionsFilter.AllowFilterEditor = false;
            // The new-item row sits at the bottom, so users append lines by typing there;
            // InitNewRow fills its defaults.
            gviewJournal.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gviewJournal.OptionsView.ShowGroupPanel = false;
            gviewJournal.OptionsView.ColumnAutoWidth = false;
            gviewJournal.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            gviewJournal.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            gviewJournal.OptionsCustomization.AllowColumnMoving = false;

            #region Grid Fonts
            gviewJournal.Appearance.HeaderPanel.Font = new Font("Palatino Linotype", 10F);
            gviewJournal.Appearance.Row.Font = new Font("Palatino Linotype", 10F);

            #endregion
            gviewJournal.Columns.AddRange(objCol.ToArray());
            // Handlers are attached once here. The key handler is detached and re-attached around
            // the Ctrl+N dialog.
            gridJournal.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
            gviewJournal.InitNewRow += new InitNewRowEventHandler(gviewJournal_InitNewRow);
            
            gviewJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gviewJournal_CustomDrawRowIndicator);
            gviewJournal.ShowingEditor += new CancelEventHandler(gviewJournal_ShowingEditor);
           
            gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
            gviewJournal.InvalidRowException += (GviewJournal_InvalidRowException);
            gviewJournal.RowCellDefaultAlignment += GviewJournal_RowCellDefaultAlignment;

            gviewJournal.ShownEditor += GviewJournal_ShownEditor;


            // A wider indicator leaves room for the 1-based row numbers drawn by
            // gviewJournal_CustomDrawRowIndicator.
            gviewJournal.IndicatorWidth = 45;
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1203, RepProductCol, "Product");
            objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1205, RepUOMCol, "UOM");
            // Multi-select lets the Delete key remove several selected rows at once through
            // DeleteSelectedRows.
            gviewJournal.OptionsSelection.MultiSelect = true;
            gviewJournal.BestFitColumns();

            // The 10-point appearance fonts above are set first, and this 11-point grid font call
            // comes after them; the constructor calls it again later.
            objTC.SetGridFont(gviewJournal, new System.Drawing.Font("Palatino Linotype", 11F)); ;
        }

     
        /// <summary>
        /// NoAction means no message box is shown and no exception is raised for an invalid row.
        /// </summary>
        void GviewJournal_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Runs after a cell editor opens. For the PI or UOM column, when the active editor is a
        /// LookUpEdit, its list is reloaded from master list 1203 or 1205. The cell's current value
        /// is passed as the id, or "-1" when the cell is null or DBNull. The master columns are
        /// then hidden, so each open of the dropdown gets a freshly built list.
        /// </summary>
        void GviewJournal_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (View.FocusedColumn.FieldName == "PI" && View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                GridView gv = View;
                if (((DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor)).EditValue != null)
                {
                    // Note the branch above tests the editor's EditValue, while the id passed
                    // comes from the row cell; a cell holding DBNull yields "-1" here.
                    string I_ID = gv.GetFocusedRowCellValue("PI") != null && gv.GetFocusedRowCellValue("PI") != DBNull.Value ? (string)(gv.GetFocusedRowCellValue("PI")) : "-1";
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1203, (DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor), TransType, I_ID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1203, (DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor), TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor));
            }
            if (View.FocusedColumn.FieldName == "UOM" && View.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
            {
                GridView gv = View;
                if (((DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor)).EditValue != null)
                {
                    // Same handling as the product branch, using the UOM cell and master list
                    // 1205.
                    string I_ID = gv.GetFocusedRowCellValue("UOM") != null && gv.GetFocusedRowCellValue("UOM") != DBNull.Value ? (string)(gv.GetFocusedRowCellValue("UOM")) : "-1";
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor), TransType, I_ID);
                }
                else
                {
                    objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1205, (DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor), TransType, "-1");
                }
                objTC.HideMasterLookUpEditColumns((DevExpress.XtraEditors.LookUpEdit)(((DevExpress.XtraGrid.Views.Grid.GridView)(sender)).ActiveEditor));
            }
        }
        /// <summary>
        /// Only the three input columns BOMQty, IQty and R trigger CallGross; edits to PI, UOM or G
        /// do not. Any exception from CallGross is caught and ignored here, so a failed
        /// recalculation leaves the row as it was.
        /// </summary>
        void gviewJournal_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "BOMQty" || e.Column.FieldName == "IQty" || e.Column.FieldName == "R")
                {
                    if (!check)
                    {
                        CallGross();
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Right-aligns the four numeric columns (BOMQty, IQty, R, G); PI, UOM and RowId keep the
        /// default alignment.
        /// </summary>
        void GviewJournal_RowCellDefaultAlignment(object sender, DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventArgs e)
        {
            if ((e.Column.FieldName == "BOMQty" || e.Column.FieldName == "IQty" || e.Column.FieldName == "R" || e.Column.FieldName == "G"))
            {
                e.HorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// Before an editor opens on any of the six visible columns, UpdateCurrentRow commits the
        /// focused row's pending edits to the data source. RowId is not in this list, but it is
        /// hidden and never edited.
        /// </summary>
        void gviewJournal_ShowingEditor(object sender, CancelEventArgs e)
        {
          
            if (gviewJournal.FocusedColumn.FieldName == "PI")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "UOM")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "BOMQty")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "IQty")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "R")
            {
                gviewJournal.UpdateCurrentRow();
            }
            if (gviewJournal.FocusedColumn.FieldName == "G")
            {
                gviewJournal.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Replaces the indicator text with a 1-based row number: handle 0 shows "1", handle 4
        /// shows "5". Negative handles, such as the new-item row, keep their default drawing.
        /// </summary>
        void gviewJournal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion


        /// <summary>
        /// Every new row starts with 0m in BOMQty, IQty, R and G, so gross arithmetic never meets
        /// an empty cell. It also gets a new GUID string in RowId.
        /// </summary>
        void gviewJournal_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["BOMQty"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["IQty"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["R"], 0m);
            view.SetRowCellValue(e.RowHandle, view.Columns["G"], 0m);
            // The GUID is generated per row, so two rows with identical values still carry
            // distinct RowId values.
            view.SetRowCellValue(e.RowHandle, view.Columns["RowId"], Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Handles grid keys only while IsDelete is false: Delete removes selected rows, and Ctrl+N
        /// opens a new-master dialog for the focused column.
        /// </summary>
        void gridJournal_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (!IsDelete)
            {
                GridView view = (sender as GridControl).FocusedView as GridView;
                if (e.KeyData == Keys.Delete)
                {
                    // Removes every selected row, not only the focused one, because MultiSelect is
                    // on. Setting Handled stops the grid's own Delete processing.
                    view.DeleteSelectedRows();
                    e.Handled = true;
                }
                // KeyData must equal exactly Control plus N, so Ctrl+Shift+N or Alt+Ctrl+N does
                // not match.
                if (e.KeyData == (Keys.Control | Keys.N))
                {
                    // Only columns with a non-empty Tag qualify: here, Product with 130003 and UOM
                    // with 130005. Ctrl+N on the quantity, rate or gross columns does nothing.
                    if (view.FocusedColumn.Tag != null && !string.IsNullOrEmpty(view.FocusedColumn.Tag.ToString()))
                    {
                        // The handler is unsubscribed while the modal dialog runs and subscribed
                        // again afterwards, so it stays attached exactly once when this path
                        // completes.
                        gridJournal.ProcessGridKey -= new KeyEventHandler(gridJournal_ProcessGridKey);
                        newMst = new FrmNewMaster(view.FocusedColumn.Tag.ToString());
                        newMst.ShowDialog();
                        // Both repositories are reloaded regardless of which column opened the
                        // dialog, so a master added there appears in the product and UOM dropdowns
                        // right away.
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1203, RepProductCol, "Product");
                        objTC.loadMasterRepositoryItemLookUpEdit(FrmMainForm.lstMDEnt, 1205, RepUOMCol, "UOM");
                        e.Handled = true;
                        gridJournal.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
                    }
                }
            }
        }
    }
}
