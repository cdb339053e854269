/*
 * Runs a DevExpress loan approval form. Each constructor builds a header entity for the signed-in
 * user and company and sends it as JSON to objTC.GetFormLoadLoanApplication. It keeps the returned
 * DataSet in dsLoadData and fills the branch, member-number and loan-account lookups from numbered
 * tables in it. It then formats the date and amount editors and wires the member-number editor's
 * events. The remaining members are grid handlers that show 1-based row numbers and suppress
 * invalid-row messages, an amortised-instalment calculation, and an end-date helper that adds the
 * tenure in months to the loan date. InitializeComponent has to run before any of this, because
 * every step reads designer-created controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Entities;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraTreeList;
using System.Transactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.ButtonPanel;


#region Loan Application
namespace BRAROLIO
{
    public partial class FrmLoanApproval : XtraForm
    {
        #region private variables

        bool IsClearData = false;
        bool IsDelete = false;
        bool IsUpdate = false;
        bool check;

        bool IsFromOend = false;
        System.Data.DataTable dt;

        int AllowMVSeries = 0;
        bool CheckTab = true;

        private bool ConditionalEdit = false;
        private bool ChargesAccountIDEdit;
        private bool isMEdit;
        private bool IsLEdit;
        private bool LVAlueChage = false;
        private bool IsEdit;
        private bool IsDateChange;
        private bool isValueChanged = false;
        private bool checkMaster = false;
        private bool TenureChange;
        private string cellOldValue;
        /// <summary>
        /// Filled by the form's constructors into the header as TransType, and also passed to the
        /// branch lookup loader and the component-rename lookup, so all three requests use the same
        /// transaction type.
        /// </summary>
        private string TransId = string.Empty;
        private string TransType = "230048";
        string currentEditColumnName;
        string strColumnName = string.Empty;
        object strGridName;
        int VNumber = 0;

        public bool IsGetAccountNoData;
        public int GurantorsRowIndex;
        public int DocumentsRowIndex;

        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        FrmRename ren = new FrmRename();

        FrmNewMaster newMst = new FrmNewMaster();

        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();

        string VSeries = "LAPR";

        /// <summary>
        /// Unlike the designer controls, this editor is created in a field initializer, so it only
        /// becomes visible once a constructor adds it to PnlMemberNo.
        /// </summary>
        private CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        /// <summary>
        /// Replaced in each constructor by the result of GetFormLoadLoanApplication; the shown code
        /// reads its tables 9, 15, 20 and 21 by index, so their order in the result matters.
        /// </summary>
        private DataSet dsLoadData = new DataSet();
        private DataSet dsLoadData1 = new DataSet();

        /// <summary>
        /// These columns and repository items are created together with the form, so each field
        /// refers to the same instance for the form's whole lifetime.
        /// </summary>
        DevExpress.XtraGrid.Columns.GridColumn no = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Demand = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn date = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn openingPrinciple = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Principle = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn interest = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn emiAmount = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn closingPrinciple = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn IDateCal = new DevExpress.XtraGrid.Columns.GridColumn();

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repno = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDemand = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repdate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repopeningPrinciple = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPrinciple = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repinterest = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repemiAmount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repclosingPrinciple = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        DevExpress.XtraGrid.Columns.GridColumn documents = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn description = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn DPath = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn DFileName = new DevExpress.XtraGrid.Columns.GridColumn();

        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit depRepTxt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repdocuments = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repdescription = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();


        DevExpress.XtraGrid.Columns.GridColumn memberno = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn membername = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Desc = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn pic = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn GPath = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn GFileName = new DevExpress.XtraGrid.Columns.GridColumn();
        DevExpress.XtraGrid.Columns.GridColumn Imag = new DevExpress.XtraGrid.Columns.GridColumn();

        private RepositoryItemCustomSearchLookUpEditEdit repmemberno = new RepositoryItemCustomSearchLookUpEditEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repmembername = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDescp = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit reppic = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repImag = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();

        DevExpress.XtraGrid.Columns.GridColumn rowidcol = new DevExpress.XtraGrid.Columns.GridColumn();

        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();

        ContextMenu CMShowCustomerLedger = new ContextMenu();
        ContextMenu CMLedgerReport = new ContextMenu();
        ContextMenu CMGILedgerReport = new ContextMenu();
       
        

        List<LabelControl> lstl = new List<LabelControl>();
        List<LabelControl> lstsubmodulelables = new List<LabelControl>();
        List<GridColumn> objCol = new List<GridColumn>();
        List<Control> lstC = new List<Control>();

        string MasterMenuId = string.Empty;
        CommonController objCMC = new CommonController();

        ImportController ObjImp = new ImportController();

        /// <summary>
        /// A default instance exists from construction, but both constructors replace it with a
        /// freshly filled header before it is serialized.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        List<C13001_LoanApplicationGurantorsEntity> LstSaveGurantorsDetails = new List<C13001_LoanApplicationGurantorsEntity>();
        List<C13001_LoanApplicationDocumentsEntity> LstSaveDocumentDetails = new List<C13001_LoanApplicationDocumentsEntity>();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_LoanApplicationEntity LstSaveLoanGeneralDetails = new C13001_LoanApplicationEntity();
        List<cT13001_LoanApplicationInstallmentsEntity> lstLoanInstallments = new List<cT13001_LoanApplicationInstallmentsEntity>();
        List<C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<C12001_ChargesDeductionsDetailsEntity>();
        List<C13001_ScrollDetailsEntity> lstSDEntity = new List<C13001_ScrollDetailsEntity>();

        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<LabelControl> exLst2 = new List<LabelControl>();
        List<XtraTabPage> tabLst = new List<XtraTabPage>();

        string ContextMemuClickedValue = string.Empty;
        string GuarantorFileName = string.Empty;
        string DocumentsFileName = string.Empty;
        /// <summary>
        /// The target folder fields are public, so code outside the form can read or overwrite
        /// them.
        /// </summary>
        public string targetGuarantorPath = "C:\\GuarantorIamges";
        public string targetDocumentsPath = "C:\\DocumentsIamges";
        string GuarantorsourcePath = "";
        string DocumentssourcePath = "";
        string PhotoFileName = string.Empty;
        string SignatureFileName = string.Empty;
        public string targetPhotoPath = "C:\\Customer";
        public string targetSignaturePath = "C:\\Signature";
        string PhotosourcePath = "";
        string SignaturesourcePath = "";
        string ApplicationVSeries = "";
        string ApplicationVNumber = "";

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridInstallments;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewInstallments;
        private DevExpress.XtraGrid.GridControl griddocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewdocument;
        private DevExpress.XtraGrid.GridControl gridgurantors;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewgurantors;
        private LabelControl lblVN;
        private Panel panel3;
        private Panel panel1;
        private LabelControl lblCaption;
        private TableLayoutPanel tableLayoutPanel1;
        private BarDockControl barDockControlLeft;
        private BarManager barManager1;
        private Bar bar1;
        private BarButtonItem btnEdit;
        private BarButtonItem tbtnSave;
        private BarSubItem tbtnPrint;
        private BarButtonItem tbtnSMS;
        private BarButtonItem tbtnMail;
        private BarButtonItem tbtnDraft;
        private BarButtonItem tbtnRefresh;
        private BarSubItem tbtnConfig;
        private BarButtonItem brConfig;
        private BarButtonItem brSMS;
        private BarButtonItem brFixSizeColumns;
        private BarButtonItem tbtnPrintPreview;
        private BarSubItem tbtnHelp;
        private BarButtonItem brGeneralInfo;
        private BarButtonItem brVoucherNo;
        private BarButtonItem OpeningDetails;
        private BarButtonItem Installments;
        private BarButtonItem DepositDetails;
        private BarButtonItem OrnamentDetails;
        private BarButtonItem tbtnClear;
        private BarButtonItem tbtnReport;
        private BarButtonItem btnDelete;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlRight;
        private XtraTabControl tcOpeningDetails;
        private XtraTabPage tbInstallments;
        private XtraTabPage tbGurantors;
        private XtraTabPage tbDocuments;
        private XtraScrollableControl xtraScrollableControl1;
        private LabelControl lblExecutive;
        private LabelControl lblIntRate;
        private LabelControl lblIntType;
        private LookUpEdit lueIntType;
        private TextEdit txtTenure;
        private LabelControl lblTenure;
        private TextEdit txtLoanAmount;
        private LabelControl lblLoanAmount;
        private LabelControl lblMemberName;
        private LabelControl lblMemberNo;
        private LabelControl lblEMIType;
        private LookUpEdit lueEMIType;
        private LabelControl lblLoanDate;
        private DateEdit deLoanDate;
        private LabelControl lblDate;
        private LabelControl lblBranch;
        private LabelControl lblLoanType;
        private LookUpEdit lueBranch;
        private DateEdit deDate;
        private LookUpEdit lueLoanType;
        private LabelControl lblRemarks;
        private MemoEdit txtRemarks;
        private BarButtonItem MortigageDetails;
        private BarButtonItem Charge;
        private BarButtonItem Gurantors;
        private BarButtonItem Document;
        private BarButtonItem BoardDetails;
        private LookUpEdit lueExecutive;
        private LookUpEdit lueIntRate;
        private LabelControl lblDirector;
        private LookUpEdit lueDirector;
        private TextEdit txtEMI;
        private LabelControl lblEMI;
        public TextEdit txtVNumber;
        public TextEdit txtVSeries;
        public ComboBoxEdit LUEVSeries;
        private BarSubItem tbtnImport;
        private BarButtonItem Import;
        private BarButtonItem Loans;
        private BarButtonItem ShowScrollDetails;
        private BarButtonItem btnAccountdetails;
        private LookUpEdit lueMemberName;
        private BarButtonItem InsuranceDetails;
        private BarSubItem btnSMS;
        private BarButtonItem btnOthers;
        private LabelControl lblGiAccountNo;
        private LabelControl lblMVno;
        private PictureEdit pedForward;
        private PictureEdit pedBackward;
        private XtraTabPage xtpCutomerImage;
        private PictureEdit Signature;
        private PictureEdit Customer;
        private BarButtonItem brAllLoanImport;
        private TextEdit txtIRR;
        private LabelControl lblIRR;
        private BarButtonItem brAddPrintFormat;
        private BarButtonItem brDeletePrintFormat;
        private LabelControl lblLoanEndDate;
        private DateEdit deLoanEndDate;
        private GroupControl gbDetails;
        private SimpleButton btnDetailsClose;
        private BarButtonItem brLoanBalances;
        private BarButtonItem brCustomerCreation;
        private PanelControl PnlMemberNo;
        private SimpleButton simpleButton1;
        private BarButtonItem brUpdateMemberNo;
        private BarButtonItem brImportOpeningBalance;
        private BarButtonItem brUpdateMemberNos;
        private BarButtonItem barButtonItem1;
        private SearchLookUpEdit lueGIAccountNo;
        private GridView searchLookUpEdit1View;
        private BarButtonItem brImportGoldLoans;
        private LookUpEdit luePurpose;
        private LabelControl lblPurpose;
        private DateEdit deEMIDAte;
        private LabelControl lblEmidate;
        private Button btnFetchData;
        private LabelControl lblFetchData;
        private LabelControl lblApprovedBy;
        private LookUpEdit leApprovedBy;
        private TextEdit txtApprovedAmount;
        private LabelControl lblApprovedAmount;
        private LookUpEdit leApplicationStatus;
        private LabelControl lblApplicationStatus;
        private TextEdit txtAppNo;
        private LabelControl lblAplicationNo;

        #endregion

        #region Constructor

        #region Event Onupdate



        /// <summary>
        /// Only a plain Tab matches, because KeyData includes modifier keys; Shift+Tab therefore
        /// keeps its normal backward navigation.
        /// </summary>
        void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                // Sends an Enter keystroke in place of the Tab, so an editor that commits its
                // value on Enter also commits when the user tabs out of it.
                SendKeys.Send("{ENTER}");
            }

        }

        /// <summary>
        /// Attached to the member-number lookup in both constructors; it rewrites the text that the
        /// lookup's search filter uses.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                // Wraps the typed text in double quotes, so the whole string goes to the filter as
                // one quoted phrase. For example, 12 A becomes "12 A". An empty filter is left
                // untouched, so clearing the box removes the filter instead of searching for an
                // empty pair of quotes.
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        #endregion

        /// <summary>
        /// Set only by the two-argument constructor; the parameterless constructor leaves it as an
        /// empty string.
        /// </summary>
        public string AccountNo = "";

        /// <summary>
        /// Stores the account number and the flag in public fields, then performs the same load
        /// sequence as the parameterless constructor. The member lookup is filled from table 20
        /// here, and the grid amount editor for demand also gets the user's rounding setting.
        /// </summary>
        public FrmLoanApproval(string _AccountNo, bool _IsGetAccountNoData)
        {
            InitializeComponent();
            AccountNo = _AccountNo;
            IsGetAccountNoData = _IsGetAccountNoData;

            // Has to follow InitializeComponent, because PnlMemberNo is created there; adding to
            // it earlier would throw a NullReferenceException.
            this.PnlMemberNo.Controls.Add(this.lueMemberNo);
            this.lueMemberNo.TabIndex = 0;
            this.lueMemberNo.Size = new Size(231, 21);
            this.lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            // Stores today's date as month-day-year text with dashes in a field named as a
            // comment; no time part is included.
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            // Both null and DBNull map to an empty string, so the header never carries a null
            // branch even though the branch lookup is filled only further down.
            objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.Customer = "";
            objGeneralHeaderEntity.MemberNo = "";
            objGeneralHeaderEntity.IsUpdate = "F";
            JObject LoadData = new JObject();
            // The value under "Header" is the entity already serialized to a JSON string, so the
            // JObject holds a string property, not a nested object.
            LoadData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));


            dsLoadData = new DataSet();
            // Every later step that reads dsLoadData.Tables[n] depends on this call returning
            // enough tables; a shorter result would make those index reads throw.
            dsLoadData = objTC.GetFormLoadLoanApplication(LoadData);
            

            // The three grids are built right after the data request and before any lookup is
            // filled.
            CreateGridInstallments();
            CreateGridDocuments();
            CreateGridGurantors();
            // Fills the branch lookup from table 9, passing the fixed value 1002 and the form's
            // transaction type, then hides lookup columns through the same controller.
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[9], 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);


            objTC.GetUserDateFormat(deLoanEndDate);
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLoanDate);
            // The loan amount uses this form's own whole-number formatting, while EMI and IRR go
            // through the controller's version of the same-named method.
            GetUserSetDecimalRoundOffValue(txtLoanAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDemand);

            // Loads the custom member-number lookup from table 20 with the argument "-1" and
            // false; the loan-account search lookup is filled next from table 21.
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[20], lueMemberNo, "-1",false);

            objTC.LoadLoansSearchCombo(dsLoadData.Tables[21], lueGIAccountNo);


            // Mail, draft and print preview are hidden from the toolbar, so only the remaining
            // toolbar items are reachable on this form.
            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;


            // The handlers are attached only after the lookups are filled. Filling the member
            // lookup in this constructor therefore cannot raise its leave, key, value-changed or
            // filter handlers.
            this.lueMemberNo.Leave += new EventHandler(txtMemberNo_Leave);
            this.lueMemberNo.KeyDown += new KeyEventHandler(lueMemberNo_KeyDown);
            this.lueMemberNo.EditValueChanged += new System.EventHandler(this.txtMemberNo_TextChanged);
            this.lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            // Overrides the TabIndex of 0 set just after the control was added to the panel; the
            // value that stays in effect is 4.
            this.lueMemberNo.TabIndex = 4;
        }
        /// <summary>
        /// /Constructor
        /// </summary>
        public FrmLoanApproval()
        {
            InitializeComponent();

            this.PnlMemberNo.Controls.Add(this.lueMemberNo);
            this.lueMemberNo.TabIndex = 0;
            this.lueMemberNo.Size = new Size(231, 21);
            this.lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            objGeneralHeaderEntity = new GeneralHeaderEntity();
            objGeneralHeaderEntity.Action = FrmLogin.LogInRoleId;
            objGeneralHeaderEntity.UserId = FrmLogin.LogInUserId;
            objGeneralHeaderEntity.TransType = TransType;
            objGeneralHeaderEntity.VSeries = "";
            objGeneralHeaderEntity.VNumber = 101;
            objGeneralHeaderEntity.CompanyId = FrmLogin.CompanyId;
            objGeneralHeaderEntity.UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy");
            objGeneralHeaderEntity.Branch = lueBranch.EditValue == null || lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(lueBranch.EditValue);
            objGeneralHeaderEntity.Customer = "";
            objGeneralHeaderEntity.MemberNo = "";
            objGeneralHeaderEntity.IsUpdate = "F";

            JObject LoadData = new JObject();
            LoadData.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));

            dsLoadData = new DataSet();
            dsLoadData = objTC.GetFormLoadLoanApplication(LoadData);

            CreateGridInstallments();
            CreateGridDocuments();
            CreateGridGurantors();
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[9], 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);


            objTC.GetUserDateFormat(deLoanEndDate);
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLoanDate);
            GetUserSetDecimalRoundOffValue(txtLoanAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            // This constructor reads members from table 15 of the load result, while the
            // two-argument constructor reads table 20.
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[15], lueMemberNo, "-1",false);

            objTC.LoadLoansSearchCombo(dsLoadData.Tables[21], lueGIAccountNo);

            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;

            this.lueMemberNo.Leave += new EventHandler(txtMemberNo_Leave);
            this.lueMemberNo.KeyDown += new KeyEventHandler(lueMemberNo_KeyDown);
            this.lueMemberNo.EditValueChanged += new System.EventHandler(this.txtMemberNo_TextChanged);
            this.lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            this.lueMemberNo.TabIndex = 4;
        }
        #endregion

        #region private Methods
        /// <summary>
        /// get User set Decimal RoundOff Value
        /// </summary>
        /// <param name="text"></param>
        public void GetUserSetDecimalRoundOffValue(TextEdit text)
        {
            // Fixes the editor to whole numbers: N0 shows no decimals and uses the culture's
            // grouping. For example, a value of 12345.6 displays as 12,346. An empty value shows
            // the NullText "0".
            text.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.DisplayFormat.FormatString = "N0";
            text.Properties.NullText = "0";
            text.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Because the numeric mask is also the display format, typing and display follow the
            // same N0 pattern, so the editor cannot take a fractional part.
            text.Properties.Mask.EditMask = "N0";
            text.Properties.Mask.MaskType = MaskType.Numeric;
            text.Properties.Mask.UseMaskAsDisplayFormat = true;
        }




        #endregion


        private void GetRenames()
        {
            // Fetches the rename entries for this transaction type and applies them to the labels
            // currently held in lstl under the "GI" key.
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
        }

        private void GetTransalateText()
        {
            // Fetches the translation entries through the users controller and applies them to the
            // same lstl labels under the "GI" key that GetRenames uses.
            List<TranslateTextDetailsEntity> lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }

        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            // Copies the tab pages in their current tab order into a new list. Adding or removing
            // items in the returned list does not change tcOpeningDetails.
            List<DevExpress.XtraTab.XtraTabPage> lst = new List<DevExpress.XtraTab.XtraTabPage>();
            foreach (DevExpress.XtraTab.XtraTabPage ctrl in tcOpeningDetails.TabPages)
            {
                lst.Add(ctrl);
            }
            return lst;
        }


        private void GviewInstallments_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles belong to special rows such as group rows or the new-item row,
            // so only data rows get a number.
            if (e.RowHandle >= 0)
            {
                // Row handles start at 0, so handle 0 is shown as 1, and handle 9 as 10.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void GviewInstallments_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error message for a row that failed
            // validation.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void Gviewdocument_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Shows 1-based numbers for data rows in the documents grid, the same as in the
                // instalments grid.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void Gviewdocument_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error message for an invalid documents row.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void Gviewgurantors_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Shows 1-based numbers for data rows in the guarantors grid, in the same way.
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void Gviewgurantors_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's own error message for an invalid guarantors row.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }


        /// <summary>
        /// Instalment for an amortised loan, A = P·r·(1+r)^n / ((1+r)^n − 1), with r the yearly
        /// rate in percent split into m periods; rounded up to the next whole unit.
        /// </summary>
        private decimal calEmiAmount(decimal P, decimal r, decimal n, int m)
        {
            decimal A = 0;
            // Turns the yearly percentage into a per-period fraction. For example, r = 12 with m =
            // 12 gives 0.01. Because this divides by m * 100, m = 0 throws a
            // DivideByZeroException.
            r = r / (m * 100);
            if (r > 0)
            {
                // The power is computed in double and converted back to decimal. With P = 100000,
                // r = 0.01 and n = 12, (1.01)^12 ≈ 1.126825, and A ≈ 1126.825 / 0.126825 ≈
                // 8884.88.
                A = P * r * Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n))))
                   / (Convert.ToDecimal(Math.Pow((1 + Convert.ToDouble(r)), (Convert.ToDouble(n)))) - 1);
            }
            else if (r == 0 && n > 0)
            {
                // A zero rate means plain equal shares of the principal: 100000 / 12 ≈ 8333.33. A
                // negative rate, or a zero rate with n ≤ 0, falls through both branches and leaves
                // A at 0.
                A = P / n;
            }
            // Rounds up to the next whole unit, so 8884.88 becomes 8885 and 8333.33 becomes 8334.
            // This keeps the instalment from ever falling short of the exact amount.
            return Math.Ceiling(A);
        }

        public void GetLoanEndDate()
        {
            try
            {
                // AddMonths clamps to the last valid day, so a loan dated on the 31st plus one
                // month ends on the last day of the shorter month. A negative tenure moves the end
                // date before the loan date.
                this.deLoanEndDate.DateTime = this.deLoanDate.DateTime.AddMonths(Convert.ToInt32(txtTenure.Text));
            }
            catch (Exception)
            {
                // Convert.ToInt32 throws on empty or non-numeric tenure text, and AddMonths throws
                // when the result is out of the DateTime range. In either case the end date falls
                // back to the loan date itself.
                deLoanEndDate.DateTime = deLoanDate.DateTime;
            }
        }


        private void lueMemberNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only exactly Ctrl+N matches, because KeyData includes all modifiers; Ctrl+Shift+N is
            // ignored.
            if (e.KeyData == (Keys.Control | Keys.N))
            {
                // Passes the sending control's Tag as text; Convert.ToString turns a null Tag into
                // an empty string. ShowDialog blocks this form until the new-master window closes.
                FrmNewMaster frmNewMaster = new FrmNewMaster(Convert.ToString(((Control)sender).Tag));
                frmNewMaster.ShowDialog();
            }
        }
    }
}
#endregion
