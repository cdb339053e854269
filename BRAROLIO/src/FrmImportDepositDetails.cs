/*
 * Lets a user load deposit accounts from an Excel sheet into the dgImport grid, turn branch,
 * deposit type, membership number and interest rate text into ids, and save each row as a new
 * master with its deposit, ledger, status and history records. btnBrowse_Click reads the sheet
 * through EXcel2Method, adds one grid row per sheet row and derives a year, month and day period
 * from the open and maturity dates. Save runs GIValidation and VerifyRepeatedRows, writes every
 * row inside one TransactionScope, then reloads FrmMainForm.lstMDEnt. A hidden DevExpress grid
 * over an empty DataTable is the layout that btnDownload_Click exports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Entities;
using TestWebApi;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using DevExpress.XtraSplashScreen;

namespace BRAROLIO
{
    public class FrmImportDepositDetails : DevExpress.XtraEditors.XtraForm
    {
        #region  Variable Declaration

        /// <summary>
        /// Designer container for components; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read in the save loop, where it is handed to InsertAccountStatusDetails and chooses
        /// "Update" or "New" as the history record's label.
        /// </summary>
        private bool IsUpdate;
        public string WelriNorNodeType;
        /// <summary>
        /// Transaction type and voucher series sent with every save. GetVnumber asks for the
        /// current number under this pair, and each row's id and history records carry both values.
        /// </summary>
        private string TransType = "230006";
        private string VSeries = "DP";
        /// <summary>
        /// dt is the empty table behind the hidden grid, rebuilt by RetriveGridImport. NodeId and
        /// VNumber are the first node id and first voucher number of a save; grid row i uses NodeId
        /// + i and VNumber + i.
        /// </summary>
        private DataTable dt; int NodeId; int ScrollNumber; int VNumber;
        /// <summary>
        /// The controllers are created with the form and reused for every lookup and insert the
        /// form makes.
        /// </summary>
        private TransactionController objTC = new TransactionController();
        private MastersController objMC = new MastersController();
        private TestWebApi.Controllers.MasterController objWAPIMC = new TestWebApi.Controllers.MasterController();
        private FeatureController objFC = new FeatureController();
        private UsersController objUC = new UsersController();
        private GridController objGC = new GridController();
        #endregion

        #region Constructor

        private string MenuID = string.Empty;
        private string NewMasterName = string.Empty;
        /// <summary>
        /// Columns of the hidden grid in the order CreateGridImportDetails adds them.
        /// RetriveGridImport names one DataTable column after each entry's FieldName, so this list
        /// defines that table's schema.
        /// </summary>
        List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();
        PrintingSystem printingSystem1 = new PrintingSystem();
        PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();
        TransController objTransC = new TransController();
        /// <summary>
        /// Parallel lists for the report header: entry i of lableNames is drawn with entry i of
        /// lableValues, so lableValues needs at least as many entries as lableNames.
        /// </summary>
        List<string> lableNames = new List<string>();
        List<string> lableValues = new List<string>();
        /// <summary>
        /// Replaced by a new GUID for each saved row, so all of that row's inserts share one
        /// transaction id and no two rows share one.
        /// </summary>
        private string TransId = string.Empty;
        private string LogInUserId = string.Empty;

        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraGrid.GridControl gridImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImport;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private System.Windows.Forms.DataGridView dgImport;

        /// <summary>
        /// InitializeComponent has to run first because both builders add columns to controls it
        /// creates. The two builders touch different grids and do not depend on each other's
        /// results.
        /// </summary>
        public FrmImportDepositDetails()
        {
            InitializeComponent();
            CreateGridImportDetails();
            CreateGridImport();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Adds 24 text columns to dgImport. Each column's Name (de, OD, B and so on) is the key
        /// that btnBrowse_Click, the validators and the save loop pass to Cells[...]; HeaderText is
        /// only the caption. The invisible columns hold the ids and period parts resolved during
        /// import, so the user sees the sheet values while the save also reads the hidden ids.
        /// </summary>
        private void CreateGridImport()
        {
            System.Windows.Forms.DataGridViewTextBoxColumn Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn OD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn BranchId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn TypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn AccountTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Depositors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn DepositorsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn NameId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn SeniorCitizen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn AcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn MatuirityDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn DueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn LastIntCalcDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn IntRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn IntRateId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn IntPayable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn OB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn MI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn PY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn PM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn PD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn MemberId = new System.Windows.Forms.DataGridViewTextBoxColumn();

            // Every column is string-typed, 175 pixels wide and limited to 50 typed characters;
            // the save loop turns dates and amounts back into DateTime and decimal with Convert.
            dgImport.Columns.Add(Date); Date.HeaderText = "Date"; Date.Name = "de"; Date.ValueType = typeof(string); Date.Width = 175; Date.MaxInputLength = 50;
            dgImport.Columns.Add(OD); OD.HeaderText = "OpenDate"; OD.Name = "OD"; OD.ValueType = typeof(string); OD.Width = 175; OD.MaxInputLength = 50;
            dgImport.Columns.Add(Branch); Branch.HeaderText = "Branch"; Branch.Name = "B"; Branch.ValueType = typeof(string); Branch.Width = 175; Branch.MaxInputLength = 50;
            dgImport.Columns.Add(BranchId); BranchId.HeaderText = "BranchId"; BranchId.Name = "BID"; BranchId.ValueType = typeof(string); BranchId.Width = 175; BranchId.MaxInputLength = 50; BranchId.Visible = false;
            dgImport.Columns.Add(Type); Type.HeaderText = "DepositType"; Type.Name = "DeType"; Type.ValueType = typeof(string); Type.Width = 175; Type.MaxInputLength = 50;
            dgImport.Columns.Add(TypeId); TypeId.HeaderText = "DepositTypeId"; TypeId.Name = "DeTypeId"; TypeId.ValueType = typeof(string); TypeId.Width = 175; TypeId.MaxInputLength = 50; TypeId.Visible = false;
            dgImport.Columns.Add(AccountTypeId); AccountTypeId.HeaderText = "TypeID"; AccountTypeId.Name = "TypeId"; AccountTypeId.ValueType = typeof(string); AccountTypeId.Width = 175; AccountTypeId.MaxInputLength = 50; AccountTypeId.Visible = false;
            dgImport.Columns.Add(Depositors); Depositors.HeaderText = "MemberShipNo"; Depositors.Name = "MNo"; Depositors.ValueType = typeof(string); Depositors.Width = 175; Depositors.MaxInputLength = 50;
            // The column declared as DepositorsId shows the member name found during import under
            // the key N, while NID holds that membership detail's row id.
            dgImport.Columns.Add(DepositorsId); DepositorsId.HeaderText = "Name"; DepositorsId.Name = "N"; DepositorsId.ValueType = typeof(string); DepositorsId.Width = 175; DepositorsId.MaxInputLength = 50;
            dgImport.Columns.Add(NameId); NameId.HeaderText = "NameId"; NameId.Name = "NID"; NameId.ValueType = typeof(string); NameId.Width = 175; NameId.MaxInputLength = 50; NameId.Visible = false;
            dgImport.Columns.Add(SeniorCitizen); SeniorCitizen.HeaderText = "SeniorCitizen"; SeniorCitizen.Name = "SC"; SeniorCitizen.ValueType = typeof(string); SeniorCitizen.Width = 175; SeniorCitizen.MaxInputLength = 50;
            dgImport.Columns.Add(AcNo); AcNo.HeaderText = "AccountNo"; AcNo.Name = "AcctNo"; AcNo.ValueType = typeof(string); AcNo.Width = 175; AcNo.MaxInputLength = 50;
            dgImport.Columns.Add(MatuirityDate); MatuirityDate.HeaderText = "MaturityDate"; MatuirityDate.Name = "T"; MatuirityDate.ValueType = typeof(string); MatuirityDate.Width = 175; MatuirityDate.MaxInputLength = 50;
            dgImport.Columns.Add(LastIntCalcDate); LastIntCalcDate.HeaderText = "lastIntCalDate"; LastIntCalcDate.Name = "IntCalDate"; LastIntCalcDate.ValueType = typeof(string); LastIntCalcDate.Width = 175; LastIntCalcDate.MaxInputLength = 50;
            dgImport.Columns.Add(IntRate); IntRate.HeaderText = "InterestRate"; IntRate.Name = "IR"; IntRate.ValueType = typeof(string); IntRate.Width = 175; IntRate.MaxInputLength = 50;
            dgImport.Columns.Add(IntRateId); IntRateId.HeaderText = "IntRateId"; IntRateId.Name = "IRid"; IntRateId.ValueType = typeof(string); IntRateId.Width = 175; IntRateId.MaxInputLength = 50; IntRateId.Visible = false;
            dgImport.Columns.Add(IntPayable); IntPayable.HeaderText = "InterestPayableAmount"; IntPayable.Name = "IntPaybale"; IntPayable.ValueType = typeof(string); IntPayable.Width = 175; IntPayable.MaxInputLength = 50;
            dgImport.Columns.Add(OB); OB.HeaderText = "OpeningBalanceAmount"; OB.Name = "ob"; OB.ValueType = typeof(string); OB.Width = 175; OB.MaxInputLength = 50;
            dgImport.Columns.Add(Amount); Amount.HeaderText = "Amount"; Amount.Name = "DA"; Amount.ValueType = typeof(string); Amount.Width = 175; Amount.MaxInputLength = 50;
            dgImport.Columns.Add(MI); MI.HeaderText = "MonthlyInstallment"; MI.Name = "MI"; MI.ValueType = typeof(string); MI.Width = 175; MI.MaxInputLength = 50;
            dgImport.Columns.Add(PY); PY.HeaderText = "PeriodYear"; PY.Name = "PY"; PY.ValueType = typeof(string); PY.Width = 175; PY.MaxInputLength = 50; PY.Visible = false;
            dgImport.Columns.Add(PM); PM.HeaderText = "PeriodMonths"; PM.Name = "PM"; PM.ValueType = typeof(string); PM.Width = 175; PM.MaxInputLength = 50; PM.Visible = false;
            dgImport.Columns.Add(PD); PD.HeaderText = "PeriodDays"; PD.Name = "PD"; PD.ValueType = typeof(string); PD.Width = 175; PD.MaxInputLength = 50; PD.Visible = false;
            dgImport.Columns.Add(MemberId); MemberId.HeaderText = "MemberId"; MemberId.Name = "MemID"; MemberId.ValueType = typeof(string); MemberId.Width = 175; MemberId.MaxInputLength = 50; MemberId.Visible = false;
        }
        /// <summary>
        /// Builds the hidden DevExpress view. Its field names mirror the dgImport column keys, and
        /// its visible captions include every header name btnBrowse_Click reads from the sheet,
        /// which is why exporting this grid gives a usable import template. It then fills objCol,
        /// builds the backing table from it and hooks the duplicate-name check on the N field.
        /// </summary>
        private void CreateGridImportDetails()
        {
            DevExpress.XtraGrid.Columns.GridColumn Date = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn OD = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Branch = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn BranchId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Type = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn TypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn AccountTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Depositors = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn DepositorsId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn NameId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn SeniorCitizen = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn AcNo = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn MatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn LastIntCalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn IntRate = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn IntRateId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn IntPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn OB = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn Amount = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn MI = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PY = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PM = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn PD = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn MemberId = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Date1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit OD1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Branch1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit BranchId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Type1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit TypeId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit AccountTypeId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Depositors1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit DepositorsId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit NameId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit SeniorCitizen1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit AcNo1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit MatDate1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit LastIntCalDate1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit IntRate1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit IntRateId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit IntPayable1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit OB1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Amount1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit MI1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit PY1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit PM1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit PD1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit MemberId1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            // A fresh list is needed because RetriveGridImport builds its table from objCol;
            // keeping the old entries would add a second column with each field name, and
            // DataTable rejects duplicate column names.
            objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

            Date.Caption = "Date"; Date.FieldName = "de"; Date.ColumnEdit = Date1; Date.Visible = true;
            OD.Caption = "OpenDate"; OD.FieldName = "OD"; OD.ColumnEdit = OD1; OD.Visible = true;
            Branch.Caption = "Branch"; Branch.FieldName = "B"; Branch.ColumnEdit = Branch1; Branch.Visible = true;
            BranchId.Caption = "BranchId"; BranchId.FieldName = "BID"; BranchId.ColumnEdit = BranchId1; BranchId.Visible = false;
            Type.Caption = "DepositType"; Type.FieldName = "DeType"; Type.ColumnEdit = Type1; Type.Visible = true;
            TypeId.Caption = "DepositTypeId"; TypeId.FieldName = "DeTypeId"; TypeId.ColumnEdit = TypeId1; TypeId.Visible = false;
            AccountTypeId.Caption = "TypeId"; AccountTypeId.FieldName = "TypeId"; AccountTypeId.ColumnEdit = AccountTypeId1; AccountTypeId.Visible = false;
            Depositors.Caption = "MemberShipNo"; Depositors.FieldName = "MNo"; Depositors.ColumnEdit = Depositors1; Depositors.Visible = true;
            DepositorsId.Caption = "Name"; DepositorsId.FieldName = "N"; DepositorsId.ColumnEdit = DepositorsId1; DepositorsId.Visible = true;
            NameId.Caption = "NameId"; NameId.FieldName = "NID"; NameId.ColumnEdit = NameId1; NameId.Visible = false;
            SeniorCitizen.Caption = "SeniorCitizen"; SeniorCitizen.FieldName = "SC"; SeniorCitizen.ColumnEdit = SeniorCitizen1; SeniorCitizen.Visible = true;
            AcNo.Caption = "AccountNo"; AcNo.FieldName = "AcctNo"; AcNo.ColumnEdit = AcNo1; AcNo.Visible = true;
            MatDate.Caption = "MaturityDate"; MatDate.FieldName = "T"; MatDate.ColumnEdit = MatDate1; MatDate.Visible = true;
            LastIntCalDate.Caption = "lastIntCalDate"; LastIntCalDate.FieldName = "IntCalDate"; LastIntCalDate.ColumnEdit = LastIntCalDate1; LastIntCalDate.Visible = true;
            IntRate.Caption = "InterestRate"; IntRate.FieldName = "IR"; IntRate.ColumnEdit = IntRate1; IntRate.Visible = true;
            IntRateId.Caption = "IntRateId"; IntRateId.FieldName = "IRid"; IntRateId.ColumnEdit = IntRateId1; IntRateId.Visible = false;
            IntPayable.Caption = "InterestPayableAmount"; IntPayable.FieldName = "IntPaybale"; IntPayable.ColumnEdit = IntPayable1; IntPayable.Visible = true;
            OB.Caption = "OpeningBalanceAmount"; OB.FieldName = "ob"; OB.ColumnEdit = OB1; OB.Visible = true;
            Amount.Caption = "Amount"; Amount.FieldName = "DA"; Amount.ColumnEdit = Amount1; Amount.Visible = true;
            MI.Caption = "MonthlyInstallment"; MI.FieldName = "MI"; MI.ColumnEdit = MI1; MI.Visible = true;
            PY.Caption = "PeriodYear"; PY.FieldName = "PY"; PY.ColumnEdit = PY1; PY.Visible = false;
            PM.Caption = "PeriodMonths"; PM.FieldName = "PM"; PM.ColumnEdit = PM1; PM.Visible = false;
            PD.Caption = "PeriodDays"; PD.FieldName = "PD"; PD.ColumnEdit = PD1; PD.Visible = false;
            MemberId.Caption = "MemberId"; MemberId.FieldName = "MemId"; MemberId.ColumnEdit = MemberId1; MemberId.Visible = false;

            objCol.Add(Date);
            objCol.Add(OD);
            objCol.Add(Branch);
            objCol.Add(BranchId);
            objCol.Add(Type);
            objCol.Add(TypeId);
            objCol.Add(AccountTypeId);
            objCol.Add(Depositors);
            objCol.Add(DepositorsId);
            objCol.Add(NameId);
            objCol.Add(SeniorCitizen);
            objCol.Add(AcNo);
            objCol.Add(MatDate);
            objCol.Add(LastIntCalDate);
            objCol.Add(IntRate);
            objCol.Add(IntRateId);
            objCol.Add(IntPayable);
            objCol.Add(OB);
            objCol.Add(Amount);
            objCol.Add(MI);
            objCol.Add(PY);
            objCol.Add(PM);
            objCol.Add(PD);
            objCol.Add(MemberId);

            // The grid stays hidden; it is used as the source of the exported template.
            gridImport.Visible = false;
            gvImport.Columns.AddRange(objCol.ToArray());
            // Overrides the value of 30 set in InitializeComponent, because this runs later.
            gvImport.IndicatorWidth = 35;
            // ValidatingEditor rejects a name already held by another row; when it does,
            // InvalidValueException supplies the caption and message the user sees.
            gvImport.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvImport_ValidatingEditor);
            gvImport.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(GvImport_InvalidValueException);
            // Must follow the column setup, since the table takes its column names from objCol,
            // which is complete only at this point.
            RetriveGridImport();
            gvImport.BestFitColumns();
        }
        /// <summary>
        /// Acts only when the edited column is N. It scans every row of the underlying DataView and
        /// rejects the value if another row already holds the same text; GetDataSourceRowIndex maps
        /// the focused handle to a data row index, so the edited row itself is skipped even when
        /// the view is sorted. Matching is exact and case-sensitive: with rows A and B, typing A
        /// into the second row fails, typing a passes.
        /// </summary>
        private void gvImport_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DataView dt = ((sender as DevExpress.XtraGrid.Views.Grid.GridView).DataSource) as DataView;

            if (view.FocusedColumn.FieldName == "N")
            {
                String orName = e.Value.ToString();
                for (int i = 0; i < dt.Count; i++)
                {
                    if (i != view.GetDataSourceRowIndex(view.FocusedRowHandle) && dt[i]["N"].ToString() == orName)
                    {
                        e.ErrorText = "Customer Already Exists."; e.Valid = false; return;
                    }
                }
            }
        }
        /// <summary>
        /// Fires after ValidatingEditor marks a value invalid. DisplayError shows a message box
        /// with the caption and text set here, and this fixed text replaces the validator's
        /// ErrorText.
        /// </summary>
        private void GvImport_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            e.WindowCaption = "Input Error";
            e.ErrorText = "Customer Already Exists";
        }
        /// <summary>
        /// Creates one column per objCol entry, named after its FieldName and left at the
        /// DataColumn default type of string. The table stays empty; binding it gives the hidden
        /// grid data fields for its columns. The table is also kept in the dt field.
        /// </summary>
        private void RetriveGridImport()
        {
            dt = new DataTable("gridImport");
            for (int i = 0; i < objCol.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = objCol[i].FieldName;
                dt.Columns.Add(dc);
            }
            gridImport.DataSource = dt;
        }
        /// <summary>
        /// Rebuilds the hidden grid by running CreateGridImportDetails again and returns true
        /// whenever that call does not throw.
        /// </summary>
        public bool CreateNewDocument()
        {
            CreateGridImportDetails();
            return true;
        }
        /// <summary>
        /// Reads the sheet and adds its rows to dgImport. The membership and account type lists are
        /// fetched once before the loop and searched for each row. Each id lookup sits in its own
        /// try: Find yields null when nothing matches, reading NodeID or another member then
        /// throws, and the catch leaves that id cell empty. An empty member, name or interest-rate
        /// id is later flagged by GIValidation.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            //Reading from a OpenFileDialog Dialog Box    
            System.Data.DataTable dtImport = EXcel2Method();
            // EXcel2Method returns null when the dialog was cancelled or the file did not exist,
            // and then nothing is imported.
            if (dtImport != null)
            {
                List<C130001_MemberShipDetailsEntity> lstMemberShipDetail = new List<C130001_MemberShipDetailsEntity>();
                IEnumerable<C130001_MemberShipDetailsEntity> IEMemberShipDetail = objTransC.GetAllMemberShipDetails();
                if (IEMemberShipDetail != null) { lstMemberShipDetail = IEMemberShipDetail.ToList(); }
                List<C13001_AccountTypeDetailsEntitty> lstAccountTypeDetailsEntity = new List<C13001_AccountTypeDetailsEntitty>();
                lstAccountTypeDetailsEntity = objMC.RetriveAccountTypeDetails();
                // One row missing any of the three dates rejects the whole sheet before any row is
                // added, so the grid never holds a partial import. The filter names sheet columns,
                // so a sheet without a Date, OpenDate or MaturityDate column makes Select throw
                // instead.
                if (dtImport.Select("[Date] IS NULL OR [OpenDate] IS NULL OR [MaturityDate] IS NULL").Length > 0)
                {
                    XtraMessageBox.Show("Invalid Data");
                    return;
                }

                for (int i = 0; i < dtImport.Rows.Count; i++)
                {
                    // Each row is inserted at index i and then written through that index, so rows
                    // already in the grid move down and keep their values.
                    dgImport.Rows.Insert(i, 1);
                    // Date, OpenDate and MaturityDate go through Convert.ToDateTime. Blank cells are
                    // rejected before the loop; an unparseable cell throws and ends the whole
                    // import with an unhandled exception.
                    dgImport.Rows[i].Cells["de"].Value = Convert.ToDateTime(dtImport.Rows[i]["Date"]);
                    dgImport.Rows[i].Cells["OD"].Value = Convert.ToDateTime(dtImport.Rows[i]["OpenDate"]);
                    dgImport.Rows[i].Cells["B"].Value = Convert.ToString(dtImport.Rows[i]["Branch"]);
                    // Find returns the first master whose name equals the Branch text exactly and
                    // whose master type is 1002; with no match the NodeID read throws and BID
                    // stays empty.
                    string GroupId1 = ""; try { GroupId1 = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtImport.Rows[i]["Branch"]) && p.MasterType == 1002).NodeID); }
                    catch (Exception) { GroupId1 = ""; }
                    dgImport.Rows[i].Cells["BID"].Value = Convert.ToString(GroupId1);
                    dgImport.Rows[i].Cells["DeType"].Value = Convert.ToString(dtImport.Rows[i]["DepositType"]);
                    // Here the stored name is trimmed before comparing but the sheet value is not,
                    // so trailing spaces in the sheet cell still prevent a match.
                    string DepositTypeId = ""; try { DepositTypeId = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name.Trim() == Convert.ToString(dtImport.Rows[i]["DepositType"]) && p.MasterType == 1001).NodeID); }
                    catch (Exception) { DepositTypeId = ""; }
                    dgImport.Rows[i].Cells["DeTypeId"].Value = Convert.ToString(DepositTypeId);
                    // The account type detail is found through the deposit type id resolved just
                    // above; when no detail has that MasterId, TypeId stays empty.
                    string TypeId = ""; try { TypeId = Convert.ToString(lstAccountTypeDetailsEntity.Find(p => p.MasterId == DepositTypeId).DepositType); }
                    catch (Exception) { TypeId = ""; }
                    dgImport.Rows[i].Cells["TypeId"].Value = TypeId;
                    dgImport.Rows[i].Cells["MNo"].Value = Convert.ToString(dtImport.Rows[i]["MemberShipNo"]);
                    // This lookup tests for null and then repeats the same Find, so an unmatched
                    // membership number gives an empty MemID without depending on the catch.
                    string MemId = ""; try { MemId = FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtImport.Rows[i]["MemberShipNo"]) && p.MasterType == 1312) != null ? FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtImport.Rows[i]["MemberShipNo"]) && p.MasterType == 1312).NodeID.ToString() : ""; }
                    catch (Exception) { MemId = ""; }
                    dgImport.Rows[i].Cells["MemID"].Value = Convert.ToString(MemId);
                    string N1 = "";
                    // The membership detail is matched on the member node id just written to
                    // MemID, not on the sheet's membership number; its RowId goes to NID.
                    try
                    {
                        N1 = lstMemberShipDetail.Find(p => p.MemberShipNo ==
                        Convert.ToString(dgImport.Rows[i].Cells["MemID"].Value)).RowId;
                    }
                    catch (Exception) { N1 = ""; }
                    // A second Find over the same list supplies the Name for N; when no detail
                    // matches, both N and NID end up empty.
                    string N = "";
                    try
                    {
                        N = lstMemberShipDetail.Find(p => p.MemberShipNo ==
                        Convert.ToString(dgImport.Rows[i].Cells["MemID"].Value)).Name;
                    }
                    catch (Exception) { N = ""; }
                    dgImport.Rows[i].Cells["N"].Value = Convert.ToString(N);
                    dgImport.Rows[i].Cells["NID"].Value = Convert.ToString(N1);
                    dgImport.Rows[i].Cells["SC"].Value = Convert.ToString(dtImport.Rows[i]["SeniorCitizen"]);
                    dgImport.Rows[i].Cells["AcctNo"].Value = Convert.ToString(dtImport.Rows[i]["AccountNo"]);
                    // MaturityDate is parsed again for the T column, while lastIntCalDate below is
                    // copied as text and may stay blank.
                    dgImport.Rows[i].Cells["T"].Value = Convert.ToDateTime(dtImport.Rows[i]["MaturityDate"]);
                    dgImport.Rows[i].Cells["IntCalDate"].Value = Convert.ToString(dtImport.Rows[i]["lastIntCalDate"]);
                    dgImport.Rows[i].Cells["IR"].Value = Convert.ToString(dtImport.Rows[i]["InterestRate"]);
                    // The interest rate cell is compared as text with master names of type 1304;
                    // IRid stays empty when none matches, which GIValidation reports as an invalid
                    // rate.
                    string IRid = ""; try { IRid = Convert.ToString(FrmMainForm.lstMDEnt.Find(p => p.Name == Convert.ToString(dtImport.Rows[i]["InterestRate"]) && p.MasterType == 1304).NodeID); }
                    catch (Exception) { IRid = ""; }
                    dgImport.Rows[i].Cells["IRid"].Value = Convert.ToString(IRid);
                    dgImport.Rows[i].Cells["IntPaybale"].Value = Convert.ToString(dtImport.Rows[i]["InterestPayableAmount"]);
                    dgImport.Rows[i].Cells["ob"].Value = Convert.ToString(dtImport.Rows[i]["OpeningBalanceAmount"]);
                    dgImport.Rows[i].Cells["DA"].Value = Convert.ToString(dtImport.Rows[i]["Amount"]);
                    dgImport.Rows[i].Cells["MI"].Value = Convert.ToString(dtImport.Rows[i]["MonthlyInstallment"]);
                    dgImport.Rows[i].Cells["ob"].Value = Convert.ToString(dtImport.Rows[i]["OpeningBalanceAmount"]);
                    # region Years ,Month, and days Calculations
                    // Splits the span from OpenDate to MaturityDate using 365-day years and
                    // integer division: years are total days / 365, months are the days left after
                    // adding those years times 12 / 365, and days are what remains after adding
                    // the years and months to OpenDate by calendar. Example: 461 days gives 461 /
                    // 365 = 1 year; if 95 days remain, 95 * 12 / 365 = 3 months; if those 3
                    // calendar months cover 90 days, 5 days are left.
                    DateTime a = Convert.ToDateTime(dtImport.Rows[i]["MaturityDate"]).Date;
                    DateTime b = Convert.ToDateTime(dtImport.Rows[i]["OpenDate"]).Date;
                    int Years = a.Subtract(b.Date).Days / 365;

                    a = Convert.ToDateTime(dtImport.Rows[i]["MaturityDate"]).Date;
                    b = Convert.ToDateTime(dtImport.Rows[i]["OpenDate"]).Date;
                    int totalMonths = (a.Subtract(b.AddYears(Years)).Days * 12) / 365;

                    a = Convert.ToDateTime(dtImport.Rows[i]["OpenDate"]).Date;

                    DateTime aa = a.AddYears(Years).AddMonths(totalMonths);
                    a = Convert.ToDateTime(dtImport.Rows[i]["MaturityDate"]).Date;


                    int totalDays = ((a.Subtract(aa.Date).Days));

                    // Kept in the hidden PY, PM and PD cells; the save loop hands the whole grid
                    // to the deposit insert calls.
                    dgImport.Rows[i].Cells["PY"].Value = Convert.ToString(Years);
                    dgImport.Rows[i].Cells["PM"].Value = Convert.ToString(totalMonths);
                    dgImport.Rows[i].Cells["PD"].Value = Convert.ToString(totalDays);
                    # endregion
                }
            }
        }
        /// <summary>
        /// Asks the user for a workbook and reads the worksheet named Sheet into a table named
        /// excelData. HDR=Yes makes the first sheet row the column names that btnBrowse_Click looks
        /// up. Cancelling the dialog leaves FileName empty, which fails the File.Exists test, so
        /// the method shows the message and returns null.
        /// </summary>
        private DataTable EXcel2Method()
        {
            string hdr = "Yes"; string fileName = string.Empty;
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.ShowDialog();
            fileName = OpenFileDialog1.FileName;
            if (!File.Exists(fileName))
            {
                MessageBox.Show("File not found");
                return null;
            }
            String connectionString = string.Empty;

            // Get the connection string
            if (fileName.Substring(fileName.LastIndexOf('.')).ToLower() == ".xlsx")
            {
                // Chosen for a .xlsx name in any letter case; the extension is taken from the last
                // dot, so a path without a dot makes Substring throw before this test is reached.
                connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + fileName
                                    + ";Extended Properties=\"Excel 12.0;HDR=" + hdr + ";IMEX=0\"";
            }
            else
            {
                // Every other extension, .xls included, goes to the Jet 4.0 provider with the
                // Excel 8.0 format.
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName
                                 + ";Extended Properties=\"Excel 8.0;HDR=" + hdr + ";IMEX=0\"";
            }

            //Create the adapter to get the data
            OleDbDataAdapter adapter = new OleDbDataAdapter("select * from [Sheet$]", connectionString);

            //Get the data into a table. A dataset can have multiple tables
            DataSet ds = new DataSet();
            String TableName = "excelData";
            // Fill opens and closes the connection itself; a workbook with no worksheet called
            // Sheet makes it throw, and nothing here catches that.
            adapter.Fill(ds, TableName);
            return ds.Tables[TableName];
        }
        /// <summary>
        /// Saves the hidden grid as an Excel workbook. The chosen name always gets .xlsx appended,
        /// so typing data.xlsx produces data.xlsx.xlsx. The visible captions are the header names
        /// btnBrowse_Click reads, so the file can be filled with rows and imported once its
        /// worksheet is named Sheet, as EXcel2Method requires.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFile = new SaveFileDialog();
            if (SFile.ShowDialog() == DialogResult.OK)
            {
                gridImport.ExportToXlsx(SFile.FileName + ".xlsx");
                MessageBox.Show("Export Excel Sucessfully");
            }
        }
        /// <summary>
        /// Draws each label and value pair as one line, four lines per column: y starts at 30 and
        /// grows by 15, and after items 3, 7 and 11 the next column starts 200 units further right
        /// at y 30. With six pairs, items 0 to 3 sit at x 0, y 30 to 75, and items 4 and 5 at x
        /// 200, y 30 and 45. From item 12 on the fourth column keeps growing downward.
        /// </summary>
        private void printableComponentLink1_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // A top margin of 120 leaves room for four header lines, which end at y 90.
            printableComponentLink1.Margins.Top = 120;
            int x = 0; int y = 30;
            for (int i = 0; i < lableNames.Count; i++)
            {
                TextBrick tb = e.Graph.DrawString(lableNames[i] + " : " + lableValues[i], Color.Black, new RectangleF(x, y, 400, 15), BorderSide.None);
                tb.Font = new Font("Tahoma", 9);
                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);
                y = y + 15;
                if (i == 3 || i == 7 || i == 11)
                {
                    x = x + 200; y = 30;
                }
            }
        }
        /// <summary>
        /// Reads a comma-separated file picked by the user: the first line gives the column names
        /// and each later line one row. Fields are split on every comma, so a quoted value
        /// containing a comma becomes two fields. A line with fewer fields than the header throws
        /// IndexOutOfRangeException, extra fields are dropped, and a repeated header name makes
        /// Columns.Add throw.
        /// </summary>
        public DataTable ConvertCSVtoDataTable()
        {
            string strFilePath = string.Empty;
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.ShowDialog();
            string fileName = OpenFileDialog1.FileName;
            if (!File.Exists(fileName))
            {
                MessageBox.Show("File not found");
            }
            DataTable dt = new DataTable();
            using (StreamReader sr = new StreamReader(fileName))
            {
                string[] headers = sr.ReadLine().Split(',');
                foreach (string header in headers)
                {
                    dt.Columns.Add(header);
                }
                while (!sr.EndOfStream)
                {
                    string[] rows = sr.ReadLine().Split(',');
                    DataRow dr = dt.NewRow();
                    for (int i = 0; i < headers.Length; i++)
                    {
                        dr[i] = rows[i];
                    }
                    dt.Rows.Add(dr);
                }
            }
            return dt;
        }

        /// <summary>
        /// Reads every worksheet of a workbook into its own table named after the sheet, with the
        /// same provider choice as EXcel2Method. hasHeaders decides whether the first row supplies
        /// column names. Schema entries whose names end in an underscore are skipped. A failure on
        /// any sheet is rethrown with the sheet and file name added to the message, so the caller
        /// gets no partial DataSet; the using block closes the connection either way.
        /// </summary>
        public static DataSet ImportExcelXLS(string FileName, bool hasHeaders)
        {

            string hdr = hasHeaders ? "Yes" : "No";
            string strConn;


            // Get the connection string
            if (FileName.Substring(FileName.LastIndexOf('.')).ToLower() == ".xlsx")
            {
                strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FileName
                                    + ";Extended Properties=\"Excel 12.0;HDR=" + hdr + ";IMEX=0\"";
            }
            else
            {
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName
                                 + ";Extended Properties=\"Excel 8.0;HDR=" + hdr + ";IMEX=0\"";
            }

            DataSet output = new DataSet();

            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();

                // The fourth restriction value filters on TABLE_TYPE, keeping only entries the
                // provider reports as TABLE.
                DataTable schemaTable = conn.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });

                foreach (DataRow schemaRow in schemaTable.Rows)
                {
                    string sheet = schemaRow["TABLE_NAME"].ToString();

                    if (!sheet.EndsWith("_"))
                    {
                        try
                        {
                            OleDbCommand cmd = new OleDbCommand("SELECT * FROM [" + sheet + "]", conn);
                            cmd.CommandType = CommandType.Text;

                            DataTable outputTable = new DataTable(sheet);
                            output.Tables.Add(outputTable);
                            new OleDbDataAdapter(cmd).Fill(outputTable);
                        }
                        catch (Exception ex)
                        {
                            throw new Exception(ex.Message + string.Format("Sheet:{0}.File:F{1}", sheet, FileName), ex);
                        }
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// VNumber becomes one past the value GetMaxNumberDetails returns for TransType and
        /// VSeries. The save loop gives row i the number VNumber + i, so with a returned value of
        /// 40 and three rows they get 41, 42 and 43.
        /// </summary>
        private void GetVnumber()
        {
            int maxV = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = maxV + 1;
        }
        #endregion
        /// <summary>
        /// Marks every problem cell with ErrorText instead of stopping at the first, then shows one
        /// message and returns false if anything was marked. A row fails when AccountNo,
        /// MemberShipNo or the interest rate text is blank, or when the import found no member
        /// (MemID), membership detail (NID) or interest rate master (IRid). Missing ids are
        /// reported on the visible cells N, MNo and IR, because the id columns are hidden.
        /// </summary>
        private bool GIValidation()
        {
            Boolean boolChk = false;
            // Stops one short of Rows.Count because the last grid row is the empty placeholder
            // DataGridView shows for adding rows; the same bound is used in VerifyRepeatedRows and
            // the save loop.
            for (int i = 0; i < dgImport.Rows.Count - 1; i++)
            {

                if (dgImport.Rows[i].Cells["AcctNo"].Value == null || Convert.ToString(dgImport.Rows[i].Cells["AcctNo"].Value) == string.Empty)
                { dgImport.Rows[i].Cells["AcctNo"].ErrorText = "Please Enter Name"; boolChk = true; }
                if (!(dgImport.Rows[i].Cells["NId"].Value != null && Convert.ToString(dgImport.Rows[i].Cells["NId"].Value) != string.Empty))
                { dgImport.Rows[i].Cells["N"].ErrorText = "Invalid Name"; boolChk = true; }
                if (dgImport.Rows[i].Cells["MNo"].Value == null || Convert.ToString(dgImport.Rows[i].Cells["MNo"].Value) == string.Empty)
                { dgImport.Rows[i].Cells["MNo"].ErrorText = "Please Enter MemberShipNo"; boolChk = true; }
                if (!(dgImport.Rows[i].Cells["MemID"].Value != null && Convert.ToString(dgImport.Rows[i].Cells["MemID"].Value) != string.Empty))
                { dgImport.Rows[i].Cells["MNo"].ErrorText = "Invalid MemberShipNo"; boolChk = true; }
                if (dgImport.Rows[i].Cells["IR"].Value == null || Convert.ToString(dgImport.Rows[i].Cells["IR"].Value) == string.Empty)
                { dgImport.Rows[i].Cells["IR"].ErrorText = "Please Enter Interest Rate"; boolChk = true; }
                if (!(dgImport.Rows[i].Cells["IRid"].Value != null && Convert.ToString(dgImport.Rows[i].Cells["IRid"].Value) != string.Empty))
                { dgImport.Rows[i].Cells["IR"].ErrorText = "Invalid Interest Rate"; boolChk = true; }
            }
            if (boolChk)
            {
                XtraMessageBox.Show("Invalid Data");
                return false;
            }
            return true;
        }
        #region "The method for Verifying Repeated rows"
        /// <summary>
        /// Compares every pair of rows by account number text, in both orders, so each row of a
        /// repeated pair gets the error mark: with A1, B2, A1, rows 0 and 2 are marked. It then
        /// shows one message and returns false; with no repeats it returns true. The work grows
        /// with the square of the row count.
        /// </summary>
        private bool VerifyRepeatedRows()
        {
            bool boolChk = false;
            for (int i = 0; i < dgImport.Rows.Count - 1; i++)
            {
                for (int j = 0; j < dgImport.Rows.Count - 1; j++)
                {
                    if (i != j && dgImport.Rows[i].Cells["AcctNo"].Value.ToString() == dgImport.Rows[j].Cells["AcctNo"].Value.ToString())
                    {
                        dgImport.Rows[i].Cells["AcctNo"].ErrorText = "Customer Name Exists"; boolChk = true;

                    }
                }
            }
            if (boolChk)
            {
                XtraMessageBox.Show("Account No Already exists");
                return false;
            }
            return true;
        }
        private void windowsUIButtonPanel1_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The Tag strings Save and Close on the buttons created in InitializeComponent select
            // the branch; any other tag does nothing.
            string strtag = (e.Button as DevExpress.XtraBars.Docking2010.WindowsUIButton).Tag.ToString();
            if (strtag == "Save")
            {
                GIValidation();
                // The save prompt appears only when no account number repeats; answering No leaves
                // the grid and the data store as they were.
                if (VerifyRepeatedRows() && XtraMessageBox.Show("Do you want to Save?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                    // New masters take consecutive node ids after this base: if
                    // getMasterNodeId(1312) returns 500, rows 0, 1 and 2 become nodes 501, 502 and
                    // 503, with voucher numbers VNumber, VNumber + 1 and VNumber + 2.
                    NodeId = objMC.getMasterNodeId(1312) + 1;
                    GetVnumber();
                    // Every row's inserts run inside this one scope; unless Complete is called,
                    // disposing the scope rolls back whatever enlisted in it.
                    using (TransactionScope objscope = new TransactionScope())
                    {
                        try
                        {
                            // isDone takes the first row's InsertImportGenralinfoDepositDetails
                            // result and is then ANDed with each later row's result, so one false
                            // from that call on any row blocks the commit; the other insert calls
                            // do not affect it. The call runs before the AND, so it still runs for
                            // every row. With no data rows the loop never runs, isDone stays false
                            // and the user sees Data not Saved.
                            bool isDone = false;
                            for (int i = 0; i < dgImport.Rows.Count - 1; i++)
                            {
                                // A new GUID per row ties together that row's id, user, deposit,
                                // ledger, status and history records; each row becomes a master
                                // named after its account number.
                                TransId = System.Guid.NewGuid().ToString();

                                // Member Master
                                objMC.CreateMaster(NodeId + i, Convert.ToString(dgImport.Rows[i].Cells["AcctNo"].Value), 131200000, 1, false, 1312, true);
                                // Transaction tables
                                objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber + i, FrmLogin.LogInUserId);
                                objTC.InsertTransUserDetail(TransId);
                                // Deposit    
                                isDone = objTC.InsertImportGenralinfoDepositDetails(TransId, Convert.ToString(NodeId + i), i, dgImport) && (i == 0 || isDone);
                                objTC.InsertImportGenraldepositInfoDetails(TransId, Convert.ToString(NodeId + i), i, dgImport);

                                objTC.InsertImpoDepositDetails(TransId, Convert.ToString(NodeId + i), i, dgImport);
                                objTC.InsertImpoDepositNumberDetails(TransId, Convert.ToString(NodeId + i), i, dgImport);
                                // The ledger entry is written only for an opening balance above
                                // zero. A blank ob cell holds an empty string, which
                                // Convert.ToDecimal rejects with a FormatException; the catch
                                // below then disposes the scope without Complete.
                                if (Convert.ToDecimal(dgImport.Rows[i].Cells["ob"].Value) > 0)
                                {
                                    objTC.InsertAccountLedger(TransId, Convert.ToDateTime(dgImport.Rows[i].Cells["de"].Value), Convert.ToString(NodeId + i), Convert.ToString(dgImport.Rows[i].Cells["DeTypeId"].Value), "", 0, Convert.ToDecimal(dgImport.Rows[i].Cells["ob"].Value), "", TransId);
                                }
                                // The status record and the ledger entry both take their date from
                                // the de column.
                                objTC.InsertAccountStatusDetails(TransId, Convert.ToString(NodeId + i), Convert.ToDateTime(dgImport.Rows[i].Cells["de"].Value), true, IsUpdate);
                                //History
                                objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, TransId, DateTime.Now,
                                                     IsUpdate == true ? "Update" : "New", 2, VSeries, VNumber + i);
                            }

                            if (isDone)
                            {
                                // Complete must come before the scope is disposed here, which
                                // commits the inserts. Otherwise none of the inserts above are kept.
                                objscope.Complete();
                                objscope.Dispose();
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Data Saved");
                                // Closing the form does not end this handler; the master list
                                // below is still reloaded.
                                this.Close();
                            }
                            else
                            {
                                // Disposing without Complete rolls back what the rows wrote; the
                                // form stays open with its grid filled, so the user can correct
                                // rows and save again.
                                objscope.Dispose();
                                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                                DevExpress.XtraEditors.XtraMessageBox.Show("Data not Saved");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from a row, such as a bad date or amount, lands here;
                            // the scope is disposed without Complete and the exception text is
                            // shown.
                            objscope.Dispose();
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                        }
                    }

                    // Runs after each save attempt, successful or not, so the shared master list
                    // holds any new masters before the next import looks up names in it.
                    FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                    FrmMainForm.lstMDEnt = objMC.GetMasterDetails();

                }
            }
            else if (strtag == "Close")
            {
                // Closing asks for confirmation and discards the grid rows without saving.
                if (XtraMessageBox.Show("Do you want to close?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                   
                    this.Close();

                }
            }
        }
        #endregion

        private void dgImport_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's component container when disposing explicitly; the base class
        /// then disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a bottom panel holding Browse, Download, the hidden grid and the Save
        /// and Close button panel, with dgImport filling the rest. dgImport is added before
        /// panelControl2, so the panel, last in the collection, is docked first and the grid fills
        /// only the space above it. dgImport keeps the default that shows a new-row placeholder,
        /// which the row loops skip.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.gridImport = new DevExpress.XtraGrid.GridControl();
            this.gvImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.dgImport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgImport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridImport
            // 
            this.gridImport.Location = new System.Drawing.Point(365, 11);
            this.gridImport.MainView = this.gvImport;
            this.gridImport.Name = "gridImport";
            this.gridImport.Size = new System.Drawing.Size(40, 48);
            this.gridImport.TabIndex = 5;
            this.gridImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImport});
            this.gridImport.Visible = false;
            // 
            // gvImport
            // 
            this.gvImport.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvImport.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvImport.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.gvImport.Appearance.Row.Options.UseFont = true;
            this.gvImport.GridControl = this.gridImport;
            this.gvImport.IndicatorWidth = 30;
            this.gvImport.Name = "gvImport";
            this.gvImport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvImport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvImport.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gvImport.OptionsCustomization.AllowColumnMoving = false;
            this.gvImport.OptionsFilter.AllowFilterEditor = false;
            this.gvImport.OptionsView.ColumnAutoWidth = false;
            this.gvImport.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvImport.OptionsView.ShowFooter = true;
            this.gvImport.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnDownload);
            this.panelControl2.Controls.Add(this.gridImport);
            this.panelControl2.Controls.Add(this.btnBrowse);
            this.panelControl2.Controls.Add(this.windowsUIButtonPanel1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 462);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(800, 61);
            this.panelControl2.TabIndex = 6;
            // 
            // btnDownload
            // 
            this.btnDownload.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDownload.Appearance.Options.UseFont = true;
            this.btnDownload.Location = new System.Drawing.Point(98, 17);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(214, 42);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "Download CSV Format";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBrowse.Appearance.Options.UseFont = true;
            this.btnBrowse.Location = new System.Drawing.Point(10, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(82, 42);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(693, 2);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 57);
            this.windowsUIButtonPanel1.TabIndex = 0;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // dgImport
            // 
            this.dgImport.BackgroundColor = System.Drawing.Color.White;
            this.dgImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgImport.Location = new System.Drawing.Point(0, 0);
            this.dgImport.Name = "dgImport";
            this.dgImport.Size = new System.Drawing.Size(800, 462);
            this.dgImport.TabIndex = 7;
            this.dgImport.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgImport_CellEndEdit);
            // 
            // FrmImportDepositDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 523);
            this.Controls.Add(this.dgImport);
            this.Controls.Add(this.panelControl2);
            this.Name = "FrmImportDepositDetails";
            this.ShowIcon = false;
            this.Text = "Import Deposit Details";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gridImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgImport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
