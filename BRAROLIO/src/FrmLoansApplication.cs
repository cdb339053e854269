/*
 * Sets up a loan application form. It builds a request header from the logged-in user, role and
 * company plus today's date, sends it as JSON to the transaction controller, and gets back one
 * data set whose tables fill the branch, member number, loan search and charges-account editors.
 * Both constructors follow the same order: designer setup, placing a member search box built in
 * code, the data request, building the installments, documents, guarantors and charges grids,
 * applying date and number formats, loading lookups, hiding three toolbar buttons, and wiring the
 * member box events last. The many fields hold grid columns, repository editors, controllers and
 * save lists that the form's other methods share.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Net.Http;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
namespace BRAROLIO
{
    public partial class FrmLoansApplication : DevExpress.XtraEditors.XtraForm
    {
        bool IsClearData = false, IsDelete = false;
        /// <summary>
        /// TransType goes into the request header and is also passed to the branch lookup loader,
        /// so the data request and the branch list use the same transaction type code.
        /// </summary>
        string TransId = string.Empty, TransType = "230047";
        object strGridName; int VNumber; bool check, IsUpdate; string strColumnName = string.Empty;
        /// <summary>
        /// This form-level series value is not what the load request sends: the header built in the
        /// constructors carries an empty VSeries.
        /// </summary>
        string VSeries = "LAP";
        /// <summary>
        /// The installments grid and view have no initializer and stay null until some code assigns
        /// them; the constructors call CreateGridInstallments before anything else touches grids.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridInstallments; DevExpress.XtraGrid.Views.Grid.GridView gviewInstallments;
        /// <summary>
        /// Columns of the installment schedule, each paired with a repository editor below; the
        /// date column uses a date editor and the rest use text editors.
        /// </summary>
        GridColumn no = new GridColumn();
        GridColumn Demand = new GridColumn();
        GridColumn date = new GridColumn();
        GridColumn openingPrinciple = new GridColumn();
        GridColumn Principle = new GridColumn();
        GridColumn interest = new GridColumn();
        GridColumn emiAmount = new GridColumn();
        GridColumn closingPrinciple = new GridColumn();
        RepositoryItemTextEdit repno = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repDemand = new RepositoryItemTextEdit();
        RepositoryItemDateEdit repdate = new RepositoryItemDateEdit();
        RepositoryItemTextEdit repopeningPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repPrinciple = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repinterest = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repemiAmount = new RepositoryItemTextEdit();
        RepositoryItemTextEdit repclosingPrinciple = new RepositoryItemTextEdit();

        List<LabelControl> lstl = new List<LabelControl>();
        List<LabelControl> lstsubmodulelables = new List<LabelControl>();
        List<GridColumn> objCol = new List<GridColumn>();
        /// <summary>
        /// Grid and columns for attached documents; DPath and DFileName sit beside the visible
        /// document columns, as GPath and GFileName do in the guarantor grid.
        /// </summary>
        DevExpress.XtraGrid.GridControl griddocument; DevExpress.XtraGrid.Views.Grid.GridView gviewdocument;
        GridColumn documents = new GridColumn();
        GridColumn description = new GridColumn();
        GridColumn DPath = new GridColumn();
        GridColumn DFileName = new GridColumn();

        DevExpress.XtraGrid.GridControl gridgurantors; DevExpress.XtraGrid.Views.Grid.GridView gviewgurantors;
        GridColumn memberno = new GridColumn();
        GridColumn membername = new GridColumn();
        GridColumn Desc = new GridColumn();
        GridColumn pic = new GridColumn();
        GridColumn GPath = new GridColumn();
        GridColumn GFileName = new GridColumn();
        GridColumn Imag = new GridColumn();

        GridColumn rowidcol = new GridColumn();
        /// <summary>
        /// repdocuments and repmembername are plain lookups, repmemberno uses the same custom
        /// search lookup type as lueMemberNo, and reppic and repImag are picture editors for image
        /// columns.
        /// </summary>
        RepositoryItemLookUpEdit repdocuments = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repdescription = new RepositoryItemTextEdit();
        RepositoryItemCustomSearchLookUpEditEdit repmemberno = new RepositoryItemCustomSearchLookUpEditEdit();
        RepositoryItemLookUpEdit repmembername = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repDescp = new RepositoryItemTextEdit();
        RepositoryItemPictureEdit reppic = new RepositoryItemPictureEdit();
        RepositoryItemPictureEdit repImag = new RepositoryItemPictureEdit();
        private List<Control> lstC = new List<Control>();
        /// <summary>
        /// Each form instance creates its own controllers; in the constructors every data request,
        /// lookup load and date or number format call goes through objTC, apart from this form's
        /// own loan amount formatter.
        /// </summary>
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        public int GurantorsRowIndex;
        public int DocumentsRowIndex;
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        /// <summary>
        /// The member number box is created in code rather than by the designer, so the
        /// constructors add it to PnlMemberNo and set its size, font and tab order by hand.
        /// </summary>
        CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        public bool IsGetAccountNoData;
        /// <summary>
        /// Receives the data set returned by the form load request; its tables are read by
        /// position, so the set must hold at least 22 tables for the reads at index 21 to succeed.
        /// </summary>
        DataSet dsLoadData = new DataSet();
        DataSet dsLoadData1 = new DataSet();
        /// <summary>
        /// Set only by the account constructor; the parameterless constructor leaves it as an empty
        /// string.
        /// </summary>
        public string AccountNo = "";
        bool IsFromOend;
        DataTable dt;
        /// <summary>
        /// The two arguments are only stored in AccountNo and IsGetAccountNoData here; the rest
        /// matches the parameterless constructor except that members are read from table 20 and
        /// repDemand gets the grid rounding format.
        /// </summary>
        public FrmLoansApplication(string _AccountNo, bool _IsGetAccountNoData)
        {
            InitializeComponent();
            AccountNo = _AccountNo;
            IsGetAccountNoData = _IsGetAccountNoData;
            // The box is placed on its panel before the data request, so it already exists when
            // the member list is loaded into it; the TabIndex of 0 set here is replaced by 4 at
            // the end of the constructor.
            this.PnlMemberNo.Controls.Add(lueMemberNo);
            lueMemberNo.TabIndex = 0;
            lueMemberNo.Size = new Size(231, 21);
            lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // This replaces the header made by the field initializer, which runs before the
            // constructor body. Branch is read before the branch list is loaded, and a null or
            // DBNull edit value is sent as an empty string; UpdateCommment carries today's date as
            // month-day-year joined by dashes.
            objGeneralHeaderEntity = new GeneralHeaderEntity()
            {
                Action = FrmLogin.LogInRoleId,
                UserId = FrmLogin.LogInUserId,
                TransType = TransType,
                VSeries = "",
                VNumber = 101,
                CompanyId = FrmLogin.CompanyId,
                UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy"),
                Branch = this.lueBranch.EditValue == null || this.lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(this.lueBranch.EditValue),
                Customer = "",
                MemberNo = "",
                IsUpdate = "F",
            };
            // The header is stored under the Header key as a JSON text string, not as a nested
            // JSON object, so the receiving side must parse that string again.
            JObject joParameters = new JObject();
            joParameters.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsLoadData = new DataSet();
            dsLoadData = objTC.GetFormLoadLoanApplication(joParameters);
            // All four grids are built before any lookup data is loaded into the editors and
            // repository items below.
            CreateGridInstallments();
            CreateGridDocuments();
            CreateGridGurantors();
            CreateGridChargesDetails();
            // Table positions decide which result feeds which editor: 9 the branch lookup, 10 the
            // charges account repository, 20 the member box and 21 the loan account search box.
            // Reading a position the returned set does not have throws.
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[9], 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            // The three date editors get the user's date format before any value is shown in them.
            this.objTC.GetUserDateFormat(this.deLoanEndDate);
            this.objTC.GetUserDateFormat(this.deDate);
            this.objTC.GetUserDateFormat(this.deLoanDate);
            // The loan amount uses this form's own whole-number format, while the EMI and IRR
            // boxes go through the controller's formatter.
            this.GetUserSetDecimalRoundOffValue(txtLoanAmount);
            this.objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            this.objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            // The installments demand column is the only grid editor given the rounding format,
            // and only this constructor does it.
            objTC.GetUserSetDecimalRoundOffValueForGrid(repDemand);
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[20], lueMemberNo, "-1", false);
            objTC.LoadLoansSearchCombo(dsLoadData.Tables[21], lueGIAccountNo);
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repaccount, "Accounts");
            // Mail, draft and print preview are hidden from the toolbar on every opening of the
            // form.
            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;
            // Handlers are attached only after the member list has been loaded, so edit value
            // changes made during loading do not reach txtMemberNo_TextChanged. Leave and
            // EditValueChanged both route to handlers named for txtMemberNo.
            lueMemberNo.Leave += txtMemberNo_Leave;
            lueMemberNo.KeyDown += lueMemberNo_KeyDown;
            lueMemberNo.EditValueChanged += txtMemberNo_TextChanged;
            lueMemberNo.UpdateDisplayFilter += OnUpdateDisplayFilter;
            // This final value of 4 is the tab order the box keeps; the earlier 0 only lasts while
            // the constructor runs.
            lueMemberNo.TabIndex = 4;
        }
        /// <summary>
        /// Opens the form with no preset account. Note that the member list here is read from a
        /// different table position than in the account constructor.
        /// </summary>
        public FrmLoansApplication()
        {
            InitializeComponent();
            this.PnlMemberNo.Controls.Add(lueMemberNo);
            lueMemberNo.TabIndex = 0;
            lueMemberNo.Size = new Size(231, 21);
            lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // Builds the same header as the account constructor; AccountNo stays empty and
            // IsGetAccountNoData stays false because this constructor does not set them.
            objGeneralHeaderEntity = new GeneralHeaderEntity()
            {
                Action = FrmLogin.LogInRoleId,
                UserId = FrmLogin.LogInUserId,
                TransType = TransType,
                VSeries = "",
                VNumber = 101,
                CompanyId = FrmLogin.CompanyId,
                UpdateCommment = DateTime.Today.Date.ToString("MM-dd-yyyy"),
                Branch = this.lueBranch.EditValue == null || this.lueBranch.EditValue == DBNull.Value ? "" : Convert.ToString(this.lueBranch.EditValue),
                Customer = "",
                MemberNo = "",
                IsUpdate = "F",
            };
            JObject joParameters = new JObject();
            joParameters.Add("Header", JsonConvert.SerializeObject(objGeneralHeaderEntity));
            dsLoadData = new DataSet();
            dsLoadData = objTC.GetFormLoadLoanApplication(joParameters);
            CreateGridInstallments();
            CreateGridDocuments();
            CreateGridGurantors();
            CreateGridChargesDetails();
            objTC.loadMasterLookUpEdits(dsLoadData.Tables[9], 1002, lueBranch, TransType);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            this.objTC.GetUserDateFormat(this.deLoanEndDate);
            this.objTC.GetUserDateFormat(this.deDate);
            this.objTC.GetUserDateFormat(this.deLoanDate);
            this.GetUserSetDecimalRoundOffValue(txtLoanAmount);
            this.objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            this.objTC.GetUserSetDecimalRoundOffValue(txtIRR);
            objTC.LoadMumberNumbersForCustom(dsLoadData.Tables[15], lueMemberNo, "-1", false);
            // Apart from the member table position, the branch, loan search and charges account
            // lookups use the same table positions as the account constructor.
            objTC.LoadLoansSearchCombo(dsLoadData.Tables[21], lueGIAccountNo);
            // Unlike the account constructor, no grid rounding call is made for repDemand here, so
            // the demand column keeps its default format.
            objTC.loadMasterRepositoryItemLookUpEdit(dsLoadData.Tables[10], 1001, repaccount, "Accounts");
            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;
            // Event wiring repeats the account constructor, again after all loading so that
            // loading does not fire these handlers.
            lueMemberNo.Leave += txtMemberNo_Leave;
            lueMemberNo.KeyDown += lueMemberNo_KeyDown;
            lueMemberNo.EditValueChanged += txtMemberNo_TextChanged;
            lueMemberNo.UpdateDisplayFilter += OnUpdateDisplayFilter;
            lueMemberNo.TabIndex = 4;
        }
        /// <summary>
        /// Wraps a non-empty filter in double quotes, so typing ab 12 passes the filter on as "ab
        /// 12", one quoted string rather than two separate words. Empty text is left alone, so a
        /// cleared filter stays empty instead of becoming a pair of quotes.
        /// </summary>
        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        Entities.C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new Entities.C13001_AccountTypeDetailsEntitty();
        private ContextMenu CMShowCustomerLedger = new ContextMenu();
        private ContextMenu CMLedgerReport = new ContextMenu();
        private ContextMenu CMGILedgerReport = new ContextMenu();
        GridColumn IDateCal = new GridColumn();

        RepositoryItemTextEdit depRepTxt = new RepositoryItemTextEdit();
        string MasterMenuId = string.Empty;
        CommonController objCMC = new CommonController();
        string LogInUserId = string.Empty;       
        ImportController ObjImp = new ImportController();
        /// <summary>
        /// Placeholder made by the field initializer; both constructors replace it with a filled
        /// header before the load request.
        /// </summary>
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        /// <summary>
        /// Collections that gather guarantor, document, general info, loan, installment, charges
        /// and scroll rows for saving; each starts empty with a new form.
        /// </summary>
        List<Entities.C13001_LoanApplicationGurantorsEntity> LstSaveGurantorsDetails = new List<Entities.C13001_LoanApplicationGurantorsEntity>();
        List<Entities.C13001_LoanApplicationDocumentsEntity> LstSaveDocumentDetails = new List<Entities.C13001_LoanApplicationDocumentsEntity>();
        Entities.C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new Entities.C10001_GeneralInfoDetailsEntity();
        Entities.C13001_LoanApplicationEntity LstSaveLoanGeneralDetails = new Entities.C13001_LoanApplicationEntity();
        List<cT13001_LoanApplicationInstallmentsEntity> lstLoanInstallments = new List<cT13001_LoanApplicationInstallmentsEntity>();
        List<Entities.C12001_ChargesDeductionsDetailsEntity> LstSaveChargesDeductionsDetails = new List<Entities.C12001_ChargesDeductionsDetailsEntity>();
        List<Entities.C13001_ScrollDetailsEntity> lstSDEntity = new List<Entities.C13001_ScrollDetailsEntity>();
        bool isValueChanged;
        bool checkMaster;
        private int AllowMVSeries;
        int ScrollNumber;
        bool CheckTab;
        bool ConditionalEdit;
        bool ChargesAccountIDEdit;
        bool isMEdit;

        #region
        private bool IsLEdit;
        private bool LVAlueChage = false;
        /// <summary>
        /// Holds a grid cell's earlier value, and currentEditColumnName the column being edited,
        /// for methods that compare or restore an edit.
        /// </summary>
        private string cellOldValue;
        List<LabelControl> exLst = new List<LabelControl>();
        List<LabelControl> exLst1 = new List<LabelControl>();
        List<LabelControl> exLst2 = new List<LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
        bool IsEdit;
        string currentEditColumnName;
        string ContextMemuClickedValue = string.Empty;
        #endregion
        #region
        string GuarantorFileName = string.Empty;
        string DocumentsFileName = string.Empty;
        /// <summary>
        /// Fixed absolute target folders for guarantor and document images; being public, they can
        /// be changed by a caller after the form is built.
        /// </summary>
        public string targetGuarantorPath = @"C:\GuarantorIamges";
        public string targetDocumentsPath = @"C:\DocumentsIamges";
        /// <summary>
        /// Source paths of chosen files start empty; the FileName fields beside them hold the
        /// matching file names.
        /// </summary>
        string GuarantorsourcePath = "";
        string DocumentssourcePath = "";

        string PhotoFileName = string.Empty;
        string SignatureFileName = string.Empty;
        /// <summary>
        /// Fixed absolute target folders for customer photos and signatures, also public and
        /// changeable after construction.
        /// </summary>
        public string targetPhotoPath = @"C:\Customer";
        public string targetSignaturePath = @"C:\Signature";
        string PhotosourcePath = "";
        string SignaturesourcePath = "";

        bool IsDateChange = false;
        #endregion
        #region
        /// <summary>
        /// Charges grid columns: the account column's lookup, repaccount, is filled in the
        /// constructors from table 10 with code 1001 and caption Accounts.
        /// </summary>
        GridColumn account = new GridColumn();
        GridColumn charges = new GridColumn();
        RepositoryItemLookUpEdit repaccount = new RepositoryItemLookUpEdit();
        RepositoryItemTextEdit repcharges = new RepositoryItemTextEdit();
        /// <summary>
        /// Like the other grids, the charges grid and view have no initializer and are null until
        /// assigned; the constructors call CreateGridChargesDetails for them.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridcharges; DevExpress.XtraGrid.Views.Grid.GridView gviewcharges;
        #endregion

        bool TenureChange;
        /// <summary>
        /// Turns a plain Tab press into an Enter keystroke through SendKeys. KeyData must equal
        /// Keys.Tab exactly, so Shift+Tab or Ctrl+Tab does not match and is left as it is.
        /// </summary>
        private void RepAccNoCol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Tab)
            {
                SendKeys.Send("{ENTER}");
            }
        }
        #region
        /// <summary>
        /// Formats a text box as a whole number with group separators, for both display and
        /// editing. Because N0 has no decimal places, 125000.6 shows as 125,001 in an English
        /// culture, and the numeric mask accepts only whole numbers; an empty box shows 0 through
        /// NullText. UseMaskAsDisplayFormat makes the display follow the mask, not the display
        /// format.
        /// </summary>
        public void GetUserSetDecimalRoundOffValue(DevExpress.XtraEditors.TextEdit text)
        {
            text.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.DisplayFormat.FormatString = "N0";
            text.Properties.NullText = "0";
            text.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            text.Properties.Mask.EditMask = "N0";
            text.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            text.Properties.Mask.UseMaskAsDisplayFormat = true;
        }
        #endregion

        /// <summary>
        /// Designer-created components and controls; lueMemberNo is not among them, which is why
        /// the constructors place it by hand.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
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
        private DevExpress.XtraBars.BarButtonItem OpeningDetails;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem DepositDetails;
        private DevExpress.XtraBars.BarButtonItem OrnamentDetails;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraTab.XtraTabControl tcOpeningDetails;
        private DevExpress.XtraTab.XtraTabPage tbInstallments;
        private DevExpress.XtraTab.XtraTabPage tbGurantors;
        private DevExpress.XtraTab.XtraTabPage tbDocuments;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LabelControl lblEMIType;
        private DevExpress.XtraEditors.LookUpEdit lueEMIType;
        private DevExpress.XtraEditors.LabelControl lblLoanDate;
        private DevExpress.XtraEditors.DateEdit deLoanDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraBars.BarButtonItem MortigageDetails;
        private DevExpress.XtraBars.BarButtonItem Charge;
        private DevExpress.XtraBars.BarButtonItem Gurantors;
        private DevExpress.XtraBars.BarButtonItem Document;
        private DevExpress.XtraBars.BarButtonItem BoardDetails;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl lblEMI;
        /// <summary>
        /// The voucher number and series controls are public, unlike most fields here, so code
        /// outside the form can read or set them.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarSubItem tbtnImport;
        private DevExpress.XtraBars.BarButtonItem Import;
        private DevExpress.XtraBars.BarButtonItem Loans;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarButtonItem btnAccountdetails;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraBars.BarButtonItem InsuranceDetails;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem btnOthers;
        private DevExpress.XtraEditors.LabelControl lblGiAccountNo;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraTab.XtraTabPage xtpCutomerImage;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraBars.BarButtonItem brAllLoanImport;
        private DevExpress.XtraEditors.TextEdit txtIRR;
        private DevExpress.XtraEditors.LabelControl lblIRR;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraEditors.LabelControl lblLoanEndDate;
        private DevExpress.XtraEditors.DateEdit deLoanEndDate;
        private DevExpress.XtraEditors.GroupControl gbDetails;
        private DevExpress.XtraEditors.SimpleButton btnDetailsClose;
        private DevExpress.XtraBars.BarButtonItem brLoanBalances;
        private DevExpress.XtraBars.BarButtonItem brCustomerCreation;
        /// <summary>
        /// Empty panel that hosts the member number box built in the constructors.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl PnlMemberNo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraBars.BarButtonItem brUpdateMemberNo;
        private DevExpress.XtraBars.BarButtonItem brImportOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem brUpdateMemberNos;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        /// <summary>
        /// Loan account search box filled from table 21 through LoadLoansSearchCombo;
        /// searchLookUpEdit1View is its dropdown grid view.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit lueGIAccountNo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem brImportGoldLoans;
        private DevExpress.XtraEditors.LookUpEdit luePurpose;
        private DevExpress.XtraEditors.LabelControl lblPurpose;
        /// <summary>
        /// EMI date editor; it is not among the three date editors given the user's date format in
        /// the constructors.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deEMIDAte;
        private DevExpress.XtraEditors.LabelControl lblEmidate;
        private DevExpress.XtraTab.XtraTabPage tbCharges;
    }
}
