/*
 * Declares the state and controls of a partial XtraForm for one master record, whose kind comes
 * from a numeric menu code. Each constructor that takes a menu code chains through the
 * one-argument constructor, which in turn chains to the parameterless one. So InitializeComponent
 * runs first. Then GetMasterTypeByMenu turns the code into MasterType, and ParentNode is derived
 * from MasterType. Only after that does each overload store its own arguments. The rest is
 * controller objects, working lists, flags and a long run of DevExpress editors, grids and tab
 * pages declared as fields.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Entities;
using Control = System.Windows.Forms.Control;

namespace BRAROLIO
{
    public partial class FrmNewMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors that take a menu code, through GetMasterTypeByMenu. After
        /// the parameterless constructor it stays 0, and a menu code that does not parse as an int
        /// also gives 0.
        /// </summary>
        int MasterType;
        /// <summary>
        /// _MenuId and MenuID get the same raw menu string in the one-argument constructor, before
        /// any parsing, so they keep it even when it is not numeric. Both stay empty after the
        /// parameterless constructor.
        /// </summary>
        string _MenuId = string.Empty;
        string MenuID = string.Empty;
        /// <summary>
        /// MasterMenuId and MasterIds start empty, and no constructor assigns them.
        /// </summary>
        string MasterMenuId = string.Empty;
        string MasterIds = string.Empty;
        /// <summary>
        /// Set only by the four-argument constructor from its NodeId argument; every other
        /// constructor leaves it empty.
        /// </summary>
        string NODEID = string.Empty;
        /// <summary>
        /// CreateMaster here and _CreateMaster further down are two separate fields that both start
        /// empty; assigning one leaves the other unchanged.
        /// </summary>
        string CreateMaster = string.Empty;
        string masterName = string.Empty;
        string strColumnName = string.Empty;
        /// <summary>
        /// Created with no tables, so indexing dsMasterData.Tables[0] before anything fills it
        /// throws IndexOutOfRangeException rather than returning null.
        /// </summary>
        DataSet dsMasterData = new DataSet();
        /// <summary>
        /// Each form creates its own four controller instances as field initializers. These run
        /// before any constructor body, so the controllers already exist when InitializeComponent
        /// runs.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// A FrmRename is constructed with every FrmNewMaster, whether or not it is ever shown, so
        /// its construction cost is paid when this form is created.
        /// </summary>
        FrmRename ren = new FrmRename();
        /// <summary>
        /// Created in code rather than declared among the designer fields below, so it is a
        /// separate instance from every lue field on the form.
        /// </summary>
        LookUpEdit objLUE = new LookUpEdit();
        /// <summary>
        /// Created with no menu items, so it shows nothing until items are added to its MenuItems
        /// collection.
        /// </summary>
        ContextMenu cmCreateMasters = new ContextMenu();
        /// <summary>
        /// Three pairs of working lists, each pairing a LabelControl list with a Control list: lstl
        /// with lstC, lstTypeL with lstTypeC, and lstRegl with lstRegC. All of them start empty
        /// with each new form.
        /// </summary>
        System.Collections.Generic.List<LabelControl> lstl = new System.Collections.Generic.List<LabelControl>();
        System.Collections.Generic.List<Control> lstC = new System.Collections.Generic.List<Control>();
        System.Collections.Generic.List<LabelControl> lstTypeL = new System.Collections.Generic.List<LabelControl>();
        System.Collections.Generic.List<Control> lstTypeC = new System.Collections.Generic.List<Control>();
        System.Collections.Generic.List<LabelControl> lstRegl = new System.Collections.Generic.List<LabelControl>();
        System.Collections.Generic.List<Control> lstRegC = new System.Collections.Generic.List<Control>();
        /// <summary>
        /// Starts empty; GridColumn is the type this form takes from the
        /// DevExpress.XtraGrid.Columns import.
        /// </summary>
        System.Collections.Generic.List<GridColumn> objCol = new System.Collections.Generic.List<GridColumn>();
        /// <summary>
        /// Starts empty with each form instance, so no rename entries carry over between forms.
        /// </summary>
        System.Collections.Generic.List<ComponentRenameDetailEntity> lstComponentRenameEntity = new System.Collections.Generic.List<ComponentRenameDetailEntity>();

        /// <summary>
        /// Reads and writes _status directly, with no side effects. It reads false until something
        /// sets it, so a caller checking it after the form closes sees false unless the form's code
        /// has changed it.
        /// </summary>
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Every other constructor chains here, so InitializeComponent runs before any of them
        /// assigns a field. The field initializers have already run by this point.
        /// </summary>
        public FrmNewMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for the master of the menu code: new masters go under the root node of
        /// that master type (MasterType * 100000).
        /// </summary>
        public FrmNewMaster(string MenuId) : this()
        {
            _MenuId = MenuId;
            MenuID = MenuId;
            // Example: "110003" gives 1004. A menu code like "abc" gives 0.
            MasterType = GetMasterTypeByMenu(MenuId);
            // Example: MenuId "100001" gives MasterType 1001, then 1001 * 100000 = 100100000,
            // stored as the text "100100000". A code that gives 0 makes ParentNode "0", not empty.
            ParentNode = (MasterType * 100000).ToString();
        }

        /// <summary>
        /// Runs this(MenuId) first, so MasterType and ParentNode are already set when these three
        /// fields are assigned. NodeLevel and NodeId are stored as given, with no range or null
        /// check.
        /// </summary>
        public FrmNewMaster(string MenuId, bool _IsMasterProperties, int NodeLevel, string NodeId) : this(MenuId)
        {
            IsMasterProperties = _IsMasterProperties;
            NNodeLevel = NodeLevel;
            NODEID = NodeId;
        }

        /// <summary>
        /// Also chains through this(MenuId). The five strings are stored unchanged, so a null
        /// argument replaces its field's empty-string default with null.
        /// </summary>
        public FrmNewMaster(string MenuId, string BatchProduct, string _NodeType, string _AssignMasterType, string _AccountType, string _MoGNodeType) : this(MenuId)
        {
            // Parameter and field names cross over here: the argument BatchProduct goes into the
            // field _BatchProduct, while the underscored parameters go into fields without the
            // underscore.
            _BatchProduct = BatchProduct;
            NodeType = _NodeType;
            AssignMasterType = _AssignMasterType;
            AccountType = _AccountType;
            MoGNodeType = _MoGNodeType;
        }

        /// <summary>
        /// Master type of a master menu code, as the screens pair them (100001 accounts 1001,
        /// 110003 executives 1004, 110013 designations 1014, 130003 1203, 140002 members 1302,
        /// 140003 directors 1303).
        /// </summary>
        internal static int GetMasterTypeByMenu(string MenuId)
        {
            // int.TryParse with the default integer style accepts leading and trailing whitespace
            // and a sign. It fails on null, empty text, a decimal point, group separators, or a
            // value outside the int range.
            int code;
            if (!int.TryParse(MenuId, out code))
            {
                // A failed parse gives 0. The one-argument constructor then sets ParentNode to
                // "0".
                return 0;
            }
            // Integer division drops the last four digits, so a six-digit code picks its case from
            // its first two digits. code % 10000 keeps the last four digits, 0 to 9999 for a
            // non-negative code.
            switch (code / 10000)
            {
                // Family 10 adds 1000: "100001" splits into 10 and 1, giving 1001; "109999" gives
                // 10999.
                case 10: return 1000 + code % 10000;
                // Family 11 adds 1001, one more than family 10: "110000" gives 1001, the same
                // result as "100001".
                case 11: return 1001 + code % 10000;
                // Family 13 adds 1200: "130000" gives 1200 and "130010" gives 1210.
                case 13: return 1200 + code % 10000;
                // Family 14 adds 1300: "140000" gives 1300 and "149999" gives 11299.
                case 14: return 1300 + code % 10000;
                // Any other quotient returns the code unchanged. "120005" returns 120005, and "42"
                // returns 42 because its quotient is 0. Negative codes also land here because
                // division truncates toward zero: "-100001" has quotient -10 and returns -100001.
                default: return code;
            }
        }

        /// <summary>
        /// Public so the caller can set it before showing the form; it stays null until then, so
        /// code that reads it must handle null.
        /// </summary>
        public string Branch;
        /// <summary>
        /// These flags all start false, so a freshly created form behaves as if nothing has been
        /// saved, checked or marked for deletion.
        /// </summary>
        bool _status = false;
        bool check = false;
        bool IsDelete = false;
        /// <summary>
        /// Public so the caller can set it before the form loads. It starts as an empty string, not
        /// null, so string comparisons against it are safe before it is set.
        /// </summary>
        public string MoGNodeType = "";
        /// <summary>
        /// These string fields start as empty strings, not null, so equality checks against them
        /// never throw before they are assigned.
        /// </summary>
        string _CreateMaster = "";
        /// <summary>
        /// The menu-code constructors overwrite it with the MasterType * 100000 text; the
        /// parameterless constructor leaves it empty.
        /// </summary>
        string ParentNode = "";
        /// <summary>
        /// Left at the default of 0 until assigned, so a level of 0 cannot be told apart from "not
        /// yet set".
        /// </summary>
        int NNodeLevel;
        /// <summary>
        /// NodeType, AssignMasterType and AccountType are filled only by the six-argument
        /// constructor; the other constructors leave them empty.
        /// </summary>
        string NodeType = "";
        string AssignMasterType = "";
        string AccountType = "";
        /// <summary>
        /// Starts false, and no constructor sets it.
        /// </summary>
        bool CreateType = false;
        string _BatchProduct = "";
        /// <summary>
        /// Typed as object, so any value can be stored here, and it needs a cast or ToString before
        /// use as text.
        /// </summary>
        private object strGridName;
        /// <summary>
        /// Both tables stay null until something assigns them; check for null before reading their
        /// rows.
        /// </summary>
        DataTable dt;
        DataTable dt1;
        /// <summary>
        /// SaveStatus and IsAccountSeries start false. IsMasterProperties becomes true only when
        /// the four-argument constructor is passed true.
        /// </summary>
        bool SaveStatus = false;
        bool IsAccountSeries = false;
        bool IsMasterProperties = false;
        /// <summary>
        /// Public, like the next flag, so code outside the form can see whether the state code was
        /// edited.
        /// </summary>
        public bool IsGSTStateCodeChange = false;
        public bool IsGSTStateChange = false;
        /// <summary>
        /// A private flag that starts false, kept apart from the two public change flags, which
        /// callers can read.
        /// </summary>
        bool PercentageChange = false;
        /// <summary>
        /// Being readonly, this can only be assigned in a field initializer or a constructor.
        /// </summary>
        private readonly object lueAccountType;

        /// <summary>
        /// Holds the designer-created components so they can be disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// On a LookUpEdit, EditValue is null until a value is chosen, so code that converts
        /// EditValue from lueAssignType or lueAssignArea has to handle null first.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueAssignType;
        private DevExpress.XtraEditors.LookUpEdit lueAssignArea;
        /// <summary>
        /// A plain WinForms Label, unlike the DevExpress LabelControl captions declared around it,
        /// so it does not take DevExpress appearance settings.
        /// </summary>
        private System.Windows.Forms.Label lblMasterType;
        /// <summary>
        /// A TableLayoutPanel places each child in a row and column cell, so moving a control means
        /// changing its cell, not only its Location.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LookUpEdit lueGroup;
        /// <summary>
        /// A CheckEdit gives its state as a bool through Checked and as an object through
        /// EditValue. The two views of the same state differ in type.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsGroup;
        private DevExpress.XtraEditors.TextEdit txtMaster;
        private DevExpress.XtraEditors.LabelControl lblNewMaster;
        private DevExpress.XtraEditors.LabelControl lblAssignArea;
        private DevExpress.XtraEditors.LabelControl lblAssignType;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        /// <summary>
        /// The tab control that holds the pages below. Each master kind uses its own subset of
        /// these pages.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcMaster;
        /// <summary>
        /// On an XtraTabPage, setting PageVisible to false hides the tab but keeps the page and its
        /// controls in the tab control, so the hidden fields still hold their values.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.LabelControl lblShortName;
        private DevExpress.XtraTab.XtraTabPage tpOtherInfo;
        private DevExpress.XtraTab.XtraTabPage tpAssginTaxes;
        private DevExpress.XtraGrid.GridControl gcAssginTaxes;
        /// <summary>
        /// In a GridView, a data row has a row handle of zero or more. Group rows and the invalid
        /// handle are negative, so code that acts on the focused row needs a handle of zero or
        /// more.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvAssginTaxes;
        private DevExpress.XtraTab.XtraTabPage tpHSNType;
        private DevExpress.XtraGrid.GridControl gridType;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewType;
        /// <summary>
        /// The post account page holds only LookUpEdit and LabelControl fields. Every account
        /// chosen here is read back as a lookup EditValue, not as text.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbPostAccounts;
        private DevExpress.XtraEditors.LookUpEdit lueCessOA;
        private DevExpress.XtraEditors.LookUpEdit lueCessInA;
        private DevExpress.XtraEditors.LookUpEdit lueIGSTOA;
        private DevExpress.XtraEditors.LookUpEdit lueIGSTInAccount;
        private DevExpress.XtraEditors.LookUpEdit lueCOA;
        private DevExpress.XtraEditors.LabelControl lblcessOut;
        private DevExpress.XtraEditors.LabelControl lblCessIn;
        private DevExpress.XtraEditors.LabelControl lblIGSTO;
        private DevExpress.XtraEditors.LabelControl lblIGSTIN;
        private DevExpress.XtraEditors.LabelControl lblCGSTOut;
        private DevExpress.XtraEditors.LookUpEdit lueCIA;
        private DevExpress.XtraEditors.LookUpEdit lueSOA;
        private DevExpress.XtraEditors.LookUpEdit lueSIA;
        private DevExpress.XtraEditors.LookUpEdit lueVOA;
        private DevExpress.XtraEditors.LookUpEdit lueVIA;
        private DevExpress.XtraEditors.LabelControl lblCGSTIn;
        private DevExpress.XtraEditors.LabelControl lblSGSTOUT;
        private DevExpress.XtraEditors.LabelControl lblSGST;
        private DevExpress.XtraEditors.LabelControl lblVOA;
        private DevExpress.XtraEditors.LabelControl lblVACCT;
        private DevExpress.XtraTab.XtraTabPage tbMemberDetails;
        private DevExpress.XtraEditors.TextEdit txtMemNo;
        private DevExpress.XtraEditors.LabelControl lblMemNo;
        private DevExpress.XtraEditors.TextEdit txtMemberSer;
        private DevExpress.XtraEditors.LabelControl lblmemberSeries;
        private DevExpress.XtraTab.XtraTabPage tbCategory;
        private DevExpress.XtraTab.XtraTabPage tpSocietyType;
        /// <summary>
        /// chkLoan and chkDeposit are separate CheckEdits, so nothing in their types stops both
        /// being checked at once.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkLoan;
        private DevExpress.XtraEditors.LookUpEdit lueDepositType;
        private DevExpress.XtraEditors.LabelControl lblDeposit;
        private DevExpress.XtraEditors.CheckEdit chkDeposit;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblLoan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gdCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvcategory;
        private DevExpress.XtraTab.XtraTabPage tbAlternate;
        private DevExpress.XtraTab.XtraTabPage tbMasterMRP;
        private DevExpress.XtraGrid.GridControl gridMasterMRP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMasterMRP;
        private DevExpress.XtraGrid.GridControl gridAlternate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlternate;
        private DevExpress.XtraEditors.LabelControl lblPercentage;
        /// <summary>
        /// Button panels that hold the form's command buttons.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        /// <summary>
        /// The exchange rate page, like the other grid pages, shows its rows through a GridView, so
        /// the row-handle rule above applies to gridViewExchange.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbExchangeRate;
        private DevExpress.XtraGrid.GridControl gridControlExchange;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExchange;
        private DevExpress.XtraEditors.LabelControl lblTypes;
        private DevExpress.XtraEditors.LookUpEdit lueTypes;
        /// <summary>
        /// A nested tab control with its own detail pages (details and interest rate details),
        /// separate from tcMaster.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcAccountTypedetails;
        private DevExpress.XtraTab.XtraTabPage xtpDetails;
        /// <summary>
        /// lueIntRate, lueIntType, lueEMIType and lueCalculations are lookups, so each reads back
        /// as an object EditValue that can be null. The percentage and senior citizen fields next
        /// to them are TextEdits and read back as text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.LabelControl lblEMIType;
        private DevExpress.XtraEditors.LookUpEdit lueEMIType;
        private DevExpress.XtraEditors.LabelControl lblPerc3;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblPerc2;
        /// <summary>
        /// txtP1, txtP2 and txtP3 are declared in descending order. Declaration order does not set
        /// tab order or position; those come from properties such as TabIndex and Location.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtP3;
        private DevExpress.XtraEditors.LabelControl lblInterestpayAcc;
        private DevExpress.XtraEditors.TextEdit txtP2;
        private DevExpress.XtraEditors.LabelControl lblInterestAccount;
        private DevExpress.XtraEditors.TextEdit txtP1;
        private DevExpress.XtraEditors.LabelControl lblSeniorCitizen;
        private DevExpress.XtraEditors.LabelControl lblPerc1;
        private DevExpress.XtraEditors.TextEdit txtseniorCitizen;
        private DevExpress.XtraEditors.LookUpEdit lueCalculations;
        private DevExpress.XtraEditors.LabelControl lblPostAccount;
        private DevExpress.XtraEditors.LabelControl lblCalculations;
        private DevExpress.XtraEditors.LookUpEdit lueINTEPAYACT;
        private DevExpress.XtraEditors.LookUpEdit luepostAccount;
        private DevExpress.XtraEditors.LookUpEdit lueINTACC;
        /// <summary>
        /// The interest rate details page belongs to xtcAccountTypedetails, not tcMaster, so
        /// changing pages on tcMaster does not select or hide it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpInterestRateDetails;
        private DevExpress.XtraGrid.GridControl gridInteretDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInterestDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraTab.XtraTabPage tbAddressInfo;
        /// <summary>
        /// On a container such as a PanelControl, setting Visible to false hides every control
        /// inside it, even controls whose own Visible is true.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlRelationName;
        private DevExpress.XtraEditors.TextEdit txtSalutation;
        private DevExpress.XtraEditors.TextEdit txtRelationName;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        /// <summary>
        /// The PIN, mobile, telephone and email fields are TextEdits, so they hold any text unless
        /// a mask or check limits it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.LabelControl lblMobile2;
        private DevExpress.XtraEditors.TextEdit txtMobile2;
        /// <summary>
        /// lueCity, lueDistrict, lueState and lueCountry are four independent LookUpEdits. Choosing
        /// a value in one does not filter or clear the others unless an event handler does so.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueCity;
        private DevExpress.XtraEditors.LabelControl lblCountry;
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
        private DevExpress.XtraEditors.LabelControl lblRelationName;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.TextEdit txtMobile1;
        private DevExpress.XtraTab.XtraTabPage tbPrices;
        /// <summary>
        /// Lays out the purchase and sales price grids side by side on the prices page.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableSales;
        private DevExpress.XtraGrid.GridControl gridPurchasePrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPurchaseprice;
        private DevExpress.XtraGrid.GridControl gridsalesprice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSalesPrice;
        private DevExpress.XtraEditors.LabelControl lblDisplaytext;
        /// <summary>
        /// A plain WinForms TextBox, unlike the DevExpress editors used for the other text fields.
        /// </summary>
        private System.Windows.Forms.TextBox txtTranslateText;
        private DevExpress.XtraEditors.LabelControl lblTranslateText;
        private DevExpress.XtraTab.XtraTabPage tpaccountRegInfo;
        private DevExpress.XtraEditors.TextEdit txtother3;
        private DevExpress.XtraEditors.TextEdit txtother2;
        private DevExpress.XtraEditors.TextEdit txtother1;
        private DevExpress.XtraEditors.LabelControl lblROthers3;
        private DevExpress.XtraEditors.LabelControl lblROthers2;
        private DevExpress.XtraEditors.LabelControl lblStateCodes;
        private DevExpress.XtraEditors.LabelControl lblGst;
        private DevExpress.XtraEditors.LabelControl lblROthers1;
        /// <summary>
        /// Because this is a lookup, a state code edit can be told apart from a GST state change
        /// only through the two public flags declared earlier.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luestatecode;
        /// <summary>
        /// txtOtherInfo1 to txtOtherInfo10 and their captions lblOtherInfo1 to lblOtherInfo10 are
        /// declared in descending order. Position and tab order come from each control's
        /// properties, not from this order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOtherInfo10;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo9;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo8;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo7;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo6;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo5;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo4;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo3;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo2;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo1;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo10;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo9;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo8;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo7;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo6;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo5;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo4;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo3;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo2;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo1;
        private DevExpress.XtraEditors.LabelControl lblType2;
        private DevExpress.XtraEditors.LookUpEdit lueType2;
        private DevExpress.XtraEditors.LabelControl lblType1;
        private DevExpress.XtraEditors.LookUpEdit lueType1;
        private DevExpress.XtraEditors.PanelControl pnlNewMaster;
        private DevExpress.XtraEditors.PanelControl pnlTT;
        /// <summary>
        /// The percentage is held as text, so it has to be parsed before arithmetic, and
        /// decimal.TryParse fails on an empty string.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPercentage;
        /// <summary>
        /// Attaches DevExpress behaviors to controls on this form.
        /// </summary>
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.TextEdit txtToValue;
        private DevExpress.XtraEditors.LabelControl lblToValue;
        private DevExpress.XtraEditors.LabelControl lbluno;
        private DevExpress.XtraEditors.LabelControl lblPan;
        /// <summary>
        /// The TAN, PAN, GST, Aadhaar and licence numbers on the registration page are all
        /// TextEdits. Their values are whatever text was typed, with no type-level format.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txttanNo;
        private DevExpress.XtraEditors.TextEdit txtpan;
        private DevExpress.XtraEditors.TextEdit txtGSt;
        private DevExpress.XtraEditors.LabelControl lblaadhar;
        private DevExpress.XtraEditors.TextEdit txtadharNo;
        private DevExpress.XtraEditors.LabelControl lblTrade;
        private DevExpress.XtraEditors.TextEdit txttradelicenseno;
        private DevExpress.XtraEditors.LabelControl lblMunicipallicenseno;
        private DevExpress.XtraEditors.TextEdit txtmunicipallicense;
        private DevExpress.XtraEditors.LabelControl lblCRoLicenseno;
        private DevExpress.XtraEditors.TextEdit txtcrolicense;
        private DevExpress.XtraEditors.LabelControl lblExplosiveLiseNo;
        private DevExpress.XtraEditors.TextEdit txtexplosivelicense;
        /// <summary>
        /// txtCreditLimit and txtCreditPeriod are TextEdits, so the limit and period are strings
        /// until parsed. An empty box needs a separate branch before conversion.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbLimit;
        private DevExpress.XtraEditors.TextEdit txtot2;
        private DevExpress.XtraEditors.TextEdit txtot1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit txtCreditPeriod;
        private DevExpress.XtraEditors.LabelControl lblCreditPeriod;
        private DevExpress.XtraEditors.TextEdit txtCreditLimit;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraTab.XtraTabPage tbBankDetails;
        /// <summary>
        /// This grid-based bank page and tbBankDetailsss are different pages, so a bank account
        /// typed into the text fields does not appear as a grid row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GridBankDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvBankDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private DevExpress.XtraTab.XtraTabPage tbNidhi;
        private DevExpress.XtraEditors.CheckEdit chkMC;
        private DevExpress.XtraEditors.LabelControl lblPostAccount3;
        private DevExpress.XtraEditors.LookUpEdit luePostAccount3;
        private DevExpress.XtraEditors.LabelControl lblPostAccount2;
        private DevExpress.XtraEditors.LookUpEdit luePostAccount2;
        private DevExpress.XtraEditors.LabelControl lblPostAccount1;
        private DevExpress.XtraEditors.LookUpEdit luePostAccount1;
        /// <summary>
        /// txtAmount1 to txtAmount3 and luePostAccount1 to luePostAccount3 are declared as three
        /// numbered amount and account pairs. Each amount is text and each account is a nullable
        /// lookup value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtAmount3;
        private DevExpress.XtraEditors.LabelControl lblAmount3;
        private DevExpress.XtraEditors.TextEdit txtAmount2;
        private DevExpress.XtraEditors.LabelControl lblAmount2;
        private DevExpress.XtraEditors.TextEdit txtAmount1;
        private DevExpress.XtraEditors.LabelControl lblAmount1;
        private DevExpress.XtraEditors.TextEdit txtNInterestRate;
        private DevExpress.XtraEditors.LabelControl lblNInterestRate;
        private DevExpress.XtraTab.XtraTabPage tbNomineedEtails;
        private DevExpress.XtraEditors.LabelControl lblAge1;
        private DevExpress.XtraEditors.LabelControl lblOthers2;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraEditors.LabelControl lblRelation;
        private DevExpress.XtraEditors.LabelControl lblDateOfBirth;
        private DevExpress.XtraEditors.LabelControl lblNomineeName;
        private DevExpress.XtraEditors.PanelControl pnlRlName;
        private DevExpress.XtraEditors.TextEdit txtSal2;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtOthers2;
        /// <summary>
        /// When EditValue is null, DateEdit.DateTime returns DateTime.MinValue. An empty date of
        /// birth therefore reads as 1/1/0001 unless EditValue is checked for null first.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDateOfBirth;
        /// <summary>
        /// A second bank page with fixed text fields, alongside the grid-based bank details page
        /// above it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tbBankDetailsss;
        /// <summary>
        /// txBranch and txtBranch, and txIfsc and txtifscCode, are distinct TextEdits whose names
        /// differ by one or a few letters. Writing to one leaves the other unchanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txIfsc;
        private DevExpress.XtraEditors.TextEdit txBranch;
        private DevExpress.XtraEditors.TextEdit txtANo;
        private DevExpress.XtraEditors.TextEdit txBank;
        private DevExpress.XtraEditors.TextEdit txtBranch;
        private DevExpress.XtraEditors.TextEdit txtifscCode;
        private DevExpress.XtraEditors.LabelControl lblIFSC;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.TextEdit txtAccNo;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private DevExpress.XtraEditors.LabelControl lblBankName;
        /// <summary>
        /// chkPostInterestSeperatly is a CheckEdit paired with the label declared after it. Reading
        /// Checked gives a bool, and reading EditValue gives an object.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPostInterestSeperatly;
        private DevExpress.XtraEditors.LabelControl lblPostInterestSeperatly;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        /// <summary>
        /// The personal details page declares lookup and text fields with matching names:
        /// lueReligion and txtReligion, lueCaste and txtCaste, lueSubCaste and txtSubCaste,
        /// lueFarmerType and txtFarmerType, lueGender and txtGender, lueCitizenType and
        /// txtCitizenType. Each is a separate control, so a value picked in a lookup does not reach
        /// the TextEdit of the same name unless code copies it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpPersonalDetails;
        private DevExpress.XtraEditors.LookUpEdit lueReligion;
        private DevExpress.XtraEditors.LabelControl lbAadhar;
        /// <summary>
        /// Declared as a plain TextEdit, not a DateEdit, so any value read from it comes back as
        /// text, not as a date.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit dateDOB;
        /// <summary>
        /// txPanNo, txtPANNo and txtpan are three separate PAN TextEdits, and txAdharno,
        /// txtAadharNo and txtadharNo are three separate Aadhaar ones, so each must be read by its
        /// exact name.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txPanNo;
        private DevExpress.XtraEditors.TextEdit txAdharno;
        /// <summary>
        /// txAge and txtAge are distinct fields whose names differ by one letter.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txAge;
        private DevExpress.XtraEditors.TextEdit txtReligion;
        private DevExpress.XtraEditors.TextEdit txtSubCaste;
        private DevExpress.XtraEditors.TextEdit txtCaste;
        private DevExpress.XtraEditors.TextEdit txtFarmerType;
        private DevExpress.XtraEditors.TextEdit txtGender;
        private DevExpress.XtraEditors.TextEdit txtPANNo;
        private DevExpress.XtraEditors.LabelControl lblPANNo;
        private DevExpress.XtraEditors.TextEdit txtAadharNo;
        private DevExpress.XtraEditors.LookUpEdit lueSubCaste;
        private DevExpress.XtraEditors.LabelControl lblSubCaste;
        private DevExpress.XtraEditors.LabelControl lblDOB;
        /// <summary>
        /// The DateEdit that holds the date of birth on the personal details page.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDOB;
        private DevExpress.XtraEditors.LabelControl lblReligion;
        private DevExpress.XtraEditors.LabelControl lblFarmerType;
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LookUpEdit lueCaste;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LabelControl lblCaste;
        private DevExpress.XtraEditors.LookUpEdit lueFarmerType;
        private DevExpress.XtraEditors.LookUpEdit lueGender;
        /// <summary>
        /// lblLCitizenType and lblCitizenType are two different labels, just as txtLRationNumber
        /// and txtRationNumber are two different text boxes further down.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblLCitizenType;
        private DevExpress.XtraEditors.TextEdit txtCitizenType;
        private DevExpress.XtraEditors.LookUpEdit lueCitizenType;
        private DevExpress.XtraEditors.LabelControl lblCitizenType;
        private DevExpress.XtraTab.XtraTabPage xtpCatagoryDetails;
        /// <summary>
        /// gcMemberSeries and gcCategoryDetails are GroupControls. Hiding or disabling one hides or
        /// disables every control inside it.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcMemberSeries;
        private DevExpress.XtraEditors.GroupControl gcCategoryDetails;
        private DevExpress.XtraEditors.LookUpEdit lueEntranceAccount;
        private DevExpress.XtraEditors.TextEdit txtEntranceAmount;
        private DevExpress.XtraEditors.LabelControl lblEntranceAccount;
        private DevExpress.XtraEditors.LabelControl lblEntranceAmount;
        private DevExpress.XtraEditors.LookUpEdit lueShareAccount;
        private DevExpress.XtraEditors.TextEdit txtShareAmount;
        private DevExpress.XtraEditors.LabelControl lblShareAccount;
        private DevExpress.XtraEditors.LabelControl lblShareAmount;
        private DevExpress.XtraEditors.LabelControl lblMWEF;
        /// <summary>
        /// deMWEF, deCTWEF and deATWEF are separate DateEdits on different pages. Each one reads as
        /// DateTime.MinValue through DateTime while empty.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deMWEF;
        private DevExpress.XtraEditors.TextEdit txtMNo;
        private DevExpress.XtraEditors.LabelControl lblMNo;
        private DevExpress.XtraEditors.TextEdit txtSeries;
        private DevExpress.XtraEditors.LabelControl lblMSeries;
        private DevExpress.XtraEditors.LabelControl lblCTWEF;
        private DevExpress.XtraEditors.DateEdit deCTWEF;
        /// <summary>
        /// lueAccount1 and lueAccount2 go with txtCTAmount1 and txtCTAmount2. The accounts are
        /// nullable lookup values and the amounts are text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueAccount2;
        private DevExpress.XtraEditors.TextEdit txtCTAmount2;
        private DevExpress.XtraEditors.LabelControl lblAccount2;
        private DevExpress.XtraEditors.LabelControl lblCTAmount2;
        private DevExpress.XtraEditors.LookUpEdit lueAccount1;
        private DevExpress.XtraEditors.TextEdit txtCTAmount1;
        private DevExpress.XtraEditors.LabelControl lblAccount1;
        private DevExpress.XtraEditors.LabelControl lblCTAmount1;
        private DevExpress.XtraEditors.LookUpEdit lueDividendAccount;
        private DevExpress.XtraEditors.LabelControl lblDividendAccount;
        private DevExpress.XtraEditors.LookUpEdit lueCTBranch;
        private DevExpress.XtraEditors.LabelControl lblCTBranch;
        private DevExpress.XtraTab.XtraTabPage xtpAccountSeries;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deATWEF;
        private DevExpress.XtraEditors.TextEdit txtATNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtATSeries;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// lueATBranch, lueCTBranch and lueAssignBranch are three independent branch lookups, and
        /// each keeps its own EditValue.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueATBranch;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtAddIntRate;
        private DevExpress.XtraEditors.LabelControl lblTAddIntRate;
        private DevExpress.XtraEditors.LabelControl lblTDays;
        /// <summary>
        /// The day count and the additional interest rate are text fields, so both need parsing
        /// before they are used in arithmetic.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtTdays;
        private DevExpress.XtraEditors.LabelControl lblNInterestAccount;
        private DevExpress.XtraEditors.LookUpEdit lueNInterestAccount;
        private DevExpress.XtraEditors.LabelControl lblSubType;
        private DevExpress.XtraEditors.LookUpEdit lueSubType;
        private DevExpress.XtraTab.XtraTabPage xtpDoubleDeposit;
        /// <summary>
        /// The double deposit grid shows its rows through GvDoubleDeposit, so the row-handle rule
        /// above applies to it as well.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GCDoubleDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDoubleDeposit;
        private DevExpress.XtraEditors.LabelControl lblAddIntCalType;
        private DevExpress.XtraEditors.LookUpEdit lueAddIntCalType;
        private DevExpress.XtraEditors.LabelControl lblRationNumber;
        private DevExpress.XtraEditors.TextEdit txtLRationNumber;
        private DevExpress.XtraEditors.TextEdit txtRationNumber;
        private DevExpress.XtraEditors.CheckEdit chkCalculateAfterMaturity;
        private DevExpress.XtraEditors.LabelControl lblCalculateAfterMaturity;
        /// <summary>
        /// A lookup rather than a text field, so the period comes back as the lookup's EditValue
        /// object, not as typed text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePeriod;
        private DevExpress.XtraTab.XtraTabPage tbProductDetails;
        /// <summary>
        /// txtMinimum, txtMaximum and txtReOrder are TextEdits, so these stock levels are strings
        /// until parsed.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReOrder;
        private DevExpress.XtraEditors.TextEdit txtMaximum;
        private DevExpress.XtraEditors.TextEdit txtMinimum;
        private DevExpress.XtraEditors.LabelControl lblReOrder;
        private DevExpress.XtraEditors.LabelControl lblMaximum;
        private DevExpress.XtraEditors.LabelControl lblMinimum;
        private DevExpress.XtraEditors.LabelControl lblRegistrationType;
        private DevExpress.XtraEditors.LookUpEdit lueRegistrationType;
        private DevExpress.XtraEditors.LabelControl lblType3;
        private DevExpress.XtraEditors.LookUpEdit lueType3;
        private DevExpress.XtraTab.XtraTabPage xtpBranchPostAccounts;
        private DevExpress.XtraEditors.LabelControl lblAccountsPayable;
        /// <summary>
        /// lueAccountsPayable and lueAccountsReceivable are independent lookups on the branch post
        /// accounts page. Either one can be left null while the other is set.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueAccountsPayable;
        private DevExpress.XtraEditors.LabelControl lblAccountsReceivable;
        private DevExpress.XtraEditors.LookUpEdit lueAccountsReceivable;
        private DevExpress.XtraTab.XtraTabPage xtpProductAUOM;
        private DevExpress.XtraEditors.LabelControl lblSubLedger;
        private DevExpress.XtraEditors.CheckEdit chkSubLedger;
        private DevExpress.XtraTab.XtraTabPage xtpAssignExecutives;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueAssignExecutive;
        /// <summary>
        /// The product UOM grid shows its rows through GVProductUOM, so the row-handle rule above
        /// applies to it as well.
        /// </summary>
        private DevExpress.XtraGrid.GridControl GCProductUOM;
        private DevExpress.XtraGrid.Views.Grid.GridView GVProductUOM;
        private DevExpress.XtraTab.XtraTabPage xtpBatchDetails;
        private DevExpress.XtraEditors.LabelControl lblManufacturerDate;
        /// <summary>
        /// deManufacturerDate and deExpiryDate on the batch details page are separate from
        /// deBatchManufacturingDate and deBatchExpiryDate on the batch creation page. Filling one
        /// pair does not fill the other.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deManufacturerDate;
        private DevExpress.XtraEditors.LabelControl lblExpiryDate;
        private DevExpress.XtraEditors.DateEdit deExpiryDate;
        private DevExpress.XtraEditors.LabelControl lblManufacturer;
        private DevExpress.XtraEditors.LookUpEdit lueManufacturer;
        private DevExpress.XtraTab.XtraTabPage tpCustomerWisePrices;
        private DevExpress.XtraGrid.GridControl GCAdditionalAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalAccounts;
        private DevExpress.XtraEditors.LabelControl lblInterestPayableAccount;
        private DevExpress.XtraEditors.LookUpEdit lueInterestPayableAccount;
        private DevExpress.XtraTab.XtraTabPage xtpBatchCreation;
        private DevExpress.XtraEditors.LabelControl lblProductBatchName;
        private DevExpress.XtraEditors.TextEdit txtProductBatchName;
        private DevExpress.XtraEditors.LabelControl lblBatchMRPDate;
        private DevExpress.XtraEditors.DateEdit deBatchMRPDate;
        /// <summary>
        /// The batch MRP is text in a TextEdit, while its date sits in the DateEdit deBatchMRPDate,
        /// so the two need different empty checks.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtBatchMRP;
        private DevExpress.XtraEditors.LabelControl lblBatchMRP;
        private DevExpress.XtraEditors.LookUpEdit lueBatchUOM;
        private DevExpress.XtraEditors.LabelControl lblBatchUOM;
        private DevExpress.XtraEditors.LabelControl lblBatchManufacturingDate;
        private DevExpress.XtraEditors.DateEdit deBatchManufacturingDate;
        private DevExpress.XtraEditors.LabelControl lblBatchExpiryDate;
        private DevExpress.XtraEditors.DateEdit deBatchExpiryDate;
        private DevExpress.XtraEditors.LabelControl lblBatchManufacturer;
        private DevExpress.XtraEditors.LookUpEdit lueBatchManufacturer;
        private DevExpress.XtraEditors.TextEdit txtBatchDescription;
        private DevExpress.XtraEditors.TextEdit txtBatchShortName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage xtpDirectorGeneral;
        private DevExpress.XtraEditors.LabelControl lblDirectorReliveDate;
        private DevExpress.XtraEditors.LabelControl lblDirectorJoinDate;
        /// <summary>
        /// deDirectorJoinDate and deDirectorReliveDate are independent DateEdits, and their types
        /// set no order between the two dates.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deDirectorReliveDate;
        private DevExpress.XtraEditors.DateEdit deDirectorJoinDate;
        private DevExpress.XtraEditors.LabelControl lblDirectorDesignation;
        private DevExpress.XtraEditors.LookUpEdit lueDirectorDesignation;
        private DevExpress.XtraEditors.LabelControl lblDirectorType;
        private DevExpress.XtraEditors.LookUpEdit lueDirectorType;
        /// <summary>
        /// A MemoEdit, so the director description can hold more than one line, unlike the
        /// single-line TextEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtlDirectorDescription;
        private DevExpress.XtraEditors.TextEdit txtDirectorMemberNo;
        private DevExpress.XtraEditors.TextEdit txtlDirectorShortName;
        private DevExpress.XtraEditors.LabelControl lblDirectorMemberNo;
        private DevExpress.XtraEditors.LabelControl lblDirectorDescription;
        private DevExpress.XtraEditors.LabelControl lblDirectorShortName;
        /// <summary>
        /// The subsidy fields form two numbered pairs, each a text percentage with a lookup
        /// account.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblSubsidyPercentage2;
        private DevExpress.XtraEditors.TextEdit txtSubsidyPercentage2;
        private DevExpress.XtraEditors.LabelControl lblSubsidyAccount2;
        private DevExpress.XtraEditors.LookUpEdit lueSubsidyAccount2;
        private DevExpress.XtraEditors.LabelControl lblSubsidyPercentage1;
        private DevExpress.XtraEditors.TextEdit txtSubsidyPercentage1;
        private DevExpress.XtraEditors.LabelControl lblSubsidyAccount1;
        private DevExpress.XtraEditors.LookUpEdit lueSubsidyAccount1;
        private DevExpress.XtraTab.XtraTabPage xtpMilkOpeningDetails;
        private DevExpress.XtraEditors.LabelControl lblOpeningDate;
        /// <summary>
        /// The opening date is a DateEdit and the litres value is a TextEdit, so each needs its own
        /// empty check: a null EditValue for the date, and empty text for the litres.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deOpeningDate;
        private DevExpress.XtraEditors.TextEdit txtMilkLiters;
        private DevExpress.XtraEditors.LabelControl lblMilkLiters;
        private DevExpress.XtraTab.XtraTabPage xtpAsset;
        private DevExpress.XtraEditors.LookUpEdit lueAssetCategory;
        private DevExpress.XtraEditors.LabelControl lblAssetCategory;
        private DevExpress.XtraEditors.TextEdit txtAssetSeries;
        private DevExpress.XtraEditors.LabelControl lblAssetSeries;
        private DevExpress.XtraEditors.LabelControl lblPreClosingIntRate;
        /// <summary>
        /// Held as text in a TextEdit, separate from the interest rate fields, so it needs its own
        /// parse before use.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPreClosingIntRate;
        private DevExpress.XtraEditors.LabelControl lblPreClosingAccount;
        private DevExpress.XtraEditors.LookUpEdit luePreClosingAccount;
        private DevExpress.XtraEditors.LabelControl lblAssignBranch;
        private DevExpress.XtraEditors.LookUpEdit lueAssignBranch;
        /// <summary>
        /// The taluk lookup, like the other address lookups, keeps a null EditValue until a value
        /// is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueTaluk;
        private DevExpress.XtraEditors.LabelControl lblTaluk;
    }
}
