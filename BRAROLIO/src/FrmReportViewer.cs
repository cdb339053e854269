/*
 * Sets up a report-filter form. The two report constructors clear isFormload, pass lueFinacialYear
 * to objUC for loading and, for certain report codes, do one of two things: fill a lookup with
 * permitted menu entries, or swap in the searchable lueMemberNo editor. The one-argument
 * constructor also reloads the main-menu details for the logged-in role into FrmMainForm.lstMDEnt
 * and works on lueReportType. The two-argument constructor stores the report code and name and
 * works on lueLUE1 instead. The helper methods return the form's option controls as fixed-order
 * lists: nine each of tabs, trees, lookups and check boxes, and three each of generic lookups,
 * labels and main-option checks, so callers can reach the same slot by index across them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Entities;
using System.Transactions;
using System.Data;
using TestWebApi;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using System.IO;
using System.Drawing.Printing;


namespace BRAROLIO
{
    public partial class FrmReportViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// None of these public lists has an initializer, so each is null until something assigns
        /// it. The helper methods further down build new lists of the same control types on every
        /// call instead of filling these.
        /// </summary>
        public List<DevExpress.XtraTab.XtraTabPage> lstoptions;
        public List<Control> lstCTab;
        public List<TreeView> lstCTreeview;
        public List<DevExpress.XtraEditors.LookUpEdit> lstCCombo;
        public List<DevExpress.XtraEditors.LookUpEdit> lstlUE;
        public List<DevExpress.XtraEditors.LabelControl> lstlC;
        public List<string> lstStr;
        public List<CheckBox> lstCCheck;
        public List<DevExpress.XtraEditors.CheckEdit> lstMainOptCheck;
        private bool chkMaster = false;
        private bool chkGroups = false;
        private bool _isAsOnDate = false;
        /// <summary>
        /// Parameterless constructor: it only builds the designer controls, so isFormload stays
        /// true and no lookup is filled or swapped.
        /// </summary>
        public FrmReportViewer()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Report constructor keyed by a code alone. Unlike the two-argument constructor, it does
        /// not set _RName.
        /// </summary>
        public FrmReportViewer(string ReportName)
        {
            InitializeComponent();
            // Reloads the main-menu details for the role id in FrmLogin.LogInRoleId and publishes
            // them through the static FrmMainForm.lstMDEnt. Any exception here is caught and
            // dropped, including an IndexOutOfRangeException from Tables[0] when the DataSet has
            // no tables. In that case lstMDEnt keeps whatever value it had before.
            try
            {
                DataSet dsMainMenu = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(dsMainMenu.Tables[0]);
            }
            catch
            {
            }
            // isFormload starts true through its field initializer; both report constructors set
            // it to false.
            isFormload = false;
            lueFinacialYear.Focus();
            objUC.LoadFinancialYearLookups(lueFinacialYear);
            // Only report code "310001" gets the menu lookup; any other code leaves lblReportTypes
            // and lueReportType untouched here.
            if (ReportName == "310001")
            {
                lblReportTypes.Text = "Master Type";
                // The rights list from olkey is passed to GetMenuData, and FindAll keeps entries
                // whose MenuType is 1 and IsForm is true. FindAll returns a new list, so the
                // Insert below does not alter the list that GetMenuData returned.
                ArrayList lstRights = olkey.VerifyRights();
                List<MenuItemDetailEntity> lstMenus = objUC.GetMenuData(lstRights).FindAll(p => p.MenuType == 1 && p.IsForm);
                // A placeholder with MenuId 0 and the text "Select" goes in at index 0, so it is
                // the first row in the drop-down. Choosing it gives an EditValue of 0, and with no
                // matching menus the lookup holds only this row.
                MenuItemDetailEntity objSelect = new MenuItemDetailEntity();
                objSelect.MenuId = 0;
                objSelect.MenuName = "Select";
                lstMenus.Insert(0, objSelect);
                // The lookup displays MenuName and reports MenuId as its value. PopulateColumns
                // builds the drop-down columns from the entity's properties, and ForceInitialize
                // applies these settings right away rather than when the control is first shown.
                lueReportType.Properties.DataSource = lstMenus;
                lueReportType.Properties.DisplayMember = "MenuName";
                lueReportType.Properties.ValueMember = "MenuId";
                lueReportType.Properties.PopulateColumns();
                lueReportType.Properties.ForceInitialize();
            }
        }
        /// <summary>
        /// Constructor taking both a report code and a report name: the code goes to ReportName and
        /// the name to _RName, and the code alone picks which setup below runs. A code matching
        /// neither block gets only the financial-year step. Unlike the one-argument constructor, it
        /// does not reload FrmMainForm.lstMDEnt.
        /// </summary>
        public FrmReportViewer(string _ReportName, string _Report)
        {
            InitializeComponent();
            isFormload = false;
            objUC.LoadFinancialYearLookups(lueFinacialYear);
            lueFinacialYear.Focus();
            ReportName = _ReportName;
            _RName = _Report;
            // Same menu setup as the one-argument constructor, but written into lblLC1 and lueLUE1
            // instead of lblReportTypes and lueReportType.
            if (ReportName == "310001")
            {
                lblLC1.Text = "Master Type";
                ArrayList lstRights = olkey.VerifyRights();
                List<MenuItemDetailEntity> lstMenus = objUC.GetMenuData(lstRights).FindAll(p => p.MenuType == 1 && p.IsForm);
                MenuItemDetailEntity objSelect = new MenuItemDetailEntity();
                objSelect.MenuId = 0;
                objSelect.MenuName = "Select";
                lstMenus.Insert(0, objSelect);
                lueLUE1.Properties.DataSource = lstMenus;
                lueLUE1.Properties.DisplayMember = "MenuName";
                lueLUE1.Properties.ValueMember = "MenuId";
                lueLUE1.Properties.PopulateColumns();
                lueLUE1.Properties.ForceInitialize();
            }
            // For these five codes lueMemberNo takes the place of lueLUE1 on xtpGeneral: it is
            // added to the page and given a fixed font and the quoting filter handler, then
            // lueLUE1 is hidden and taken off the page. None of the five equals "310001", so
            // lueLUE1 is never both filled and removed in the same constructor call.
            if (ReportName == "332002" || ReportName == "332003" || ReportName == "341008" || ReportName == "332005" || ReportName == "314007")
            {
                xtpGeneral.Controls.Add(lueMemberNo);
                lueMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                // This line runs at most once per form instance, so the handler is attached once;
                // OnUpdateDisplayFilter shows how the typed text is changed.
                lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
                lueLUE1.Visible = false;
                // Removing the control only takes it out of xtpGeneral.Controls. The lueLUE1 field
                // still refers to it, and LUElistControls still returns it in slot 0.
                xtpGeneral.Controls.Remove(lueLUE1);
            }
        }
        ReportSettingsController objRSC = new ReportSettingsController();
        FeatureController objFC = new FeatureController();
        TransactionController objTC = new TransactionController();
        List<ReportSettingsEntity> lstRSE = new List<ReportSettingsEntity>();
        TransactionController objTransactionController = new TransactionController();
        ReportController objRC = new ReportController();
        List<ComponentHideStatusDetailEntity> lstHideDetails = new List<ComponentHideStatusDetailEntity>();
        List<ComponentRenameDetailEntity> lstRenameDetails = new List<ComponentRenameDetailEntity>();
        /// <summary>
        /// objUC is the UsersController the constructors call; objUS and objUCC are separate
        /// instances of the same class.
        /// </summary>
        UsersController objUC = new UsersController();
        MastersController objMC = new MastersController();
        List<ReportPrintOptionDetailEntity> lstRPP = new List<ReportPrintOptionDetailEntity>();
        ContextMenu renameContMenu = new ContextMenu();
        ContextMenu HideTabContMenu = new ContextMenu();
        private Dictionary<string, object> cells;
        private bool IscellConguage = false;
        int RowIdex = 0;
        List<ReportFontSettingDetailsEntity> lstRFSE = new List<ReportFontSettingDetailsEntity>();
        public static FrmCompanyProperties objCompanyprop;
        private string ReportHeaderName = string.Empty;
        private string ReportHeaderNameCom = string.Empty;
        List<C10001_AddressInfoDetailsEntity> lstAD = new List<C10001_AddressInfoDetailsEntity>();
        List<ReportPrintOptionDetailEntity> lst = new List<ReportPrintOptionDetailEntity>();
        LicenceKeyController olkey = new LicenceKeyController();
        Dictionary<int, string> luedict = new Dictionary<int, string>();
        /// <summary>
        /// The two-argument constructor adds this editor to xtpGeneral for five report codes; the
        /// other constructors leave it off the form.
        /// </summary>
        public CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        private List<DevExpress.XtraEditors.LabelControl> Orderlstl = new List<DevExpress.XtraEditors.LabelControl>();
        private List<Control> orderlstC = new List<Control>();
        ContextMenu cmCreateMasters = new ContextMenu();
        private string MasterNames = string.Empty;
        DataSet dsReportLoad = new DataSet();
        DataSet dsReportTypeLoad = new DataSet();
        public List<DevExpress.XtraEditors.LabelControl> lstLbls = new List<DevExpress.XtraEditors.LabelControl>();
        public List<Control> lstctrls = new List<Control>();
        List<Control> lstCC = new List<Control>();
        private object Cellvalue;
        private string reportType = string.Empty;

        DevExpress.XtraEditors.LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        FrmRename ren = new FrmRename();

        private bool VisibleStatus = false;

        List<string> lableNames = new List<String>();

        List<string> lableValues = new List<string>();
        public int PrintRowCount;
        bool isRTEdit = false;
        string _RName = string.Empty;
        public DataSet dsBalance = new DataSet();
        public DataSet dsprintPassBook = new DataSet();
        bool IsFromDateChange = false;
        #region Form GLobarVarribale
        /// <summary>
        /// The two-argument constructor assigns this field. In the one-argument constructor, the
        /// parameter of the same name hides it, so it stays an empty string on that path.
        /// </summary>
        string ReportName = "";// for get Data
        UsersController objUS = new UsersController();
        Translator objTranslator = new Translator();
        /// <summary>
        /// A printing system, a component link and a document viewer are created with every form
        /// instance, apart from the designer controls.
        /// </summary>
        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();
        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
        string FilterString = string.Empty;
        /// <summary>
        /// Starts true; the report constructors clear it during construction, while the
        /// parameterless constructor leaves it true.
        /// </summary>
        bool isFormload = true;
        string ContextMemuClickedValue = string.Empty;
        PrintDetailsController objPD = new PrintDetailsController();
        UsersController objUCC = new UsersController();
        /// <summary>
        /// These pass-book print layout values all start at zero, and no constructor here sets
        /// them.
        /// </summary>
        public int PassBookFromLine = 0;
        public int PassBookToLine = 0;
        public bool PrintPageStarting = false;
        public int TopBreakLine = 0;
        public int BottomBreakLine = 0;
        public int DateLength = 0;
        public int ParticularsLength = 0;
        public int DebitLength = 0;
        public int CreditLength = 0;
        public int BalanceLength = 0;
        public int MidBreakLength = 0;
        public int bottomBreakLength = 0;
        public int DoNotUseHeaderLength = 0;
        public int DoNotUseHeader = 0;
        public int PageWidth = 0;
        public int PageHeight = 0;
        public int DispalyHeader = 0;
        TransController objTCS = new TransController();
        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        private System.IO.StreamWriter rdr;
        /// <summary>
        /// Courier New is fixed-pitch, so every character printed with this font takes the same
        /// width and text lined up by character count stays in columns.
        /// </summary>
        private System.Drawing.Font printFont1 = new System.Drawing.Font("Courier New", 10);
        public int i = 0;
        #endregion

        #region Form Controls
        /// <summary>
        /// Control fields used by the constructors and the list helpers; every constructor calls
        /// InitializeComponent before it touches any of them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpOption9;
        private DevExpress.XtraTab.XtraTabPage xtpGeneral;
        private DevExpress.XtraTab.XtraTabPage xtpOption1;
        private DevExpress.XtraTab.XtraTabPage xtpOption2;
        private DevExpress.XtraTab.XtraTabPage xtpOption3;
        private DevExpress.XtraTab.XtraTabPage xtpOption4;
        private DevExpress.XtraTab.XtraTabPage xtpOption5;
        private DevExpress.XtraTab.XtraTabPage xtpOption6;
        private DevExpress.XtraTab.XtraTabPage xtpOption7;
        private DevExpress.XtraTab.XtraTabPage xtpOption8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TreeView trOption9;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button btnOption9;
        private DevExpress.XtraEditors.LookUpEdit lueOption9;
        private System.Windows.Forms.CheckBox chkGOption9;
        private System.Windows.Forms.CheckBox chkOption9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TreeView trvOption1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnOption1;
        private DevExpress.XtraEditors.LookUpEdit lueOption1;
        private System.Windows.Forms.CheckBox chkGOption1;
        private System.Windows.Forms.CheckBox chkOption1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TreeView trOption2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnOption2;
        private DevExpress.XtraEditors.LookUpEdit lueOption2;
        private System.Windows.Forms.CheckBox chkGOption2;
        private System.Windows.Forms.CheckBox chkOption2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TreeView trOption3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnOption3;
        private DevExpress.XtraEditors.LookUpEdit lueOption3;
        private System.Windows.Forms.CheckBox chkGOption3;
        private System.Windows.Forms.CheckBox chkOption3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TreeView trOption4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnOption4;
        private DevExpress.XtraEditors.LookUpEdit lueOption4;
        private System.Windows.Forms.CheckBox chkGoption4;
        private System.Windows.Forms.CheckBox chkOption4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TreeView trOption5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btnOption5;
        private DevExpress.XtraEditors.LookUpEdit lueOption5;
        private System.Windows.Forms.CheckBox chkGOption5;
        private System.Windows.Forms.CheckBox chkOption5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TreeView trOption6;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button btnOption6;
        private DevExpress.XtraEditors.LookUpEdit lueOption6;
        private System.Windows.Forms.CheckBox chkGOption6;
        private System.Windows.Forms.CheckBox chkOption6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TreeView trOption7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnOption7;
        private DevExpress.XtraEditors.LookUpEdit lueOption7;
        private System.Windows.Forms.CheckBox chkGOption7;
        private System.Windows.Forms.CheckBox chkOption7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TreeView trOption8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnOption8;
        private DevExpress.XtraEditors.LookUpEdit lueOption8;
        private System.Windows.Forms.CheckBox chkGOption8;
        private System.Windows.Forms.CheckBox chkOption8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraGrid.GridControl gridReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.LookUpEdit lueFinacialYear;
        private DevExpress.XtraEditors.LabelControl lblFinancialYear;
        private DevExpress.XtraEditors.LabelControl lblReportTypes;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.LabelControl lblLC3;
        private DevExpress.XtraEditors.LabelControl lblLC2;
        private DevExpress.XtraEditors.LabelControl lblLC1;
        private DevExpress.XtraEditors.LookUpEdit lueLUE3;
        private DevExpress.XtraEditors.LookUpEdit lueLUE2;
        private DevExpress.XtraEditors.LookUpEdit lueLUE1;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tvReport;
        private DevExpress.XtraEditors.CheckEdit chkLanguage;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem bsiConfigure;
        private DevExpress.XtraBars.BarButtonItem bbtnConfigureSetting;
        private DevExpress.XtraBars.BarButtonItem bbtnSetOrderColumns;
        private DevExpress.XtraBars.BarButtonItem bbtnResetOrderColumns;
        private DevExpress.XtraBars.BarButtonItem brFixSizeAllColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem bbtnIHide;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem bsiPrint;
        private DevExpress.XtraBars.BarButtonItem bbtnPrintPreview;
        private DevExpress.XtraBars.BarButtonItem bbtnPrint;
        private DevExpress.XtraBars.BarSubItem bsiExport;
        private DevExpress.XtraBars.BarButtonItem btnPDF;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.BarSubItem bsPrint;
        private DevExpress.XtraBars.BarButtonItem btnPrintPreview;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarSubItem BsiExp;
        private DevExpress.XtraBars.BarButtonItem btPDF;
        private DevExpress.XtraBars.BarButtonItem btExcel;
        private DevExpress.XtraBars.BarButtonItem btnHide;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraEditors.CheckEdit chkMainOption3;
        private DevExpress.XtraEditors.CheckEdit chkMainOption2;
        private DevExpress.XtraEditors.CheckEdit chkMainOption1;
        private DevExpress.XtraEditors.LabelControl lblLanguage;
        private DevExpress.XtraEditors.LabelControl lblMainOption3;
        private DevExpress.XtraEditors.LabelControl lblMainOption2;
        private DevExpress.XtraEditors.LabelControl lblMainOption1;
        private DevExpress.XtraEditors.LabelControl lblLC3ControlLabel;
        private DevExpress.XtraEditors.LabelControl lblLC3Control;
        private DevExpress.XtraEditors.LabelControl lblLC2Control;
        private DevExpress.XtraEditors.LabelControl lblLC1Control;
        private DevExpress.XtraEditors.LabelControl lblLC2Label;
        private DevExpress.XtraEditors.LabelControl lblLUE1Label;
        private DevExpress.XtraEditors.LabelControl lblReportTypeLable;
        private DevExpress.XtraEditors.LabelControl lblFinacialYearlabel;
        private DevExpress.XtraEditors.LabelControl lblReportTypeControl;
        private DevExpress.XtraEditors.LabelControl lblFinancialyearControl;
        public DevExpress.XtraEditors.DateEdit dtpfromdate;
        public DevExpress.XtraEditors.DateEdit dtpTodate;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        public DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraBars.BarButtonItem brPrintBalances;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarSubItem brPrintFormats;
        public DevExpress.XtraEditors.LookUpEdit lueReportType;
        private DevExpress.XtraBars.BarButtonItem brPrintPassBook;
        private DevExpress.XtraBars.BarButtonItem brPassBookSettings;
        private DevExpress.XtraBars.BarButtonItem brFontSettings;
        private DevExpress.XtraEditors.LabelControl lblSubReportType;
        public DevExpress.XtraEditors.LookUpEdit lueSubReportType;
        private DevExpress.XtraBars.BarButtonItem brCharts;
        #endregion

        /// <summary>
        /// Despite its name, returns the nine option tab pages, xtpOption1 to xtpOption9, at
        /// indexes 0 to 8. A new list is built per call, so changing the list does not change the
        /// form, though the pages in it are the form's own controls.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> lstMasterLables()
        {
            List<XtraTabPage> lstMasterLbls = new List<XtraTabPage>() { xtpOption1, xtpOption2, xtpOption3, xtpOption4, xtpOption5, xtpOption6, xtpOption7, xtpOption8, xtpOption9 };
            return lstMasterLbls;

        }
        /// <summary>
        /// The same nine tab pages in the same order as lstMasterLables, typed as Control for
        /// callers that need a List&lt;Control&gt;.
        /// </summary>
        public List<System.Windows.Forms.Control> TabslistControls()
        {
            List<Control> lstMasterctrls = new List<Control>() { xtpOption1, xtpOption2, xtpOption3, xtpOption4, xtpOption5, xtpOption6, xtpOption7, xtpOption8, xtpOption9 };
            return lstMasterctrls;

        }
        /// <summary>
        /// Option trees in slot order: slot 0 is trvOption1 and slots 1 to 8 are trOption2 to
        /// trOption9. Index k therefore holds the tree numbered k+1, matching tab page k+1 in
        /// TabslistControls.
        /// </summary>
        public List<TreeView> TreeViewlistControls()
        {
            List<TreeView> lstTreeViewcontrols = new List<TreeView>() { trvOption1, trOption2, trOption3, trOption4, trOption5, trOption6, trOption7, trOption8, trOption9 };
            return lstTreeViewcontrols;

        }
        /// <summary>
        /// Option lookups lueOption1 to lueOption9 at indexes 0 to 8, lined up by index with the
        /// tab page and tree lists.
        /// </summary>
        public List<DevExpress.XtraEditors.LookUpEdit> CombolistControls()
        {
            List<DevExpress.XtraEditors.LookUpEdit> lstLookUpEditControls = new List<DevExpress.XtraEditors.LookUpEdit>() { lueOption1, lueOption2, lueOption3, lueOption4, lueOption5, lueOption6, lueOption7, lueOption8, lueOption9 };
            return lstLookUpEditControls;

        }
        
        #region GLOBAL DECLARATION
        /// <summary>
        /// Wraps any non-empty search text in double quotes before the lookup filters. For example,
        /// typing 12 A makes the filter text "12 A", quote marks included, while empty text is left
        /// as it is. The two-argument constructor subscribes lueMemberNo to this handler.
        /// </summary>
        public void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        /// <summary>
        /// The three generic lookups in slot order, matched by index with the labels from
        /// lClistControls. For example, the two-argument constructor gives lblLC1 its text and
        /// fills lueLUE1, both in slot 0. The list is rebuilt on every call.
        /// </summary>
        public List<DevExpress.XtraEditors.LookUpEdit> LUElistControls()
        {   
            List<DevExpress.XtraEditors.LookUpEdit> lstLUE = new List<DevExpress.XtraEditors.LookUpEdit>() { lueLUE1, lueLUE2, lueLUE3 };
            return lstLUE;

        }
        /// <summary>
        /// Labels lblLC1 to lblLC3 in the same order as LUElistControls, so slot k of each list
        /// belongs together.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> lClistControls()
        {
           
            List<DevExpress.XtraEditors.LabelControl> lstlC = new List<DevExpress.XtraEditors.LabelControl>() { lblLC1, lblLC2, lblLC3 };
            return lstlC;

        }
        
        /// <summary>
        /// The three main-option check editors, chkMainOption1 first, returned as a new list on
        /// each call.
        /// </summary>
        public List<DevExpress.XtraEditors.CheckEdit> ChkMainOptionControls(){
            List<DevExpress.XtraEditors.CheckEdit> lstCheck = new List<DevExpress.XtraEditors.CheckEdit>
            {
                chkMainOption1,
                chkMainOption2,
                chkMainOption3
            };
            return lstCheck;
        }
        /// <summary>
        /// Three empty strings, the same count as the three-item lookup, label and main-option
        /// lists. The list is new on every call, so a caller can fill its slots without touching
        /// any field of the form.
        /// </summary>
        public List<string> StrlistControls()
        {
            return new List<string>() { string.Empty, string.Empty, string.Empty };
            
        }
        /// <summary>
        /// Option check boxes chkOption1 to chkOption9 at indexes 0 to 8; the chkGOption boxes are
        /// not part of this list.
        /// </summary>
        public List<System.Windows.Forms.CheckBox> SAllChecklistControls()
        {   
            List<CheckBox> lstChk = new List<CheckBox>() { chkOption1, chkOption2, chkOption3, chkOption4, chkOption5, chkOption6, chkOption7, chkOption8, chkOption9 };
            return lstChk;
        }
        #endregion
    }
}
