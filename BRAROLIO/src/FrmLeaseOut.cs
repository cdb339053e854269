/*
 * Builds the Lease Out / Lease In entry screen. A constructor picks the transaction type and
 * voucher series, then sends a JSON header with the logged-in user, role, company and today's date
 * to GetFormLeaseOut. It fills the branch, asset category, rent type, lease type, customer and
 * asset-name lookups from fixed table positions in the returned DataSet. CreateAssetGridCols
 * builds the asset grid in code and hooks its events, and it runs before the asset-name editor is
 * filled. Small handlers number the grid rows, quote lookup search text, limit tenure to digits
 * and flag customer edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Microsoft.VisualBasic;
using System.Transactions;
using Entities;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using BRAROLIO.Properties;
using System.Net.Mail;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BRAROLIO
{
    public partial class FrmLeaseOut : XtraForm
    {

        #region Construction

        private DevExpress.XtraGrid.GridControl gridJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;
        private string TransId = string.Empty;
        /// <summary>
        /// Transaction type code. The default matches the Lease Out branch of the typed
        /// constructor, and the parameterless constructor keeps it, so that form always opens as
        /// Lease Out.
        /// </summary>
        private string TransType = "250006";
        private string strColumnName = string.Empty;
        /// <summary>
        /// Voucher series prefix paired with TransType. GetVnumber passes both to fetch the stored
        /// maximum number.
        /// </summary>
        private string VSeries = "LOT";
        private List<string> LstAccountIdValues = new List<string>();
        /// <summary>
        /// Raised by txtMemberNo_TextChanged whenever the customer lookup's value changes. Nothing
        /// in this class sets it back to false.
        /// </summary>
        private bool isMEdit;
        public int _Tenure = 0;
        private GridController objGC = new GridController();
        private TransactionController objTC = new TransactionController();
        private FeatureController objFC = new FeatureController();
        private MastersController objMC = new MastersController();
        private UsersController objUC = new UsersController();
        private System.Windows.Forms.ContextMenu contextMenu = new System.Windows.Forms.ContextMenu();
        private System.Windows.Forms.ContextMenu renameContMenu = new System.Windows.Forms.ContextMenu();
        private FrmRename ren = new FrmRename();
        private FrmNewMaster newMst = new FrmNewMaster();
        private List<Entities.ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        private List<Entities.ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        private List<Entities.ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        private List<Entities.ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        private List<DevExpress.XtraEditors.LabelControl> exLst = new List<LabelControl>();
        private List<DevExpress.XtraEditors.LabelControl> exLst1 = new List<LabelControl>();
        private List<XtraTabPage> tabLst = new List<XtraTabPage>();
        private DataTable dt;
        private int AllowMVSeries = 0;
        private bool CheckTab = false;
        private bool checkMaster;
        bool IsDateChange = false;
        bool ISTypeChange = false;
        bool ISAccountTypeChange = false;
        bool ISFromExecutiveChange = false;
        bool ISToExecutiveChange = false;
        bool IsClearData = false;
        bool IsDelete = false;
        object strGridName;
        /// <summary>
        /// Next voucher number, computed by GetVnumber as the stored maximum plus one.
        /// </summary>
        private int VNumber;
        private bool check = false;
        private bool IsUpdate = false;
        private int ScrollNumber;
        /// <summary>
        /// Asset grid columns, configured in CreateAssetGridCols. The order in which they are added
        /// to objCol fixes their left-to-right order in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn AccountCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn quantitycol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn SerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn RateCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn NoOfDaysCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn GrossCol = new DevExpress.XtraGrid.Columns.GridColumn();
        private DevExpress.XtraGrid.Columns.GridColumn rowID = new DevExpress.XtraGrid.Columns.GridColumn();
        /// <summary>
        /// Asset-name cell editor for the AN column. It is filled from table 12 of dsDbData and
        /// quotes its search text through OnUpdateDisplayFilter.
        /// </summary>
        RepositoryItemCustomSearchLookUpEditEdit RepTAccountNo = new RepositoryItemCustomSearchLookUpEditEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repSerialNoCol = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repquantitycol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepRateCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepGrossCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepNoOfDaysCol = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ReprowId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Holds the seven grid columns until they are handed to gviewJournal in one AddRange call.
        /// </summary>
        private List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new List<DevExpress.XtraGrid.Columns.GridColumn>();

        /// <summary>
        /// Label and control lists per screen area; GetRenames and GetTransalateText apply captions
        /// to the labels held in lstl.
        /// </summary>
        List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<LabelControl> Segmentslstl = new List<LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<LabelControl> OIlstl = new List<LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<LabelControl> lstSumL = new List<LabelControl>();
        List<Control> lstSumC = new List<Control>();
        /// <summary>
        /// Customer lookup created in code, not in the designer. Each constructor places it in
        /// PnlMemberNo and fills it from table 11 of dsDbData.
        /// </summary>
        CustomSearchLookUpEditEdit lueCustomer = new CustomSearchLookUpEditEdit();
        /// <summary>
        /// Header sent to GetFormLeaseOut; each constructor rebuilds it before the call.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Result of GetFormLeaseOut. The constructors read tables 9 to 12 by position, so each
        /// lookup depends on the order in which those tables come back.
        /// </summary>
        private DataSet dsDbData = new DataSet();
        CommonController objCMC = new CommonController();
        public string TTransId = "";
        List<string> lstAccountTypes = new List<string>();
        PrintDetailsController objPD = new PrintDetailsController();
        string MasterMenuId = string.Empty;
        DevExpress.XtraEditors.LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraEditors.LookUpEdit lueAc = new DevExpress.XtraEditors.LookUpEdit();
        DataTable DtPaidDetails = new DataTable();
        ImportController ObjImp = new ImportController();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_LeaseOutDetailsEntity LstSaveLeaseOutDetails = new C13001_LeaseOutDetailsEntity();
        List<C13001_LeaseOutAssetDetailsEntity> LstSaveLeaseOutAssetDetails = new List<C13001_LeaseOutAssetDetailsEntity>();
        List<C13001_LeaseOutStatusEntity> LstSaveLeaseOutStatus = new List<C13001_LeaseOutStatusEntity>();
        List<C12001_AssetSeriesDetailsEntity> LstSaveAssetSeriesDetails = new List<C12001_AssetSeriesDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();
        string LogInUserId = string.Empty;
        public string membershipno = "";
        public string AssetCatgoryAccount = "";
        List<C13001_LeaseInAssetDetailsEntity> LstSaveLeaseInAssetDetails = new List<C13001_LeaseInAssetDetailsEntity>();
        TransSummeryDetailEntity LstSaveTransSummeryDetails = new TransSummeryDetailEntity();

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
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit LueRentType;
        private DevExpress.XtraEditors.LabelControl lblRentType;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage XtpAssetDetails;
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
        private DevExpress.XtraBars.BarButtonItem brAssetDetails;
        private DevExpress.XtraBars.BarSubItem brm1SMS;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.LookUpEdit lueAssetCateory;
        private DevExpress.XtraEditors.LabelControl lblAssetCateory;
        private DevExpress.XtraEditors.LookUpEdit lueLeaseType;
        private DevExpress.XtraEditors.LabelControl lblLeaseType;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        public DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraTab.XtraTabPage xtpAdvance;
        private DevExpress.XtraBars.BarButtonItem brAdvance;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        public System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage xtpReceipt;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.TextEdit txtBalance;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.TextEdit txtTotalAdvance;
        private DevExpress.XtraEditors.LabelControl lblTotalAdvance;
        private DevExpress.XtraEditors.TextEdit txtTotalGross;
        private DevExpress.XtraEditors.LabelControl lblTotalGross;
        private DevExpress.XtraEditors.TextEdit txtReceivable;
        private DevExpress.XtraEditors.LabelControl lblReceivable;
        private DevExpress.XtraEditors.PanelControl PnlMemberNo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;

        /// <summary>
        /// Parameterless form that always opens as Lease Out, using the field defaults TransType
        /// 250006 and series LOT.
        /// </summary>
        public FrmLeaseOut()
        {
            // Must run first, because PnlMemberNo, the asset details tab, the lookups and the
            // toolbar items used below are created here.
            InitializeComponent();
            PnlMemberNo.Controls.Add(lueCustomer);
            lueCustomer.TabIndex = 0;
            lueCustomer.Size = new System.Drawing.Size(231, 21);
            lueCustomer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            // Action carries the role id and VNumber carries the sub-module id from the login
            // form; VSeries is sent empty.
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // Today's date as month-day-year with two-digit month and day, sent in the header's
            // comment field.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");

            JObject obj = new JObject();
            // The header is serialised to a JSON string and stored as a string value under
            // "Header", not as a nested JSON object.
            obj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLeaseOut(obj);

            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            // Columns are built before the lookups load, so RepTAccountNo is already attached to
            // the AN column when it receives its data below.
            CreateAssetGridCols();
            // The feature entry with Id 130013 in FrmMainForm.lstFCDEnt chooses the branch source.
            // When its Status is true, branches come from the account branch master through objTC;
            // otherwise they come from table 9 of dsDbData.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, LUEBranch, TransType);
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }
           
            // Applies the user's decimal rounding setting to the amount box and to the quantity,
            // rate and gross cell editors.
            objTC.GetUserSetDecimalRoundOffValue(txtAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repquantitycol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepRateCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepGrossCol);
            // Asset categories come from table 10. The lookup is later preset to 132900004, so
            // that value has to be among the loaded keys for a category to show.
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1328, lueAssetCateory, TransType);
            objTC.HideMasterLookUpEditColumns(lueAssetCateory);
            LoadRentType(LueRentType);
            LoadLeaseType(lueLeaseType);
            objTC.HideIdColumns(lueLeaseType);
            objTC.HideIdColumns(LueRentType);
            objTC.GetUserDateFormat(dateEdit);

            // Customers come from table 11 and asset names from table 12 of the same DataSet.
            objCMC.LoadCustomSearchLookUpMumberNumbersonly(dsDbData.Tables[11], lueCustomer, "-1");
            objCMC.LoadRepositoryItemSearchLookUpEditAssetName(dsDbData.Tables[12], RepTAccountNo);
            lueAssetCateory.EditValue = 132900004;
            objTC.SetGridFont(gviewJournal, new System.Drawing.Font("Palatino Linotype", 11f));

            // Wraps asset search text in quotes; see OnUpdateDisplayFilter.
            RepTAccountNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter); //Asset DropDown
        }


        /// <summary>
        /// Typed constructor. "250006" opens Lease Out with series LOT. Any other value, for
        /// example "250008", is replaced by "250007" and opens Lease In with series LIN.
        /// </summary>
        public FrmLeaseOut(string _TransType)
        {
            InitializeComponent();
            TransType = _TransType;
            if (TransType == "250006")
            {
                TransType = "250006";
                VSeries = "LOT";
                this.Text = "Lease Out";
                lblCaption.Text = "Lease Out";
            }
            else
            {
                TransType = "250007";
                VSeries = "LIN";
                this.Text = "Lease In";
                lblCaption.Text = "Lease In";
            }
            PnlMemberNo.Controls.Add(lueCustomer);
            // The customer lookup gets tab index 2 here, where the parameterless constructor gives
            // it 0.
            lueCustomer.TabIndex = 2;
            lueCustomer.Size = new System.Drawing.Size(231, 21);
            lueCustomer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            // Set after the branch above, so the header carries the normalised type, never the raw
            // argument.
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");

            JObject obj = new JObject();
            obj.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsDbData = new DataSet();
            dsDbData = objTC.GetFormLeaseOut(obj);

            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            Preview.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            CreateAssetGridCols();
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
            {
                objTC.LoadAccountBranchMaster(LUEBranch, false, "");
                objTC.HideIdColumns(LUEBranch);
            }
            else
            {
                objCMC.loadMasterLookUpEdits(dsDbData.Tables[9], 1002, LUEBranch, TransType);
                objTC.HideMasterLookUpEditColumns(LUEBranch);
            }
            objTC.GetUserSetDecimalRoundOffValue(txtAmount);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repquantitycol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepRateCol);
            objTC.GetUserSetDecimalRoundOffValueForGrid(RepGrossCol);
            // Unlike the parameterless constructor, this one also applies rounding to the five
            // total boxes: gross, advance, balance, discount and receivable.
            objTC.GetUserSetDecimalRoundOffValue(txtTotalGross);
            objTC.GetUserSetDecimalRoundOffValue(txtTotalAdvance);
            objTC.GetUserSetDecimalRoundOffValue(txtBalance);
            objTC.GetUserSetDecimalRoundOffValue(txtDiscount);
            objTC.GetUserSetDecimalRoundOffValue(txtReceivable);
            objCMC.loadMasterLookUpEdits(dsDbData.Tables[10], 1328, lueAssetCateory, TransType);
            objTC.HideMasterLookUpEditColumns(lueAssetCateory);
            LoadRentType(LueRentType);
            LoadLeaseType(lueLeaseType);
            objTC.HideIdColumns(lueLeaseType);
            objTC.HideIdColumns(LueRentType);
            objTC.GetUserDateFormat(dateEdit);

            objCMC.LoadCustomSearchLookUpMumberNumbersonly(dsDbData.Tables[11], lueCustomer, "-1");
            objCMC.LoadRepositoryItemSearchLookUpEditAssetName(dsDbData.Tables[12], RepTAccountNo);
            lueAssetCateory.EditValue = 132900004;
            objTC.SetGridFont(gviewJournal, new System.Drawing.Font("Palatino Linotype", 11f));

            RepTAccountNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter); //Asset DropDown
            // Only Lease In tracks customer edits and leaving the customer box, and applies phrase
            // quoting to customer search as well.
            if (TransType == "250007")
            {
                lueCustomer.Leave += new EventHandler(txtMemberNo_Leave);
                lueCustomer.EditValueChanged += new EventHandler(txtMemberNo_TextChanged);
                lueCustomer.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            }
        }
        #endregion
        /// <summary>
        /// Builds the asset grid in code, docks it to fill the asset details tab and attaches its
        /// editors and event handlers. Data bound later must expose the fields AN, Qty, SERNO, NOD,
        /// R, G and RowId, or those columns stay empty.
        /// </summary>
        private void CreateAssetGridCols()
        {
            gridJournal = new DevExpress.XtraGrid.GridControl();
            gridJournal.Name = "AssetDetails";
            gridJournal.Dock = DockStyle.Fill;

            AccountCol.Caption = "Asset Name*";
            AccountCol.Name = "Asset Name*";
            AccountCol.FieldName = "AN";
            AccountCol.Tag = 100001;
            RepTAccountNo.Tag = 100001;
            AccountCol.Visible = true;
            AccountCol.ColumnEdit = RepTAccountNo;
            AccountCol.Width = 300;

            quantitycol.Caption = "Quantity*";
            quantitycol.Name = "Quantity*";
            quantitycol.FieldName = "Qty";
            quantitycol.ColumnEdit = repquantitycol;
            quantitycol.Visible = true;
            quantitycol.Width = 120;

            SerialNo.Caption = "Serial No";
            SerialNo.Name = "Serial No";
            SerialNo.FieldName = "SERNO";
            SerialNo.ColumnEdit = repSerialNoCol;
            SerialNo.Visible = true;
            // The serial number text box is disabled, so the cell can only be changed through its
            // combo-style button with the custom icon.
            repSerialNoCol.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            repSerialNoCol.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Combo;
            repSerialNoCol.Buttons[0].Image = Resources.icon;
            SerialNo.Width = 100;

            NoOfDaysCol.Caption = "No Of Days";
            NoOfDaysCol.Name = "No Of Days";
            NoOfDaysCol.FieldName = "NOD";
            NoOfDaysCol.ColumnEdit = RepNoOfDaysCol;
            NoOfDaysCol.Visible = true;
            NoOfDaysCol.Width = 120;

            RateCol.Caption = "Rate*";
            RateCol.Name = "Rate*";
            RateCol.FieldName = "R";
            RateCol.ColumnEdit = RepRateCol;
            RateCol.Visible = true;
            RateCol.Width = 120;

            GrossCol.Caption = "Gross*";
            GrossCol.Name = "Gross*";
            GrossCol.FieldName = "G";
            GrossCol.ColumnEdit = RepGrossCol;
            // Gross is read-only in its cell editor, so users cannot type it directly.
            RepGrossCol.ReadOnly = true;
            GrossCol.Visible = true;
            GrossCol.Width = 140;

            // Hidden column that carries the row identifier alongside the visible fields.
            rowID.Caption = "RowID";
            rowID.FieldName = "RowId";
            rowID.Visible = false;
            rowID.ToolTip = "1";

            objCol.Add(AccountCol);
            objCol.Add(quantitycol);
            objCol.Add(SerialNo);
            objCol.Add(NoOfDaysCol);
            objCol.Add(RateCol);
            objCol.Add(GrossCol);
            objCol.Add(rowID);

            XtpAssetDetails.Controls.Add(gridJournal);

            gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            gviewJournal.Name = "AssetDetails";

            // The view becomes the grid's main view before its options and columns are set.
            gridJournal.MainView = gviewJournal;
            gviewJournal.OptionsView.ShowFooter = true;
            gviewJournal.OptionsCustomization.AllowSort = false;
            // Keeps an edited row where it is instead of moving it as soon as its values change;
            // sorting is also disabled above.
            gviewJournal.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gviewJournal.OptionsFilter.AllowFilterEditor = false;
            gviewJournal.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gviewJournal.OptionsView.ShowGroupPanel = false;
            gviewJournal.OptionsView.ColumnAutoWidth = false;
            // Adding and deleting rows through the grid's own interface is turned off.
            gviewJournal.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gviewJournal.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gviewJournal.OptionsCustomization.AllowColumnMoving = false;
            gviewJournal.Appearance.HeaderPanel.Font = new System.Drawing.Font("Palatino Linotype", 10f);
            gviewJournal.Appearance.Row.Font = new System.Drawing.Font("Palatino Linotype", 10f);
            // Columns are added in objCol order, and with column moving disabled that is the order
            // users see.
            gviewJournal.Columns.AddRange(objCol.ToArray());

            // Wires key handling, new-row setup, row and editor validation, indicator drawing,
            // editor display, cell changes and alignment to handlers of this form.
            gridJournal.ProcessGridKey += new KeyEventHandler(gridJournal_ProcessGridKey);
            gviewJournal.InitNewRow += new InitNewRowEventHandler(gviewJournal_InitNewRow);
            gviewJournal.InvalidRowException += new InvalidRowExceptionEventHandler(GviewJournal_InvalidRowException);
            gviewJournal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(GviewJournal_ValidatingEditor);
            gviewJournal.ValidateRow += new ValidateRowEventHandler(GviewJournal_ValidateRow);
            gviewJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gviewJournal_CustomDrawRowIndicator);
            gviewJournal.ShowingEditor += new System.ComponentModel.CancelEventHandler(gviewJournal_ShowingEditor);
            gviewJournal.CellValueChanged += gviewJournal_CellValueChanged;
            gviewJournal.RowCellDefaultAlignment += new DevExpress.XtraGrid.Views.Base.RowCellAlignmentEventHandler(gviewJournal_RowCellDefaultAlignment);
            gviewJournal.ShownEditor += new EventHandler(GviewJournal_ShownEditor);
            string Accountidentifier = Guid.NewGuid().ToString();
            // Leaves room in the indicator for the row numbers drawn by
            // gviewJournal_CustomDrawRowIndicator.
            gviewJournal.IndicatorWidth = 35;

            gviewJournal.OptionsSelection.MultiSelect = true;
            objTC.SetGridFont(gviewJournal, new System.Drawing.Font("Palatino Linotype", 11f));
            // Best-fit runs last, after the font is set, so it sizes columns to the final font. It
            // recalculates the widths given to each column above.
            gviewJournal.BestFitColumns();
        }

        /// <summary>
        /// Raised on each edit-value change of the customer lookup, which is hooked only for Lease
        /// In. It only raises the isMEdit flag and never clears it.
        /// </summary>
        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
            isMEdit = true;
        }


        /// <summary>
        /// Loads renamed captions for the current TransType and applies them to the labels in lstl
        /// under the "GI" group. If lstl is empty when this runs, there are no labels to rename.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        /// <summary>
        /// Same as GetRenames, but applies the user's translation texts to the "GI" labels in lstl.
        /// </summary>
        private void GetTransalateText()
        {
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }

        /// <summary>
        /// If the stored maximum for TransType 250006 and series LOT is 41, VNumber becomes 42. It
        /// only computes the number and does not show it anywhere.
        /// </summary>
        private void GetVnumber()
        {
            int s = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = s + 1;
        }


        /// <summary>
        /// Turns the typed text into one quoted phrase so the search matches it as a whole; for
        /// example, steel pipe becomes "steel pipe". Empty text is left alone, so clearing the box
        /// still clears the filter.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }


        /// <summary>
        /// Suppresses the grid's built-in reaction to a row that fails validation, so no default
        /// error message box appears.
        /// </summary>
        private void GviewJournal_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Shows 1-based row numbers in the indicator: handle 0 shows 1, and handle 4 shows 5.
        /// Negative handles, such as the new-item row, keep their default text.
        /// </summary>
        private void gviewJournal_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }


        /// <summary>
        /// Allows digits and control keys such as Backspace. Any other typed character, including a
        /// decimal point or minus sign, is discarded, so typed tenure is a whole number without a
        /// sign.
        /// </summary>
        private void txtTenure_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
