/*
 * Builds the main window's menus from the menu records allowed for a role and a set of modules.
 * The constructor applies the saved skin. Each populateMenuItem overload asks GetMenuData for the
 * records, then passes them to an AddTopMenuItems overload for its target control. For a WinForms
 * MenuStrip, AddTopMenuItems adds the root records and AddChildMenuItems recurses down, linking
 * each item to its children through the MenuId kept in its Tag and wiring click handlers by menu
 * type. Public static fields hold child form references, detail entity lists and an expiry date
 * that any code can reach through the class.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking2010;
using Entities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TestWebApi;
using TestWebApi.Controllers;

namespace BRAROLIO
{
    /// <summary>
    /// Purpose :  To create the Main Menu
    /// </summary>
    public partial class FrmMainForm : DevExpress.XtraEditors.XtraForm
    {
        #region Global Declaration
        /// <summary>
        /// Service controllers are created with each form. objUC serves both the menu records and
        /// the menu rename details used by the menu builders below.
        /// </summary>
        TransController objTC = new TransController();
        FeatureController objFC = new FeatureController();
        UserController objUDC = new UserController();
        UsersController objUC = new UsersController();
        Translator objTranslator = new Translator();
        MasterController objMC = new MasterController();
        LicenceKeyController olkey = new LicenceKeyController();
        TableLayoutPanel ttblpnl = new TableLayoutPanel();
        string Path = string.Empty;
        TransactionController objTCC = new TransactionController();
        /// <summary>
        /// Static, so one copy is shared by every FrmMainForm and by any code reading it through
        /// the class; it stays null until something assigns it.
        /// </summary>
        public static List<MasterDetailEntity> lstMDEnt;
        public static List<FeatureConfigarationDetailEntity> lstFCDEnt;
        public static List<UseRoleRightDetailEntity> LstURD;
        public static DateTime ExpiryDate;
        public static List<UserRoleAlertDetailEntity> lstURAlertDetails;
        /// <summary>
        /// An instance field created with each main form, separate from the static objFrmNewMaster
        /// declared next.
        /// </summary>
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// Static child form references are shared across the whole application rather than held
        /// per main form, and each is null until assigned.
        /// </summary>
        public static FrmMaster objFrmMaster;
        public static FrmNewMaster objFrmNewMaster;
        public static FrmReportViewer objFrmReportViewer;
        public static FrmRename objFrmRename;
        public static FrmCompanyProperties objCompanyProperties;
        public static FrmDenominationDetails objDenom;
        public static FrmSocitiesConfig objSoc;
        public static FrmCustomerSheetReport objFrmCustomerSheetReport;
        /// <summary>
        /// These component fields have no initializer and stay null until they are assigned.
        /// </summary>
        BackgroundWorker bgw;
        bool SS;
        IContainer components;
        DevExpress.XtraBars.Docking.DockManager dockManager1;
        DevExpress.XtraBars.Bar bar1;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.Bar brmMenu;
        DevExpress.XtraBars.BarSubItem bsiFile;
        DevExpress.XtraBars.BarSubItem bsiChangeCompany;
        DevExpress.XtraBars.BarSubItem bsiExit;
        DevExpress.XtraBars.Bar bar4;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Public, unlike the other bar items, so code outside the form can reach this button.
        /// </summary>
        public DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraBars.BarStaticItem bsiCompanyName;
        DevExpress.XtraBars.BarStaticItem bsiUSerName;
        DevExpress.XtraBars.BarStaticItem bsiDates;
        DevExpress.XtraBars.Ribbon.RibbonControl rbcMenu;
        DevExpress.XtraBars.Ribbon.RibbonPage rpFile;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        DevExpress.XtraBars.BarButtonItem brBackup;
        DevExpress.XtraBars.Docking2010.DocumentManager manager;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        public static FrmDashBord objFrmDashBord;
        public static C10001_OtherInfoDetailsEntity objOIDA;
        #endregion
        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FrmMainForm()
        {
            // Runs first, so the form's components exist before the rest of the constructor runs.
            this.InitializeComponent();
            // Makes the ApplicationSkinName setting the default DevExpress skin; ToString throws
            // NullReferenceException if the stored value is null.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = Properties.Settings.Default["ApplicationSkinName"].ToString();
        }
        #endregion

        #region Menu Creation
        /// <summary>
        /// Menu records are fetched once for the given modules, then the whole tree is added under
        /// menuBar.
        /// </summary>
        public void populateMenuItem(System.Windows.Forms.MenuStrip menuBar, ArrayList Modules)
        {
            List<MenuItemDetailEntity> MenuData = GetMenuData(Modules);
            AddTopMenuItems(MenuData, menuBar);
        }

        /// <summary>
        /// Joins the module ids into a comma-separated string for the service; for example {3, 7,
        /// 12} becomes "3,7,12", because the first element gets no leading comma. An empty list
        /// sends an empty string. Convert.ToInt32 throws if an element cannot be converted to an
        /// integer.
        /// </summary>
        private List<MenuItemDetailEntity> GetMenuData(ArrayList Modules)
        {

            List<int> lstModules = new List<int>();
            string strModules = string.Empty;


            for (int i = 0; i < Modules.Count; i++)
            {
                if (i == 0)
                {
                    strModules = strModules + Modules[i].ToString();
                }
                else
                {
                    strModules = strModules + "," + Modules[i].ToString();
                }
                lstModules.Add(Convert.ToInt32(Modules[i]));
            }

            // The role id is read from the static FrmLogin.LogInRoleId, so login must have set it
            // before any menu is built. The records are copied into a new list.
            List<MenuItemDetailEntity> lstMiDE = objUC.GetMenuDetails(FrmLogin.LogInRoleId, strModules).ToList();
            return lstMiDE;
        }
        /// <summary>
        /// Only records with ParentId 0 become top-level entries, kept in the order the service
        /// returned them, with no sorting unlike the children. Top-level items get no Click
        /// handler. A record whose MenuType is not 1 to 4 is skipped, and so is its whole subtree,
        /// since children are reached only through an added parent.
        /// </summary>
        private void AddTopMenuItems(List<MenuItemDetailEntity> menuData, System.Windows.Forms.MenuStrip menuBar)
        {
            foreach (MenuItemDetailEntity menuItem in menuData.FindAll(p => p.ParentId == 0))
            {
                switch (menuItem.MenuType)
                {
                    case 1:
                        ToolStripMenuItem itemInstance1 = new ToolStripMenuItem(menuItem.MenuName);
                        // The MenuId is stored as a string, and AddChildMenuItems parses it back
                        // with Convert.ToInt32 to find this item's children.
                        itemInstance1.Tag = menuItem.MenuId.ToString();
                        menuBar.Items.Add(itemInstance1);
                        AddChildMenuItems(menuData, itemInstance1);
                        break;
                    case 2:
                        ToolStripMenuItem itemInstance2 = new ToolStripMenuItem(menuItem.MenuName);
                        itemInstance2.Tag = menuItem.MenuId.ToString();
                        menuBar.Items.Add(itemInstance2);
                        AddChildMenuItems(menuData, itemInstance2);
                        break;
                    case 3:
                        ToolStripMenuItem itemInstance3 = new ToolStripMenuItem(menuItem.MenuName);
                        itemInstance3.Tag = menuItem.MenuId.ToString();
                        menuBar.Items.Add(itemInstance3);
                        AddChildMenuItems(menuData, itemInstance3);
                        break;
                    case 4:
                        ToolStripMenuItem itemInstance4 = new ToolStripMenuItem(menuItem.MenuName);
                        itemInstance4.Tag = menuItem.MenuId.ToString();
                        menuBar.Items.Add(itemInstance4);
                        AddChildMenuItems(menuData, itemInstance4);
                        break;

                }
            }

        }

        /// <summary>
        /// Recursively adds the children of parentMenuItem, one level per call. The ParentId links
        /// must form a tree: a record that leads back to itself would recurse until the stack
        /// overflows. Child records whose MenuType is not 1 to 4 are dropped together with their
        /// descendants.
        /// </summary>
        private void AddChildMenuItems(List<MenuItemDetailEntity> menuData, ToolStripMenuItem parentMenuItem)
        {
            // Children are sorted by MenuId. For example, with parent Tag "5" and records (id 9,
            // parent 5), (id 6, parent 5), (id 8, parent 2), the loop visits 6 and then 9.
            foreach (MenuItemDetailEntity menuItem in menuData.FindAll(p => p.ParentId == Convert.ToInt32(parentMenuItem.Tag)).OrderBy(p => p.MenuId).ToList())
            {
                switch (menuItem.MenuType)
                {
                    case 1:
                        ToolStripMenuItem itemInstance1 = new ToolStripMenuItem(menuItem.MenuName);
                        // Only records flagged IsForm get a handler: type 1 goes to
                        // MastersMenuitemClick, 2 to TransactionsMenuitemClick, 3 to
                        // ReportsMenuitemClick and 4 to SettingMenuitemClick. Items without the
                        // flag get no Click handler but can still hold children.
                        if (menuItem.IsForm)
                        {
                            itemInstance1.Click += new EventHandler(MastersMenuitemClick);
                        }
                        itemInstance1.Tag = menuItem.MenuId.ToString();
                        parentMenuItem.DropDownItems.Add(itemInstance1);
                        // Recursion happens whether or not the item opens a form, so a form item
                        // can also carry its own submenu.
                        AddChildMenuItems(menuData, itemInstance1);
                        break;
                    case 2:
                        ToolStripMenuItem itemInstance2 = new ToolStripMenuItem(menuItem.MenuName);
                        if (menuItem.IsForm)
                        {
                            itemInstance2.Click += new EventHandler(TransactionsMenuitemClick);
                        }
                        itemInstance2.Tag = menuItem.MenuId.ToString();
                        parentMenuItem.DropDownItems.Add(itemInstance2);
                        AddChildMenuItems(menuData, itemInstance2);
                        break;
                    case 3:
                        ToolStripMenuItem itemInstance3 = new ToolStripMenuItem(menuItem.MenuName);
                        if (menuItem.IsForm)
                        {
                            itemInstance3.Click += new EventHandler(ReportsMenuitemClick);
                        }
                        itemInstance3.Tag = menuItem.MenuId.ToString();
                        parentMenuItem.DropDownItems.Add(itemInstance3);
                        AddChildMenuItems(menuData, itemInstance3);
                        break;
                    case 4:
                        ToolStripMenuItem itemInstance4 = new ToolStripMenuItem(menuItem.MenuName);
                        if (menuItem.IsForm)
                        {
                            itemInstance4.Click += new EventHandler(SettingMenuitemClick);
                        }
                        itemInstance4.Tag = menuItem.MenuId.ToString();
                        parentMenuItem.DropDownItems.Add(itemInstance4);
                        AddChildMenuItems(menuData, itemInstance4);
                        break;


                }
            }
        }
        #endregion

        #region Ribbon
        /// <summary>
        /// ForceInitialize makes the BarManager finish initializing before any item is added. The
        /// menu records and the rename details are then handed to the AddTopMenuItems overload that
        /// takes the manager and the target Bar.
        /// </summary>
        public void populateMenuItem(DevExpress.XtraBars.BarManager menuBar, DevExpress.XtraBars.Bar mbar, ArrayList arlist)
        {
            string s = string.Empty;
            menuBar.ForceInitialize();
            List<MenuItemDetailEntity> MenuData = GetMenuData(arlist);
            // Fetched without role or module arguments on every call and passed on together with
            // the menu records.
            List<C10001_MenuRenameDetailsEntity> lstMRD = objUC.GetUserMenuRenameDetail();
            AddTopMenuItems(MenuData, menuBar, mbar, lstMRD);
        }
        /// <summary>
        /// Same steps as the BarManager overload, without ForceInitialize, ending in the
        /// AddTopMenuItems overload for a RibbonControl.
        /// </summary>
        public void populateMenuItem(DevExpress.XtraBars.Ribbon.RibbonControl rbcMen, ArrayList arlist)
        {
            string s = string.Empty;
            List<MenuItemDetailEntity> MenuData = GetMenuData(arlist);
            List<C10001_MenuRenameDetailsEntity> lstMRD = objUC.GetUserMenuRenameDetail();
            AddTopMenuItems(MenuData, rbcMen, lstMRD);

        }
        #endregion

        /// <summary>
        /// More static child form references, shared application-wide like the ones above and null
        /// until some code assigns them.
        /// </summary>
        public static FrmFeatureConfiguration objFrmFeatureConfiguration;
        public static FrmMenuRenameDetails objFrmMenuRenameDetails;
        public static FrmModuleRights objFrmModuleRights;
        public static FrmSMSAPIConfiguration objFrmSMSAPIConfiguration;
        public static XFrmDeleteorUpdatePrintFormat objFrmDeleteorUpdatePrintFormat;
        public static FrmAssignCustomersToProducts objFrmAssignCustomersToProducts;
        public static FrmCreateBOM objFrmCreateBOM;
        public static FrmDirectProduction objFrmDirectProduction;
        public static FrmAssignExecutives objFrmAssignExecutives;
        public static FrmReceipts objFrmReceipts;
        public static FrmJournal objFrmJournal;
        public static FrmDebitNote objFrmDebitNote;
        public static FrmPurchaseOrder objFrmPurchaseOrder;
        public static FrmMaterialReceipts objFrmMaterialReceipts;
        public static FrmPurchaseInvoice objFrmPurchaseInvoice;
        public static FrmDeliveries objDeliveries;
        public static FrmOpeningBalances objFrmOpeningBalance;
        public static FrmBankReconciliation objFrmBankReconciliation;

        /// <summary>
        /// Static like the rest, so these references outlive any single main form instance and are
        /// visible to every caller through the class.
        /// </summary>
        public static FrmMemberShipRegistration objFrmMemberShipRegistration;
        public static FrmAssetOpenings objFrmAssetOpenings;
        public static FrmLeaseOut objFrmLeaseOut;
        public static FrmDepreciation objFrmDepreciation;
        public static FrmMeetingMinutes objFrmMeetingMinutes;
        public static FrmAdditionalShares objFrmAdditionalShares;
        public static FrmSharesTransfer objFrmSharesTransfer;
        public static FrmSharesDividend objFrmSharesDividend;
        public static FrmSharesClosing objFrmSharesClosing;
        public static FrmDeposits objFrmDeposits;
        public static FrmLoans objFrmLoans;
        public static FrmLoansApplication objFrmLoansApplication;
        public static FrmLoanApproval objFrmLoanApproval;
        public static FrmTransfers objFrmTransfers;
        public static FrmInterestCalculations objFrmInterestCalculations;
        public static FrmLoanReceipts objFrmLoanReceipts;
        public static FrmAccountClosing objFrmAccountClosing;
        public static FrmRDReceipt objFrmRDReceipt;
        public static FrmSReceipt objFrmSReceipt;
        public static FrmAdditionalLoans objFrmAdditionalLoans;
        public static FrmMultipleLoansReceipt objFrmMultipleLoanReceipts;
        public static FrmOpeningBalnce objFrmFrmOpeningBalne;
        public static FrmMilkCollected objFrmMilkCollected;
        public static FrmNInterestCalculation objFrmNInterestCalculation;
        public static FrmPigmy objFrmPigmy;
        public static FrmCustomerCreation objFrmCustomerCreation;
        public static FrmDemonitization objFrmDemonitization;
        public static FrmInformationScreen objInform;

        /// <summary>
        /// Static references, each null until assigned; the O prefix on some names does not change
        /// how they behave.
        /// </summary>
        public static FrmBankWithDrawals objFrmBankWithDrawals;
        public static FrmLoanReschedule OFrmLoanReschedule;


        public static FrmImportReceipts objFrmImportReceipts;
        public static FrmRecovery objFrmRecovery;
        public static FrmComissionPayments objFrmComissionPayments;
        public static FrmStudentRegistration objFrmStudentRegistration;
        public static FrmSeizedProperties OFrmSeizedProperties;
        public static FrmReleaseProperties OFrmReleaseProperties;
        public static FrmNOC OFrmNOC;

        /// <summary>
        /// Each of these static fields holds at most one form reference at a time, and assigning a
        /// new reference replaces the old one for every reader.
        /// </summary>
        public static FrmLoanSactioned OFrmLoanSactioned;
        public static FrmLoanReceived OFrmLoanReceived;
        public static FrmCreateSubLedgerAccount objFrmCreateSubLedgerAccount;
        public static FrmLockerAllotment objFrmLockerAllotment;
        public static FrmNotices OFrmNotices;
    }
}
