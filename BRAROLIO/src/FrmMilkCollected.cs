/*
 * Sets up a DevExpress entry form whose grid rows hold an account number, customer name, quantity
 * received, three amounts, a read-only total and a village, alongside standalone lookup editors
 * for branch, type, village, customer and three accounts. The constructor builds a header entity
 * from static login values, TransType and today's date. It wraps that header as a JSON string
 * under "Header" and fetches a DataSet of form-load tables through MilkCollectedController.
 * createGridMilkcollectedDetails and the lookup loaders then read that DataSet by table position,
 * so the fetch has to come first. The grid binds to DtMainTable, whose columns come from the same
 * list that sets the grid's column order, and every loader receives TransType along with its
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Entities;
using Newtonsoft.Json;


namespace BRAROLIO
{
    public partial class FrmMilkCollected : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Other classes can read this, but only code inside this class can assign it.
        /// </summary>
        public LabelControl LblName { get; private set; }

        /// <summary>
        /// TransType is copied into the request header in the constructor and passed as the last
        /// argument to every lookup loader, so the whole form setup depends on this one value.
        /// </summary>
        string TransId = string.Empty; string TransType = "240001"; string VSeries = "MC";

        Boolean IsUpdate = false;

        int VNumber;
        bool check = false;
        bool IsClearData;
        bool IsDelete = false;
        #endregion

        #region Instantiation
        /// <summary>
        /// objTC loads every master lookup and applies formats and fonts, except lueType, which
        /// goes through objjMilkCC.
        /// </summary>
        CommonController objTC = new CommonController();
        /// <summary>
        /// Holds the tables returned at form load, and every reader takes them by position (9, 10,
        /// 11, 12 and 14). Reordering the returned tables would feed the wrong table to a lookup,
        /// and a set with fewer than fifteen tables makes the positional indexer throw.
        /// </summary>
        DataSet dsMilkData = new DataSet();
        /// <summary>
        /// Performs the form-load fetch and the lueType load.
        /// </summary>
        MilkCollectedController objjMilkCC = new MilkCollectedController();

        /// <summary>
        /// Created as a field initializer, so each FrmMilkCollected instance also constructs one
        /// FrmNewMaster.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// objCol is replaced in createGridMilkcollectedDetails, and its order sets both the grid's
        /// column order and DtMainTable's column order.
        /// </summary>
        List<GridColumn> objCol = new List<GridColumn>(); List<LabelControl> lstl = new List<LabelControl>();
        List<Control> lstC = new List<Control>();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();

        /// <summary>
        /// Created once as fields and configured in createGridMilkcollectedDetails, where each
        /// visible column is paired with one of the repository editors below and rowidcol gets
        /// none.
        /// </summary>
        GridColumn AccountNo = new GridColumn(); GridColumn CustomerName = new GridColumn(); GridColumn QuantityReceived = new GridColumn();
        GridColumn Amount1 = new GridColumn(); GridColumn Amount2 = new GridColumn(); GridColumn Amount3 = new GridColumn();
        GridColumn Total = new GridColumn(); GridColumn Village = new GridColumn(); GridColumn rowidcol = new GridColumn();

        /// <summary>
        /// In-cell editors: the two lookups are filled from form-load tables, the text edits get
        /// the user's decimal rounding in the constructor, and repTotal is made read-only.
        /// </summary>
        RepositoryItemLookUpEdit repVillage = new RepositoryItemLookUpEdit(); RepositoryItemLookUpEdit repCustName = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repQtyReceived = new RepositoryItemTextEdit(); RepositoryItemTextEdit repAmt1 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repAmt2 = new RepositoryItemTextEdit(); RepositoryItemTextEdit repAmt3 = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repTotal = new RepositoryItemTextEdit(); RepositoryItemCustomSearchLookUpEditEdit repAccNoCol = new RepositoryItemCustomSearchLookUpEditEdit();
        /// <summary>
        /// Data source of GridMilkCollected, rebuilt in createGridMilkcollectedDetails with one
        /// column per grid FieldName. If the grid is bound to a table lacking those names, the grid
        /// columns have nothing to show.
        /// </summary>
        DataTable DtMainTable = new DataTable();
        List<string> lstAccountTYpes = new List<string>();

        PrintDetailsController objPD = new PrintDetailsController();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        ContextMenu HideTabContMenu = new ContextMenu();
        LookUpEdit objLUE = new LookUpEdit();

        string cellOldValue;
        string currentEditColumnName;
        DataTable dt;

        ContextMenu cmCreateMasters = new ContextMenu();
        String MasterMenuId = String.Empty;
        private CheckEdit chkmc = new CheckEdit();
        private TextEdit txtIR = new TextEdit();
        private List<LabelControl> exLst = new List<LabelControl>();
        private List<LabelControl> exLst1 = new List<LabelControl>();
        private List<LabelControl> Segmentslstl = new List<LabelControl>();
        private List<LabelControl> OIlstl = new List<LabelControl>();
        private List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();

        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        List<C14001_MilkCollectedDetailsEntity> LstSaveMilkCollectedDetails = new List<C14001_MilkCollectedDetailsEntity>();
        /// <summary>
        /// Request header for the form-load call; the constructor replaces this instance before
        /// filling it.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        List<C10001_LedgerDetailsEntity> lstLedgerEntity = new List<C10001_LedgerDetailsEntity>();
        List<C10001_BillsPendingDetailsEntity> lstC10001_BillsPendingDetailsEntity = new List<C10001_BillsPendingDetailsEntity>();
        List<C13001_AccountLedgerDetailsEntity> lstAccLedger = new List<C13001_AccountLedgerDetailsEntity>();
        DataTable dtData = new DataTable();

        private int AllowMVSeries;
        bool CheckTab;

        bool IsTypeEdit = false;
        bool IsVillageEdit = false;

        bool IsDateChange = false;

        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.TextEdit txtMobile2;
        private DevExpress.XtraEditors.TextEdit txtRltn;
        private DevExpress.XtraEditors.TextEdit txtNName;
        private DevExpress.XtraEditors.PanelControl pnlRlName;
        private DevExpress.XtraEditors.TextEdit txtSal2;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.LabelControl lblAge1;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtOthers2;
        private DevExpress.XtraEditors.LabelControl lblOthers2;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraEditors.LabelControl lblRelation;
        private DevExpress.XtraEditors.LabelControl lblDateOfBirth;
        private DevExpress.XtraEditors.LabelControl lblNomineeName;
        private DevExpress.XtraEditors.DateEdit deDateOfBirth;
        private DevExpress.XtraTab.XtraTabPage tabImage;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraTab.XtraTabPage tbPropertyDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblMobile2;
        private DevExpress.XtraEditors.LabelControl lblFarmerType;
        private DevExpress.XtraEditors.LookUpEdit lueCity;
        private DevExpress.XtraEditors.LabelControl lblReligion;
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LookUpEdit lueCaste;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LabelControl lblCaste;
        private DevExpress.XtraEditors.LookUpEdit lueFarmerType;
        private DevExpress.XtraEditors.LookUpEdit lueGender;
        private DevExpress.XtraTab.XtraTabPage tabNomineeDetails;
        private DevExpress.XtraEditors.LabelControl lbO2;
        private DevExpress.XtraEditors.LabelControl lbO1;
        private DevExpress.XtraEditors.LabelControl lbRltn;
        private DevExpress.XtraEditors.LabelControl lbNName;
        private DevExpress.XtraEditors.TextEdit txtO2;
        private DevExpress.XtraEditors.TextEdit txtO1;
        private DevExpress.XtraEditors.LabelControl lblPIN;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.LabelControl lblDistrict;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LookUpEdit lueDistrict;
        private DevExpress.XtraEditors.LookUpEdit lueState;
        private DevExpress.XtraEditors.LabelControl lblTelephone;
        private DevExpress.XtraEditors.LookUpEdit lueCountry;
        private DevExpress.XtraEditors.LabelControl lblAddress3;
        private DevExpress.XtraEditors.LabelControl lblMobile1;
        private DevExpress.XtraEditors.LabelControl lblContactPerson;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblAmount1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit dePurchasedDate;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.LabelControl lblEntranceFee;
        private DevExpress.XtraEditors.TextEdit txtMemberShip;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblMemberShipNo;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.LabelControl lblPurchasedDate;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LabelControl lblNoOfShares;
        private DevExpress.XtraEditors.LookUpEdit lueCategory;
        private DevExpress.XtraEditors.LabelControl lblCustomerType;
        private DevExpress.XtraEditors.LabelControl lblCustomerCode;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.TextEdit txtNoOfShares;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerType;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.TextEdit txtEntranceFee;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbAddressDetails;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCtPerson;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRName;
        private DevExpress.XtraEditors.PanelControl pnlRelationName;
        private DevExpress.XtraEditors.TextEdit txtSal1;
        private DevExpress.XtraEditors.TextEdit txtRelationName;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraBars.BarButtonItem brEdit;
        private DevExpress.XtraBars.BarButtonItem brSave;
        private DevExpress.XtraBars.BarSubItem brPrint;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brMail;
        private DevExpress.XtraBars.BarButtonItem brDraft;
        private DevExpress.XtraBars.BarButtonItem brRefresh;
        private DevExpress.XtraBars.BarSubItem brConfig;
        private DevExpress.XtraBars.BarButtonItem ConfigureSettings;
        private DevExpress.XtraBars.BarButtonItem CreateModifySMSMessages;
        private DevExpress.XtraBars.BarButtonItem FixSizeAllColumns;
        private DevExpress.XtraBars.BarButtonItem Importing;
        private DevExpress.XtraBars.BarButtonItem ImportMem;
        private DevExpress.XtraBars.BarButtonItem ImportMemaddress;
        private DevExpress.XtraBars.BarButtonItem brPreview;
        private DevExpress.XtraBars.BarSubItem brHelp;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem AddressInfo;
        private DevExpress.XtraBars.BarButtonItem PersonalDetails;
        private DevExpress.XtraBars.BarButtonItem NomineDetails;
        private DevExpress.XtraBars.BarButtonItem Image;
        private DevExpress.XtraBars.BarButtonItem PropertyDetails;
        private DevExpress.XtraBars.BarButtonItem brClear;
        private DevExpress.XtraBars.BarButtonItem brReport;
        private DevExpress.XtraBars.BarButtonItem brDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrolDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarSubItem btnprint;
        private DevExpress.XtraBars.BarButtonItem btnmail;
        private DevExpress.XtraBars.BarButtonItem btndraft;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarSubItem btnConfig;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem btnpreview;
        private DevExpress.XtraBars.BarSubItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private DevExpress.XtraBars.BarButtonItem TbNomineeDetails;
        private DevExpress.XtraBars.BarButtonItem IDProof;
        private DevExpress.XtraBars.BarButtonItem Photo;
        private DevExpress.XtraBars.BarSubItem tbtnImport;
        private DevExpress.XtraBars.BarButtonItem Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.SkinBarSubItem ShowScrollDetails;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl tcMilkCollectedDetails;
        private DevExpress.XtraTab.XtraTabPage tbMilkCollected;
        /// <summary>
        /// Bound to DtMainTable in createGridMilkcollectedDetails.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridMilkCollected;
        /// <summary>
        /// Receives the nine columns built in createGridMilkcollectedDetails and, at the end of the
        /// constructor, the grid font.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gdvMilkCollected;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl lbMVno;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries1;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries1;
        private DevExpress.XtraEditors.LabelControl lblMilkCollected;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.MemoEdit MemoRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueAccount3;
        private DevExpress.XtraEditors.TextEdit txtAmount1;
        private DevExpress.XtraEditors.LabelControl lbRemarks;
        private DevExpress.XtraEditors.TextEdit txtAmount2;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LabelControl lblAmount2;
        private DevExpress.XtraEditors.LabelControl lblAmount3;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lbDate;
        private DevExpress.XtraEditors.LabelControl lblVillage;
        private DevExpress.XtraEditors.LabelControl lblAccount1;
        private DevExpress.XtraEditors.LookUpEdit lueAccount2;
        private DevExpress.XtraEditors.LookUpEdit luebranc;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblCname;
        private DevExpress.XtraEditors.LabelControl lblAccount3;
        private DevExpress.XtraEditors.LabelControl lbBranch;
        private DevExpress.XtraEditors.LabelControl lbAmount1;
        private DevExpress.XtraEditors.LabelControl lblAccount2;
        /// <summary>
        /// lueAccount1, lueAccount2 and lueAccount3 are all loaded from table 12 with the same
        /// number and TransType, so they are fed identical inputs.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueAccount1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem ShowScrolDetailss;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem btnVoucherNo;
        private DevExpress.XtraBars.BarButtonItem btnMilkCollectedDetails;
        private DevExpress.XtraEditors.TextEdit txtAmount3;
        private DevExpress.XtraEditors.LookUpEdit lueVillage;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraBars.BarButtonItem brDownloadImport;
        #endregion

        #region Grid Creation

        /// <summary>
        /// Configures nine columns, adds them to gdvMilkCollected, binds the grid to a fresh
        /// DtMainTable and fills the two lookup repository editors. It reads dsMilkData.Tables[10]
        /// and Tables[11], so it must run after the form-load DataSet is fetched, which the
        /// constructor does.
        /// </summary>
        private void createGridMilkcollectedDetails()
        {
            // Each column's FieldName must equal a DtMainTable column name, and that holds here
            // because DtMainTable is built from these same FieldNames further down.
            AccountNo.Caption = "Account No";
            AccountNo.Name = "AccountNo";
            AccountNo.FieldName = "AccountNo";
            AccountNo.ColumnEdit = repAccNoCol;
            AccountNo.Visible = true;

            CustomerName.Caption = "Customer Name";
            CustomerName.Name = "CustomerName";
            CustomerName.FieldName = "CustomerName";
            CustomerName.ColumnEdit = repCustName;
            CustomerName.Visible = true;

            QuantityReceived.Caption = "Quantity Received";
            QuantityReceived.Name = "QuantityReceived";
            QuantityReceived.FieldName = "QuantityReceived";
            QuantityReceived.ColumnEdit = repQtyReceived;
            QuantityReceived.Visible = true;

            Amount1.Caption = "Amount1";
            Amount1.Name = "Amount1";
            Amount1.FieldName = "Amount1";
            Amount1.ColumnEdit = repAmt1;
            Amount1.Visible = true;

            Amount2.Caption = "Amount2";
            Amount2.Name = "Amount2";
            Amount2.FieldName = "Amount2";
            Amount2.ColumnEdit = repAmt2;
            Amount2.Visible = true;

            Amount3.Caption = "Amount3";
            Amount3.Name = "Amount3";
            Amount3.FieldName = "Amount3";
            Amount3.ColumnEdit = repAmt3;
            Amount3.Visible = true;

            Total.Caption = "Total";
            Total.Name = "Total";
            Total.FieldName = "Total";
            Total.ColumnEdit = repTotal;
            Total.Visible = true;
            // The total cell cannot be typed into, so its value can only be set by code writing to
            // the row.
            repTotal.ReadOnly = true;

            Village.Caption = "Village";
            Village.Name = "Village";
            // The caption says Village but the bound field is City, so DtMainTable gets a City
            // column and any code reading rows must use City.
            Village.FieldName = "City";
            Village.ColumnEdit = repVillage;
            Village.Visible = true;

            rowidcol.Caption = "RowID";
            rowidcol.Name = "RowID";
            // Name is RowID while FieldName is RowId, and DtMainTable gets RowId. The column is
            // hidden but still bound, so a value stored there stays with its row without being
            // displayed.
            rowidcol.FieldName = "RowId";
            rowidcol.Visible = false;
            rowidcol.ToolTip = "1";

            // The list order is the display order and the DtMainTable column order: AccountNo
            // first, RowId last.
            objCol = new List<GridColumn>() { AccountNo, CustomerName, QuantityReceived, Amount1, Amount2, Amount3, Total, Village, rowidcol };
            gdvMilkCollected.Columns.AddRange(objCol.ToArray());
            gdvMilkCollected.OptionsView.ShowGroupPanel = false;
            gdvMilkCollected.OptionsView.ShowFooter = true;
            // The new-item row sits at the bottom, so typing into it appends a row to DtMainTable
            // after the existing ones.
            gdvMilkCollected.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;

            // Columns.Add(name) gives each column the string type, so quantities and amounts are
            // held as text and must be converted by whatever reads the rows.
            DtMainTable = new DataTable();
            foreach (GridColumn col in objCol)
            {
                DtMainTable.Columns.Add(col.FieldName);
            }
            // Binding happens after the columns exist, so the view matches its columns to table
            // columns by FieldName.
            GridMilkCollected.DataSource = DtMainTable;
            // Table 11 with 1010 and table 10 with 1302 are the same inputs used for lueVillage
            // and lueCustomer in the constructor, so the cell editors and the standalone editors
            // are loaded alike.
            objTC.loadMasterRepositoryItemLookUpEdit(dsMilkData.Tables[11], 1010, repVillage, TransType);
            objTC.loadMasterRepositoryItemLookUpEdit(dsMilkData.Tables[10], 1302, repCustName, TransType);
        }

        #endregion

        #region constructor

        /// <summary>
        /// Order matters here. InitializeComponent comes first because the later steps use designer
        /// controls. The DataSet is fetched before createGridMilkcollectedDetails and the loaders
        /// that index into it. Each lookup is loaded before HideMasterLookUpEditColumns is called
        /// on it.
        /// </summary>
        public FrmMilkCollected()
        {
            InitializeComponent();
                objGeneralHeaderEntity = new GeneralHeaderEntity();
                // Fields get whatever the code assigns, not what their names suggest: Action
                // receives the login role id and VNumber receives the sub-module id. Both come
                // from static FrmLogin members read when the form is constructed.
                objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId; objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
                objGeneralHeaderEntity.TransType = TransType; objGeneralHeaderEntity.VSeries = "";
                objGeneralHeaderEntity.VNumber = FrmLogin.SubModuleId; objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
                // DateTime.Today already carries no time, so Convert.ToDateTime returns it
                // unchanged. The custom format writes a two-digit month, a two-digit day and a
                // four-digit year joined by literal hyphens whatever the culture, so month 3 and
                // day 9 are written as 03 and 09.
                objGeneralHeaderEntity.UpdateCommment = Convert.ToDateTime(DateTime.Today.Date).ToString("MM-dd-yyyy");
                JObject json = new JObject();
                // SerializeObject returns a string, so "Header" holds a JSON string with the
                // entity's JSON inside it rather than a nested object, and reading it back takes a
                // second parse.
                json.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
                dsMilkData = new DataSet();
                // Indices up to 14 are read below, so the result must contain at least fifteen
                // tables, and a null result fails at the first Tables access.
                dsMilkData = objjMilkCC.GetFormLoadMilkCollected(json);
                // Must follow the fetch because it reads Tables[10] and Tables[11].
                createGridMilkcollectedDetails();
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[9], 1002, luebranc,
                                       TransType);
                // lueType is loaded through the milk controller rather than CommonController, from
                // table 14 with an extra "-1" argument.
                objjMilkCC.GetMasterDetailWithMC(dsMilkData.Tables[14], lueType, "-1");
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[11], 1010, lueVillage, TransType);
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[10], 1302, lueCustomer,
                                       TransType);
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1001, lueAccount1,
                                    TransType);
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1001, lueAccount2,
                                    TransType);
                objTC.loadMasterLookUpEdits(dsMilkData.Tables[12], 1001, lueAccount3,
                                    TransType);

                // Applies the user's date format to dateEdit only.
                objTC.GetUserDateFormat(dateEdit);
                // Each editor passed here has already had its loader call above.
                objTC.HideMasterLookUpEditColumns(luebranc);
                objTC.HideMasterLookUpEditColumns(lueType); objTC.HideMasterLookUpEditColumns(lueVillage);
                objTC.HideMasterLookUpEditColumns(lueCustomer);
                objTC.HideMasterLookUpEditColumns(lueAccount1);
                objTC.HideMasterLookUpEditColumns(lueAccount2);
                objTC.HideMasterLookUpEditColumns(lueAccount3);
                // Only the numeric text editors get decimal rounding; repAccNoCol and the two
                // lookup repositories are left as loaded.
                objTC.GetUserSetDecimalRoundOffValueForGrid(repQtyReceived);
                objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt1);
                objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt2);
                objTC.GetUserSetDecimalRoundOffValueForGrid(repAmt3);
                objTC.GetUserSetDecimalRoundOffValueForGrid(repTotal);
            

            // Setting Visibility to Never keeps these items in the bar but hides them from the
            // user.
            btnmail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btndraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            btnpreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            // Applied last, after the columns exist, with a new Font object created for this call.
            objTC.SetGridFont(gdvMilkCollected, new Font("Palatino Linotype", 11));
        }
        #endregion
    }
}
