/*
 * Declares the fields and constructor of a DevExpress form, and sets them up in a fixed order.
 * Field initializers run first. They create the DataSet and DataTables, five controllers, a
 * Translator, a FrmRename, a FrmNewMaster, seven empty context menus and eight empty lists for
 * every FrmMaster instance. The constructor then calls InitializeComponent and places an extra
 * lookup box beside lueSearch in the same parent. Last, it records the menu id and the master type
 * that FrmNewMaster.GetMasterTypeByMenu returns for it. The control fields and most flags start as
 * null, false or zero until something assigns them.
 */
namespace BRAROLIO
{
    #region NameSpaces

    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Web.Script.Serialization;
    using System.Net.Http;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using Entities;

    #endregion

    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds whatever FrmNewMaster.GetMasterTypeByMenu returns for the menu id. The constructor
        /// always assigns it, so the default zero is only visible to field initializers, and none
        /// of them read it.
        /// </summary>
        int MasterType;
        /// <summary>
        /// Starts as string.Empty, but the constructor overwrites it with its argument as given. A
        /// null argument therefore leaves it null rather than empty, and comparisons against it
        /// should allow for that.
        /// </summary>
        string MenuID = string.Empty;
        /// <summary>
        /// Starts empty, and the constructor does not set it, so until other code assigns it a
        /// check such as string.IsNullOrEmpty treats it as unset.
        /// </summary>
        string MasterIds = string.Empty;
        string masterName = string.Empty;
        /// <summary>
        /// Created empty with no tables. Until tables are added, dsMasterData.Tables["name"]
        /// returns null and Tables[0] throws IndexOutOfRangeException, so readers must check the
        /// table count or the lookup result first.
        /// </summary>
        DataSet dsMasterData = new DataSet();
        /// <summary>
        /// These controllers are constructed when the form is, one instance per form, before the
        /// constructor body and InitializeComponent run. Any work their own constructors do happens
        /// even if the form is never shown.
        /// </summary>
        TransactionController objTC = new TransactionController();
        MastersController objMC = new MastersController();
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();
        /// <summary>
        /// Built directly with new, like the four controllers above, so the form holds its own
        /// instance and calls it as an ordinary object.
        /// </summary>
        TestWebApi.Controllers.MasterController objWAPIMC = new TestWebApi.Controllers.MasterController();
        Translator translator = new Translator();
        /// <summary>
        /// The FrmRename and FrmNewMaster here are each constructed once per FrmMaster. Each field
        /// keeps that same instance for the life of the form unless it is reassigned.
        /// </summary>
        FrmRename ren = new FrmRename();
        /// <summary>
        /// GetMasterTypeByMenu is called on the FrmNewMaster type in the constructor, not through
        /// this instance, so nothing held by newMst affects the master type.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Seven classic WinForms ContextMenu objects are created empty here. Each shows no items
        /// until MenuItems are added, and these initializers attach none of them to a control.
        /// </summary>
        ContextMenu renameContMenu = new ContextMenu();
        ContextMenu HideTabContMenu = new ContextMenu();
        ContextMenu TreeViewMainNode = new ContextMenu();
        ContextMenu TreeViewG1ContMenu = new ContextMenu();
        ContextMenu TreeViewG2ContMenu = new ContextMenu();
        ContextMenu TreeViewM1ContMenu = new ContextMenu();
        ContextMenu TreeViewM2ContMenu = new ContextMenu();
        /// <summary>
        /// Eight lists follow, each created empty at declaration, so they can be enumerated or
        /// added to at once without a null check.
        /// </summary>
        System.Collections.Generic.List<XtraTabPage> lstTabPages = new System.Collections.Generic.List<XtraTabPage>();
        /// <summary>
        /// This list is independent of lstTypeC. Adding to or removing from one does not touch the
        /// other, so nothing keeps their indexes matched.
        /// </summary>
        System.Collections.Generic.List<LabelControl> lstTypeL = new System.Collections.Generic.List<LabelControl>();
        /// <summary>
        /// Typed as the base Control, so it can hold any WinForms or DevExpress control. Code that
        /// reads an item must cast it before using editor-specific members such as EditValue.
        /// </summary>
        System.Collections.Generic.List<Control> lstTypeC = new System.Collections.Generic.List<Control>();
        System.Collections.Generic.List<LabelControl> OIlstl = new System.Collections.Generic.List<LabelControl>();
        System.Collections.Generic.List<LabelControl> lstGI = new System.Collections.Generic.List<LabelControl>();
        /// <summary>
        /// Only keeps references to GridColumn objects. Adding a column to this list does not add
        /// it to any GridView.
        /// </summary>
        System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn> objCol = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
        /// <summary>
        /// These entity lists live on the form, so entries added to them stay between calls until
        /// they are cleared or the field is reassigned.
        /// </summary>
        System.Collections.Generic.List<ComponentRenameDetailEntity> lstComponentRenameEntity = new System.Collections.Generic.List<ComponentRenameDetailEntity>();
        System.Collections.Generic.List<ComponentHideStatusDetailEntity> lstComponentHideStatusDetailEntity = new System.Collections.Generic.List<ComponentHideStatusDetailEntity>();

        /// <summary>
        /// Unlike lueCustomSearch below, LblName and tbcc have no initializer, so both are null
        /// until assigned. Reading a property of either before then throws NullReferenceException.
        /// </summary>
        LabelControl LblName;
        XtraTabControl tbcc;
        /// <summary>
        /// Created at declaration, but it gets its name, position, size and parent only in the
        /// constructor, after InitializeComponent. Until then it is a control that belongs to no
        /// container.
        /// </summary>
        LookUpEdit lueCustomSearch = new LookUpEdit();

        /// <summary>
        /// Takes the menu id that selects which master this form works with. The id is stored as
        /// given and also mapped to MasterType.
        /// </summary>
        public FrmMaster(string MenuId)
        {
            // Must run first. lueSearch has no initializer here, so the lines below need it
            // created and already placed in a parent. Otherwise reading lueSearch.Right or
            // lueSearch.Parent fails on null.
            InitializeComponent();
            lueCustomSearch.Name = "lueCustomSearch";
            // Places the new box six pixels to the right of lueSearch, at the same top edge. For
            // example, if lueSearch is at Left 10 with Width 150, its Right is 160 and
            // lueCustomSearch starts at 166.
            lueCustomSearch.Location = new System.Drawing.Point(lueSearch.Right + 6, lueSearch.Top);
            // Size is a struct, so this copies lueSearch's current width and height once. Resizing
            // lueSearch later does not resize this box.
            lueCustomSearch.Size = lueSearch.Size;
            // Adds the box to the same container as lueSearch, so both are positioned relative to
            // that container. If lueSearch had no parent, this line would throw.
            lueSearch.Parent.Controls.Add(lueCustomSearch);
            // Stored without any check, so null or empty ids pass straight through to MenuID and
            // to the master type lookup below.
            MenuID = MenuId;
            // The static method is called on the type rather than through newMst. Its result
            // becomes MasterType for the whole life of this form instance, because nothing in the
            // constructor changes it afterwards.
            MasterType = FrmNewMaster.GetMasterTypeByMenu(MenuId);
        }

        /// <summary>
        /// Typed as object rather than string, so any value can be stored here; code that reads it
        /// has to cast or convert it first.
        /// </summary>
        private object strGridName;
        /// <summary>
        /// Starts at zero for every new form instance.
        /// </summary>
        private int VNumber = 0;
        /// <summary>
        /// Plain bool fields with no initializer default to false. That is the same starting value
        /// as the explicitly initialized MasterRetriveMode and IsCityChange.
        /// </summary>
        private bool check;
        /// <summary>
        /// Defaults to false, and the constructor does not set it.
        /// </summary>
        private bool IsDelete;
        /// <summary>
        /// Public so code outside the form can set or read it; its value is a string, not an enum,
        /// so nothing checks it against a fixed set.
        /// </summary>
        public string MoGNodeType;
        /// <summary>
        /// Created when the field is declared, so it is an empty table rather than null from
        /// construction onward; code that reads it before it is filled sees zero rows.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Also created at declaration, so it is empty and never null until something reassigns it.
        /// </summary>
        private DataTable dt1 = new DataTable();
        /// <summary>
        /// False when the form is created, so the form does not start in this mode.
        /// </summary>
        private bool MasterRetriveMode = false;
        /// <summary>
        /// Defaults to false like check and IsDelete, with no explicit initializer.
        /// </summary>
        private bool ButtonClicked;
        /// <summary>
        /// Public like MoGNodeType, so callers outside the form can read or change it.
        /// </summary>
        public string RenameLabel;
        /// <summary>
        /// Created at declaration in the same way as dt and dt1, so it starts empty and not null.
        /// </summary>
        private DataTable dt2 = new DataTable();
        /// <summary>
        /// False when the form is created.
        /// </summary>
        private bool IsCityChange = false;
        /// <summary>
        /// A string, so whatever is kept here is the cell's text form, not its typed value.
        /// </summary>
        private string cellOldValue;
        /// <summary>
        /// Defaults to null, unlike MenuID and masterName, which start as empty strings. Comparing
        /// it with == against a column name gives false, but calling a method on it before
        /// assignment throws.
        /// </summary>
        private string currentEditColumnName;

        #region Controls

        /// <summary>
        /// Only the interface type is declared here; the instance assigned to it belongs to another
        /// part of this partial class.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Declaration order in this region does not decide where controls appear or in which order
        /// tool strip items show. That comes from how the controls are added to their containers.
        /// </summary>
        private TableLayoutPanel tablepurchase;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private ToolStrip toolStrip2;
        private ToolStripButton tbtnNewGroup;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton tbtnNewMaster;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tbtnEdit;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tbtnSave;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton tbtnUndo;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton tbtnRefresh;
        private ToolStripSeparator toolStripSeparator13;
        /// <summary>
        /// A drop-down button rather than a plain ToolStripButton, so it can hold menu items that
        /// appear when it is opened.
        /// </summary>
        private ToolStripDropDownButton tbtnConfige;
        private ToolStripSeparator toolStripSeparator14;
        /// <summary>
        /// A standard WinForms Button, unlike SimpleButton fields such as btnVoterId further down,
        /// so it uses WinForms styling and events rather than DevExpress ones.
        /// </summary>
        private Button btnShowAll;
        private Button b;
        private ToolStripMenuItem tsHideUnhideTabs;
        private ToolStripMenuItem fixAllSizesToolStripMenuItem;
        private Panel panel2;
        private TreeView tvMaster;
        /// <summary>
        /// The constructor reads this control's position, size and parent to place lueCustomSearch.
        /// It must therefore exist and be parented by the time InitializeComponent returns. Moving
        /// it later leaves lueCustomSearch where it was.
        /// </summary>
        private LookUpEdit lueSearch;
        private GridView gvPropertyDetails;
        private LabelControl lblAadharNo;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private LabelControl lblother5;
        private LabelControl lbluno;
        private LabelControl lblStateCodes;
        private LabelControl lblcst;
        private LabelControl lblPan;
        private LabelControl labelControl9;
        /// <summary>
        /// Each XtraTabPage field is only a reference, and the declaration itself does not decide
        /// which tab control the page belongs to.
        /// </summary>
        private XtraTabPage tpRegistrationInfo;
        private TextEdit txtother3;
        private TextEdit txtother2;
        private TextEdit txtother1;
        private TextEdit txtcst;
        private TextEdit txtother5;
        private TextEdit txtother4;
        private TextEdit txtpan;
        private LookUpEdit luestatecode;
        /// <summary>
        /// The main tab control of the form; the XtraTabPage fields below are tab pages, and the
        /// shown code does not say which of them this control holds.
        /// </summary>
        private XtraTabControl tcMaster;
        private XtraTabPage tbExchangeRate;
        private XtraTabPage tpGeneral;
        private LabelControl lbMaster;
        private TextEdit txtMaster;
        private MemoEdit txtDes;
        private TextEdit txtShort;
        private LabelControl lbDesc;
        private LabelControl lbShort;
        private TextEdit txtMasterName;
        private LabelControl lblMaster;
        private LabelControl lblTypes;
        private LookUpEdit lueTypes;
        private TextEdit txtPercentage;
        private LabelControl lblPercentage;
        private MemoEdit txtDescription;
        private LookUpEdit lueAccountType;
        private TextEdit txtCode;
        private TextEdit txtShortName;
        private LabelControl lblAccountType;
        private LabelControl lblDescription;
        private LabelControl lblCode;
        private LabelControl lblShortName;
        private XtraTabPage tpOtherInfo;
        private TextEdit txtOtherInfo10;
        private TextEdit txtOtherInfo9;
        private TextEdit txtOtherInfo8;
        private TextEdit txtOtherInfo7;
        private TextEdit txtOtherInfo6;
        private TextEdit txtOtherInfo5;
        private TextEdit txtOtherInfo4;
        private TextEdit txtOtherInfo3;
        private TextEdit txtOtherInfo2;
        private TextEdit txtOtherInfo1;
        private LabelControl lblOtherInfo10;
        private LabelControl lblOtherInfo9;
        private LabelControl lblOtherInfo8;
        private LabelControl lblOtherInfo7;
        private LabelControl lblOtherInfo6;
        private LabelControl lblOtherInfo5;
        private LabelControl lblOtherInfo4;
        private LabelControl lblOtherInfo3;
        private LabelControl lblOtherInfo2;
        private LabelControl lblOtherInfo1;
        private XtraTabPage tpAssginTaxes;
        private GridControl gcAssginTaxes;
        private GridView gvAssginTaxes;
        /// <summary>
        /// These GridView fields are separate objects from gvAssginTaxes. Changing options or
        /// columns on one view does not change the others.
        /// </summary>
        private GridView gridView9;
        private GridView gridView18;
        private GridView gridView20;
        private XtraTabPage tpHSNType;
        private GridControl gridType;
        private GridView gviewType;
        private GridView gridView8;
        private GridView gridView17;
        private XtraTabPage tbPostAccounts;
        private LookUpEdit lueCessOA;
        private LookUpEdit lueCessInA;
        private LookUpEdit lueIGSTOA;
        private LookUpEdit lueIGSTInAccount;
        private LookUpEdit lueCOA;
        private LookUpEdit lueCIA;
        private LookUpEdit lueSOA;
        private LookUpEdit lueSIA;
        private LookUpEdit lueVOA;
        private LookUpEdit lueVIA;
        private LabelControl lblcessOut;
        private LabelControl lblCessIn;
        private LabelControl lblIGSTO;
        private LabelControl lblIGSTOut;
        private LabelControl lblIGSTIN;
        private LabelControl lblCGSTOut;
        private LabelControl lblCGSTIn;
        private LabelControl lblSGSTOUT;
        private LabelControl lblSGST;
        private LabelControl lblVOA;
        private LabelControl lblVACCT;
        private XtraTabPage tbMemberDetails;
        private TextEdit txtMemNo;
        private LabelControl lblMemNo;
        private TextEdit txtMemberSer;
        private LabelControl lblmemberSeries;
        private XtraTabPage tbCategory;
        private GridControl gdCategory;
        private GridView gvcategory;
        private GridView gridView7;
        private GridView gridView16;
        private XtraTabPage tpSocietyType;
        /// <summary>
        /// A second tab control, separate from tcMaster, with its own XtraTabPage fields listed
        /// after it.
        /// </summary>
        private XtraTabControl xtcAccountTypedetails;
        private XtraTabPage xtpDetails;
        private LookUpEdit lueEMIType;
        private LookUpEdit lueIntRate;
        private LabelControl lblIntRate;
        private LabelControl lblIntType;
        private LookUpEdit lueIntType;
        private LabelControl lblEMIType;
        private LabelControl lblPerc3;
        private LabelControl lblPeriod;
        private LabelControl lblPerc2;
        private TextEdit txtP3;
        private LabelControl lblInterestpayAcc;
        private TextEdit txtP2;
        private LabelControl lblInterestAccount;
        private TextEdit txtP1;
        private LabelControl lblSeniorCitizen;
        private LabelControl lblPerc1;
        private TextEdit txtseniorCitizen;
        private LookUpEdit lueCalculations;
        private LabelControl lblPostAccount;
        private LabelControl lblCalculations;
        private LookUpEdit lueINTEPAYACT;
        private LookUpEdit luepostAccount;
        private LookUpEdit lueINTACC;
        private XtraTabPage xtpInterestRateDetails;
        private GridControl gridInteretDetails;
        private GridView gridViewInterestDetails;
        private GridView gridView6;
        private GridView gridView15;
        private CheckEdit chkLoan;
        private LookUpEdit lueDepositType;
        private LabelControl lblDeposit;
        private CheckEdit chkDeposit;
        private LookUpEdit lueLoanType;
        private LabelControl lblLoan;
        private XtraTabPage tbMasterMRP;
        private XtraTabPage tbAlternate;
        private XtraTabPage tbPrices;
        private TableLayoutPanel tableSales;
        private GridControl gridPurchasePrice;
        private GridView gridViewPurchaseprice;
        private GridView gridView19;
        private GridControl gridsalesprice;
        private GridView gridViewSalesPrice;
        private XtraTabPage tbAddressInfo;
        private LabelControl labelControl28;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl lbCTPerson;
        private LabelControl lblCty;
        private LabelControl lblSt;
        private LabelControl lbdist;
        private LabelControl lblpi;
        private LabelControl lbAd4;
        private LabelControl lbCtry;
        private LabelControl lbAd3;
        private LabelControl lbAd2;
        private LabelControl lbAd1;
        private LabelControl lbRName;
        /// <summary>
        /// txAdd1 to txAdd4 and txtAdd1 to txtAdd4 are separate TextEdit fields despite their
        /// near-identical names. Text set in one set is not reflected in the other.
        /// </summary>
        private TextEdit txAdd4;
        private TextEdit txtmail;
        private TextEdit txtM2;
        private TextEdit txtM1;
        private TextEdit txtTelPhone;
        private TextEdit textPin;
        private TextEdit txtCountry;
        private TextEdit txtState;
        private TextEdit txtDistrict;
        private TextEdit txtCity;
        private TextEdit txtCtPerson;
        private TextEdit txAdd3;
        private TextEdit txAdd2;
        private TextEdit txAdd1;
        private TextEdit txtRName;
        private TextEdit txtAdd4;
        private LabelControl lblAddress4;
        private PanelControl pnlRelationName;
        private TextEdit txtRelationName;
        private TextEdit txtSalutation;
        private TextEdit txtContactPerson;
        private TextEdit txtPIN;
        private TextEdit txtAdd1;
        private TextEdit txtAdd2;
        private TextEdit txtAdd3;
        private LabelControl lblMobile2;
        private TextEdit txtMobile2;
        private LookUpEdit lueCity;
        private LabelControl lblCountry;
        private LabelControl lblPIN;
        private LabelControl lblCity;
        private LabelControl lblDistrict;
        private LabelControl lblState;
        private LookUpEdit lueDistrict;
        private LookUpEdit lueState;
        private LabelControl lblTelephone;
        private LookUpEdit lueCountry;
        private LabelControl lblAddress3;
        private LabelControl lblMobile1;
        private LabelControl lblContactPerson;
        private LabelControl lblEmail;
        private LabelControl lblRelationName;
        private LabelControl lblAddress2;
        private TextEdit txtEmail;
        private TextEdit txtTelephone;
        private LabelControl lblAddress1;
        private TextEdit txtMobile1;
        private XtraTabPage tbProductDetails;
        private TextEdit txtReOrder;
        private TextEdit txtMaximum;
        private TextEdit txtMinimum;
        private LabelControl lblReOrder;
        private LabelControl lblMaximum;
        private LabelControl lblMinimum;
        private XtraTabPage tbPersonalDetails;
        /// <summary>
        /// Several values here have both a LookUpEdit and a TextEdit field, such as lueReligion and
        /// txtReligion, lueCaste and txtCaste, lueGender and txtGender, and lueCity and txtCity.
        /// They are distinct controls, so any syncing between a pair has to be done in code.
        /// </summary>
        private LookUpEdit lueReligion;
        private LabelControl lbAadhar;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private LabelControl lbReligion;
        private LabelControl lbScaste;
        private LabelControl lbcaste;
        private LabelControl lbfarmer;
        private LabelControl lbgender;
        /// <summary>
        /// Declared as a plain TextEdit, unlike deDOB and deDateOfBirth, which are DateEdits. It
        /// therefore offers no calendar dropdown, and its value is not forced to be a date.
        /// </summary>
        private TextEdit dateDOB;
        private TextEdit txPanNo;
        private TextEdit txAdharno;
        private TextEdit txAge;
        private TextEdit txtReligion;
        private TextEdit txtSubCaste;
        private TextEdit txtCaste;
        private TextEdit txtFarmerType;
        private TextEdit txtGender;
        private TextEdit txtPANNo;
        private LabelControl lblPANNo;
        private TextEdit txtAadharNo;
        private LookUpEdit lueSubCaste;
        private LabelControl lblSubCaste;
        private LabelControl lblDOB;
        private DateEdit deDOB;
        private LabelControl lblReligion;
        private LabelControl lblFarmerType;
        private LabelControl lblGender;
        private LabelControl lblAge;
        private LookUpEdit lueCaste;
        private TextEdit txtAge;
        private LabelControl lblCaste;
        private LookUpEdit lueFarmerType;
        private LookUpEdit lueGender;
        private XtraTabPage tbPropertyDetails;
        private XtraTabPage tbGeneral;
        private PictureEdit Signature;
        private PictureEdit Customer;
        private LabelControl lbldes;
        private LabelControl lblsname;
        private LabelControl lblMName;
        private TextEdit txMemberName;
        private TextEdit txtMemberName;
        private LabelControl lblMemberName;
        private MemoEdit txDesc;
        private TextEdit txSName;
        private CheckEdit chkSenior;
        private LabelControl lblSenior;
        private MemoEdit txtDesc;
        private TextEdit txtMemberShipNo;
        private TextEdit txtSName;
        private LabelControl lblDesc;
        private LabelControl lblMemberShipNo;
        private LabelControl lblshort;
        private XtraTabPage tbBankDetails;
        private TextEdit txIfsc;
        private LabelControl lbBranch;
        private TextEdit txBranch;
        private TextEdit txtANo;
        private LabelControl lbBank;
        private TextEdit txBank;
        private TextEdit txtBranch;
        private TextEdit txtifscCode;
        private LabelControl lblIFSC;
        private LabelControl lblBranch;
        private TextEdit txtAccNo;
        private LabelControl lblAccountNo;
        private TextEdit txtBankName;
        private LabelControl lblBankName;
        private XtraTabPage tbDivisions;
        private TextEdit txtNInterestRate;
        private CheckEdit chkMC;
        private LabelControl lblNInterestRate;
        private LabelControl lblPostAccount3;
        private LookUpEdit luePostAccount3;
        private LabelControl lblPostAccount2;
        private LookUpEdit luePostAccount2;
        private LabelControl lblPostAccount1;
        private LookUpEdit luePostAccount1;
        private TextEdit txtAmount3;
        private LabelControl lblAmount3;
        private TextEdit txtAmount2;
        private LabelControl lblAmount2;
        private TextEdit txtAmount1;
        private LabelControl lblAmount1;
        private XtraTabPage tpRegistrationinf;
        private TextEdit txtexplosivelicense;
        private TextEdit txtcrolicense;
        private TextEdit txtmunicipallicense;
        private TextEdit txttradelicenseno;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl lblTrade;
        private TextEdit txtadharNo;
        private LabelControl lblaadhar;
        private TextEdit txteditother3;
        private TextEdit txteditother2;
        private TextEdit txteditother1;
        private TextEdit txtGstNo;
        private LabelControl labelControl1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl lblpannumber;
        private LabelControl labelControl13;
        private TextEdit txtTanNo;
        private TextEdit txteditother5;
        private TextEdit txteditother4;
        private TextEdit txtpancardnumber;
        private LookUpEdit lueGstStateCode;
        private XtraTabPage tbLimit;
        private TextEdit txtlimitother2;
        private TextEdit txtlimitother1;
        private TextEdit txtcredPeriod;
        private TextEdit txtcredLimit;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl lblCreditPeriod;
        private LabelControl labelControl12;
        private XtraTabPage tbBankAccountDet;
        private XtraTabPage tbNomineeDetails;
        private PanelControl pnlRlName;
        private TextEdit txtSal2;
        private TextEdit txtNomineeName;
        private TextEdit txtRelation;
        private LabelControl lblAge1;
        private TextEdit txtAge1;
        private TextEdit txtOthers1;
        private TextEdit txtOthers2;
        private LabelControl lblOthers2;
        private LabelControl lblOthers1;
        private LabelControl lblRelation;
        private LabelControl lblDateOfBirth;
        private LabelControl lblNomineeName;
        private DateEdit deDateOfBirth;
        private GridControl gridMasterMRP;
        private GridView gridViewMasterMRP;
        private GridView gridView5;
        private GridView gridView14;
        private GridControl gridAlternate;
        private GridView gridViewAlternate;
        private GridView gridView4;
        private GridView gridView13;
        private GridControl gridControlExchange;
        private GridView gridViewExchange;
        private GridView gridView1;
        private GridView gridView10;
        private GridControl gridPropertyDetails;
        private GridView gviewPropertyDetails;
        private GridControl GridBankDetails;
        private GridView gdvBankDetails;
        private GridView gridView22;
        private GridView gridView23;
        private CheckEdit chkPostInterestSeperatly;
        private LabelControl lblPostInterestSeperatly;
        /// <summary>
        /// txtNamineeName and txtNomineeName are two different TextEdit fields, so code has to use
        /// the exact name of the one it means.
        /// </summary>
        private TextEdit txtNamineeName;
        private LookUpEdit lueCitizenType;
        private LabelControl lblCitizenType;
        private LabelControl lblLCitizenType;
        private TextEdit txtCitizenType;
        private TextEdit txtAddIntRate;
        private LabelControl lblTAddIntRate;
        private LabelControl lblTDays;
        private TextEdit txtTdays;
        /// <summary>
        /// Two GroupControl fields. Grouping controls inside them depends on how the controls are
        /// parented, not on these declarations.
        /// </summary>
        private GroupControl GPPurchasePrice;
        private GroupControl GPSalesPrice;
        private XtraTabPage xtpMilkOpeningDetails;
        private TextEdit txtMilkLiters;
        private LabelControl lblMilkLiters;
        private LabelControl lblNInterestAccount;
        private LookUpEdit lueNInterestAccount;
        private XtraTabPage xtpTypeSeriesDetails;
        private GroupControl groupControl1;
        private LabelControl lblSubType;
        private LookUpEdit lueSubType;
        private XtraTabPage xtpDoubleDeposit;
        private GridControl GCDoubleDeposit;
        private GridView GvDoubleDeposit;
        private LabelControl lblAddIntCalType;
        private LookUpEdit lueAddIntCalType;
        private LabelControl lblRationNumber;
        /// <summary>
        /// txtLRationNumber and txtRationNumber are both TextEdits with separate values, and
        /// neither declaration ties one to the other.
        /// </summary>
        private TextEdit txtLRationNumber;
        private TextEdit txtRationNumber;
        private CheckEdit chkCalculateAfterMaturity;
        private LabelControl lblIsCumulative;
        private LookUpEdit luePeriod;
        private LabelControl lblRegistrationType;
        private LookUpEdit lueRegistrationType;
        private LookUpEdit lueProductType;
        private LabelControl lblProductType;
        private XtraTabPage xtpBranchPostAccounts;
        private LabelControl lblAccountsPayable;
        private LookUpEdit lueAccountsPayable;
        private LabelControl lblAccountsReceivable;
        private LookUpEdit lueAccountsReceivable;
        private XtraTabPage xtpProductAUOM;
        private LabelControl lblSubLedger;
        private CheckEdit chkSubLedger;
        private XtraTabPage xtpAssignExecutives;
        private LabelControl lblExecutive;
        private LookUpEdit lueAssignExecutive;
        private GridControl GCProductUOM;
        private GridView GVProductUOM;
        private XtraTabPage tpBatchDetails;
        private LabelControl lblManufacturer;
        private LookUpEdit lueManufacturer;
        private LabelControl lblManufacturerDate;
        private DateEdit deManufacturerDate;
        private LabelControl lblExpiryDate;
        private DateEdit deExpiryDate;
        private XtraTabPage tpCustomerWisePrices;
        private GridControl GCAdditionalAccounts;
        private GridView GVAdditionalAccounts;
        private GridControl GCAccountTypeVSeries;
        private GridView GVAccountTypeVSeries;
        private LabelControl lblInterestpayableAccount;
        private LookUpEdit lueInterestpayableAccount;
        private LabelControl lblOpeningDate;
        private DateEdit deOpeningDate;
        private XtraTabPage xtpDirectorGeneral;
        private MemoEdit txtlDirectorDescription;
        private TextEdit txtlDirectorShortName;
        private LabelControl lblDirectorDescription;
        private LabelControl lblDirectorShortName;
        private LabelControl lblDirectorType;
        private LookUpEdit lueDirectorType;
        private TextEdit txtDirectorMemberNo;
        private LabelControl lblDirectorMemberNo;
        private LabelControl lblDirectorReliveDate;
        private LabelControl lblDirectorJoinDate;
        /// <summary>
        /// The join and relive dates are separate DateEdits, and nothing in these declarations
        /// requires the relive date to fall after the join date.
        /// </summary>
        private DateEdit deDirectorReliveDate;
        private DateEdit deDirectorJoinDate;
        private LabelControl lblDirectorDesignation;
        private LookUpEdit lueDirectorDesignation;
        private LabelControl lblSubsidyAccount1;
        private LookUpEdit lueSubsidyAccount1;
        private LabelControl lblSubsidyPercentage2;
        private TextEdit txtSubsidyPercentage2;
        private LabelControl lblSubsidyAccount2;
        private LookUpEdit lueSubsidyAccount2;
        private LabelControl lblSubsidyPercentage1;
        private TextEdit txtSubsidyPercentage1;
        private TextEdit txtTaluk;
        private LookUpEdit lueTaluk;
        private LabelControl lblTaluk;
        private XtraTabPage xtpSetDecimals;
        private LookUpEdit lueSetDecimals;
        private LabelControl labelControl22;
        private XtraTabPage xtpScheduleAccountTypes;
        private GridControl gcScheduleAccountTypes;
        private GridView gvScheduleAccountTypes;
        /// <summary>
        /// pnlVoterID, PnlPANNo, PnlAadharNo and PnlRationNumber each have a PictureEdit and a
        /// SimpleButton field declared beside them. The declarations alone do not place those
        /// controls inside the panel.
        /// </summary>
        private PanelControl pnlVoterID;
        private PictureEdit peVoterID;
        private SimpleButton btnVoterId;
        private TextEdit txtVoterID;
        private LabelControl lblVoterId;
        private LabelControl lbVoterID;
        private TextEdit txVoterId;
        private PanelControl PnlPANNo;
        private SimpleButton simpleButton1;
        private PictureEdit PePanNo;
        private PanelControl PnlAadharNo;
        private SimpleButton btnAadharNo;
        private PictureEdit peAadharNo;
        private PanelControl PnlRationNumber;
        private SimpleButton btnRationNumber;
        private PictureEdit PeRationNumber;
        private XtraTabPage xtpAssetSeries;
        private TextEdit txtAssetSeries;
        private LabelControl lblAssetSeries;
        private XtraTabPage xtpAssetCategory;
        private LookUpEdit lueAssetCatAccount;
        private LabelControl lblAssetCatAccount;
        private TextEdit txtRateofDepriciation;
        private LabelControl lblRateofDepriciation;
        private LookUpEdit lueAssetCategory;
        private LabelControl lblAssetCategory;
        /// <summary>
        /// Like every control field in this region, these are declared without an initializer, so
        /// they stay null until assigned.
        /// </summary>
        private LabelControl lblPreClosingIntRate;
        private TextEdit txtPreClosingIntRate;
        private LabelControl lblPreClosingAccount;
        private LookUpEdit luePreClosingAccount;
        /// <summary>
        /// lblTTaluk is a separate label from lblTaluk above, and setting the text of one leaves
        /// the other unchanged.
        /// </summary>
        private LabelControl lblTTaluk;

        #endregion
    }
}
