/*
 * Loan sanction entry form that loads master lists into its lookups and pulls a loan's general
 * details into the screen when a customer number is picked. The constructor fills every lookup,
 * and Load then applies per-user and per-transaction configuration (renames, translation, hidden,
 * read-only and required fields, voucher series, print and SMS menus). That configuration works
 * through two lists built on Load: the field labels and their input controls. TransType keys the
 * configuration, menu and voucher-number lookups, and the check and IsCNedit flags control when
 * leaving the customer lookup reloads loan details. A right-click on the branch lookup can create
 * a new master, after which RefreshInfo reloads every lookup while keeping each current selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Entities;
using DevExpress.XtraBars;

namespace BRAROLIO
{
    public partial class FrmLoanSactioned : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration
        private String TransId = String.Empty;
        /// <summary>
        /// Transaction key passed to the calls that load print formats, SMS items, voucher series,
        /// the max voucher number, and the rename, hide, read-only and required settings.
        /// </summary>
        private string TransType = "230030";
        bool IsClearData = false;
        bool IsDelete = false;

        string strColumnName = string.Empty;
        object strGridName = null;
        /// <summary>
        /// Default voucher series. LoadFrom replaces it when the voucher settings return a
        /// non-empty series for the current branch.
        /// </summary>
        string VSeries = "LB";
        int VNumber = 0;
        /// <summary>
        /// Created in code rather than by the designer, so the constructor adds it to
        /// xtraScrollableControl1 and wires its events itself.
        /// </summary>
        CustomSearchLookUpEditEdit lueCustomerNo = new CustomSearchLookUpEditEdit();
        /// <summary>
        /// While true, it stops customer-number edits from being tracked and stops Leave from
        /// loading loan details.
        /// </summary>
        bool check = false;
        bool IsUpdate = false;
        /// <summary>
        /// Set when the customer-number value changes, consumed and reset on Leave, so details load
        /// once per change rather than on every exit from the field.
        /// </summary>
        bool IsCNedit = false;
        int AllowMVSeries = 0;
        int NodeId;
        bool CheckTab = false;
       
        
        /// <summary>
        /// Labels of the general-info fields, built on Load and passed to the rename, translate,
        /// hide, read-only, required and layout calls.
        /// </summary>
        List<DevExpress.XtraEditors.LabelControl> lstl = new List<DevExpress.XtraEditors.LabelControl>();
        /// <summary>
        /// Input controls paired with lstl. Both lists hold twenty entries in the same field order
        /// and are passed together to the read-only, required and layout loaders.
        /// </summary>
        List<Control> lstC = new List<Control>();
        C13001_AccountTypeDetailsEntitty objC13001_AccountTypeDetailsEntitty = new C13001_AccountTypeDetailsEntitty();
        bool isEdit = false;

        ContextMenu contextMenu = new ContextMenu();
        
        //Forms
        ContextMenu renameContMenu = new ContextMenu();
        /// <summary>
        /// Used by LabelControlRename_MouseUp to rename a right-clicked label.
        /// </summary>
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();

        //Entities
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        


        TransactionController objTC = new TransactionController();
        MastersController objMC  = new MastersController();
        FeatureController objFC = new FeatureController();
        UsersController objUC = new UsersController();


        /// <summary>
        /// Receives its single "Create" item on Load and is shown on a right-click over the branch
        /// lookup.
        /// </summary>
        ContextMenu cmCreateMasters = new ContextMenu();
        /// <summary>
        /// Remembers the lookup that was right-clicked, so RightClikCreateMaster can read its Tag.
        /// </summary>
        DevExpress.XtraEditors.LookUpEdit objLUE = new DevExpress.XtraEditors.LookUpEdit();
        /// <summary>
        /// Holds the label most recently right-clicked for renaming.
        /// </summary>
        DevExpress.XtraEditors.LabelControl LblName = new DevExpress.XtraEditors.LabelControl();
        PrintDetailsController objPD = new PrintDetailsController();
        ImportController ObjImp = new ImportController();

        GeneralHeaderEntity objGeneralHeaderEntity = new GeneralHeaderEntity();
        C10001_GeneralInfoDetailsEntity LstSaveGeneralInfoDetails = new C10001_GeneralInfoDetailsEntity();
        C13001_LoanBorrowingGeneralDetailsEntity LstSaveLoanBorrowingGeneralDetails = new C13001_LoanBorrowingGeneralDetailsEntity();
        C13001_LoanOpeningDetailsEntity LstSaveLoanOpeningDetails = new C13001_LoanOpeningDetailsEntity();
        MasterDetailEntity LstSaveMasterDetails = new MasterDetailEntity();

        private List<DevExpress.XtraEditors.LabelControl> exLst = new List<DevExpress.XtraEditors.LabelControl>();
        private List<DevExpress.XtraEditors.LabelControl> exLst1 = new List<DevExpress.XtraEditors.LabelControl>();
        /// <summary>
        /// GetTabPagesControl builds its own local list with this name rather than filling this
        /// field.
        /// </summary>
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblGiAccountNo;
        private DevExpress.XtraEditors.LookUpEdit lueGIAccountNo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblVN;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraTab.XtraTabControl tcPendings;
        private DevExpress.XtraTab.XtraTabPage tbOpeningDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabControl tcPaidDetails;
        private System.Windows.Forms.TabPage tpPaidDetails;
        private DevExpress.XtraGrid.GridControl gcReschedule;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReschedule;
        private DevExpress.XtraEditors.GroupControl gcOpeningOpningBalance;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LookUpEdit lueCreditor;
        private DevExpress.XtraEditors.TextEdit txtRoundOffIntrest;
        private DevExpress.XtraEditors.LabelControl lblRoundOffIntrest;
        private DevExpress.XtraEditors.TextEdit txtRoundOffPrinciple;
        private DevExpress.XtraEditors.LabelControl lblRoundOffPrinciple;
        private DevExpress.XtraEditors.DateEdit deEMIDAte;
        private DevExpress.XtraEditors.LabelControl lblEmidate;
        private DevExpress.XtraEditors.TextEdit txtRoundOffEMI;
        private DevExpress.XtraEditors.LabelControl lblRoundOffEMI;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl lblEMI;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblCutomerNo;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblCreditor;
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
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem brmSms;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationSettings;
        private DevExpress.XtraBars.BarButtonItem btnCreateOrModifyMsgs;
        private DevExpress.XtraBars.BarButtonItem btnFizAllSizeColumns;
        private DevExpress.XtraBars.BarButtonItem tbtnPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem btnGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem Denomination;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem ttbnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtIntPendings;
        private DevExpress.XtraEditors.LabelControl lblIntPendings;
        private DevExpress.XtraEditors.LabelControl lblLastIntCalDate;
        private DevExpress.XtraEditors.DateEdit deLICD;
        private DevExpress.XtraEditors.TextEdit txtPrinciplePending;
        private DevExpress.XtraEditors.LabelControl lblPrinciplePending;
        private DevExpress.XtraEditors.TextEdit txtPendingInstallments;
        private DevExpress.XtraEditors.LabelControl lblPendingInstallments;
        private DevExpress.XtraEditors.TextEdit txtOpeningBalance;
        private DevExpress.XtraEditors.LabelControl lblOpeningBalance;
        #endregion

        #region Constructors
        public FrmLoanSactioned()
        {
            InitializeComponent();
            // Draft, mail and preview are hidden regardless of configuration.
            tbtnDraft.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            tbtnPreview.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // TabIndex 2 places the code-created customer lookup into the tab order next to the
            // designer controls.
            xtraScrollableControl1.Controls.Add(lueCustomerNo);
            lueCustomerNo.TabIndex = 2;
            lueCustomerNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Date editors take the user's date format and amount editors take the user's decimal
            // round-off setting.
            objTC.GetUserDateFormat(deDate);
            objTC.GetUserDateFormat(deLoanDate);
            objTC.GetUserDateFormat(deEMIDAte);
            objTC.GetUserSetDecimalRoundOffValue(txtLoanAmount);
            objTC.GetUserSetDecimalRoundOffValue(txtEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffEMI);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffPrinciple);
            objTC.GetUserSetDecimalRoundOffValue(txtRoundOffIntrest);


            // Each lookup is filled from the cached FrmMainForm.lstMDEnt list, and the numeric
            // argument selects which group of master entries it gets. Creditor and loan type both
            // use 1001, and loan type goes through the loan/deposit loader with "-1" in the
            // position where RefreshInfo passes the current value.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true,false, 1001, lueLoanType, TransType, "-1");

            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueMemberName, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIntRate, TransType);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueCreditor, TransType);
            objTC.IntType(lueIntType, "1", "-1");
            objMC.LoadEMILogic(lueEMIType);
            // Master lookups hide their internal columns through HideMasterLookUpEditColumns,
            // while the interest-type and EMI-type lists use HideIdColumns.
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueCreditor);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideIdColumns(lueIntType);
            objTC.HideIdColumns(lueEMIType);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);

            objTC.LoadAllAccountNoDetails(lueCustomerNo);
            // Leave does the detail loading and EditValueChanged only marks a change. Together
            // they load once per edited value when focus leaves.
            lueCustomerNo.Leave += new EventHandler(LueCustomerNo_Leave);
            lueCustomerNo.EditValueChanged+=new EventHandler(LueCustomerNo_EditValueChanged);
           lueCustomerNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
        }

        /// <summary>
        /// Records a user change of customer number unless check suppresses tracking.
        /// </summary>
        private void LueCustomerNo_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
            {
                IsCNedit = true;           
            }
        }

        /// <summary>
        /// Fills the loan date, loan type, member, EMI type, amount, tenure, interest type and
        /// rate, EMI, round-offs and EMI date from the selected customer number.
        /// </summary>
        private void LueCustomerNo_Leave(object sender, EventArgs e)
        {
            if (!check)
            {
                if (IsCNedit==true && lueCustomerNo.EditValue != null)
                {
                    // EditValue is converted with ToString, so details are loaded only when the
                    // lookup holds a value as focus leaves it.
                    objTC.GetLoanGeneralDetail(lueCustomerNo.EditValue.ToString(), deLoanDate, lueLoanType, lueMemberName, lueEMIType, txtLoanAmount, txtTenure, lueIntType, lueIntRate, txtEMI, txtRoundOffEMI, deEMIDAte, txtRoundOffPrinciple, txtRoundOffIntrest);
                    // Reset so that leaving the field again without a new selection does not
                    // overwrite fields the user has since edited.
                    IsCNedit = false;
                }
                  
            }
        }
        /// <summary>
        /// Wraps any non-empty filter text in double quotes. Typing AB 12 gives the filter "AB 12"
        /// with the quotes, so the search lookup matches the typed text as one phrase, and an empty
        /// filter is left without quotes.
        /// </summary>
        void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            if (e.FilterText != String.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }

        #endregion
        #region Events
        private void FrmLoanSactioned_Load(object sender, EventArgs e)
        {
            // The label and control lists are built first because every configuration call below
            // depends on them.
            lstl = GIlistLables();
            lstC = GIlistControls();

            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);
            // Hooks every item of the print menu, just loaded, to one print handler. The cast
            // assumes each link is a BarButtonItemLink, and any other link type would throw
            // InvalidCastException.
            foreach (var item in tbtnPrint.ItemLinks)
            {
                ((DevExpress.XtraBars.BarButtonItemLink)(item)).Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }

            objTC.LoadSMSTransaction(TransType, brmSms, barManager1, bar1);
            // Same wiring for the SMS menu. Each item's Tag is read later by
            // brmSMSItems_ItemClick.
            foreach (var item in brmSms.ItemLinks)
            {
                ((DevExpress.XtraBars.BarButtonItemLink)(item)).Item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(brmSMSItems_ItemClick);
            }

            deDate.Focus();
            // Runs before LoadFrom, so the number shown here is computed with the default "LB"
            // series even if LoadFrom later switches to a branch-specific series.
            lblMVno.Text = (objTC.GetMaxNumberDetails(TransType, VSeries)).ToString();
            cmCreateMasters.MenuItems.Add("Create", new EventHandler(RightClikCreateMaster));
            GetRenames();
            LoadFrom();
            // Translation is applied only when the user record exists and has SetLanguage on. A
            // null record skips it.
            UserAssignNumberEntity objPOSUserAssignNumberEntity = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (objPOSUserAssignNumberEntity != null && objPOSUserAssignNumberEntity.SetLanguage == true)
            {
                GetTransalateText();
            }
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            // Hide settings are fetched for TransType and applied to the labels of the "GI" group.
            lstTransactionHideColumnsEntity = objFC.GetColumnsHide(TransType);
            objFC.LoadTransactionHideGIColumns(lstl, TransType, "GI", lstTransactionHideColumnsEntity);
            // The financial-year date limits apply to deDate. The user's role then decides whether
            // that date can be edited at all.
            objFC.FinancialYearDateValidation(deDate);
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }

            // Read-only settings are applied before required settings, and the layout call runs
            // last so that it sees both.
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);

            lstRequired = objFC.GetColumnsIsRequired(TransType);
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
            objFC.GIGenerateControlsForInventoryNew(lstl, lstC, 7);
            // Of all the lookups, only the branch lookup gets the right-click "Create" menu.
            lueBranch.MouseUp += new MouseEventHandler(objLUE_MouseUp);
            foreach (var item in lstC)
            {
                if (item.Enabled == false && item.Visible == true)
                {
                    item.Focus();
                    break;
                }
            }

        }

        /// <summary>
        /// Labels of the general-info section in field order. The list must stay aligned with
        /// GIlistControls.
        /// </summary>
        public List<DevExpress.XtraEditors.LabelControl> GIlistLables()
        {

            return new List<DevExpress.XtraEditors.LabelControl>()
           {
               lblDate,lblLoanDate, lblBranch, lblCutomerNo, lblCreditor,lblLoanType, lblCustomer,lblAccountNo, lblEMIType, lblLoanAmount,lblTenure,
               lblIntRate, lblIntType, lblEmidate, lblEMI,lblRoundOffEMI,lblExecutive,lblRoundOffPrinciple,lblRoundOffIntrest,lblRemarks
           };

        }

        /// <summary>
        /// Input controls in the same order as GIlistLables. lueCustomerNo is included even though
        /// it is created in code.
        /// </summary>
        public List<Control> GIlistControls()
        {

            return new List<Control>()
            {
                deDate,deLoanDate,lueBranch,lueCustomerNo,lueCreditor,lueLoanType,lueMemberName,txtAccountNo,lueEMIType,txtLoanAmount,
                txtTenure,lueIntRate,lueIntType,deEMIDAte,txtEMI,txtRoundOffEMI,lueExecutive,txtRoundOffPrinciple,txtRoundOffIntrest,txtRemarks
            };
        }

        /// <summary>
        /// On a right-click, shows the create menu at the cursor and records which lookup was
        /// clicked.
        /// </summary>
        private void objLUE_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                cmCreateMasters.Show((DevExpress.XtraEditors.LookUpEdit)sender, new Point(e.X, e.Y)); objLUE = (DevExpress.XtraEditors.LookUpEdit)sender;
            }
        }
        /// <summary>
        /// Opens the new-master dialog for the lookup's Tag and blocks until it closes, then
        /// reloads every lookup so a newly created master can be selected.
        /// </summary>
        private void RightClikCreateMaster(object sender, EventArgs e)
        {
            FrmNewMaster frm1 = new FrmNewMaster(Convert.ToString(objLUE.Tag)); frm1.ShowDialog(); RefreshInfo();
        }
        /// <summary>
        /// Re-reads all masters into the shared FrmMainForm.lstMDEnt, so other forms reading that
        /// list also see the new entries. Each lookup is then reloaded with its current EditValue
        /// passed in, so existing selections survive.
        /// </summary>
        private void RefreshInfo()
        {

            FrmMainForm.lstMDEnt = new List<Entities.MasterDetailEntity>(); FrmMainForm.lstMDEnt = objMC.GetMasterDetails();

            // Feature 130013 chooses the branch source: an account-branch master when its status
            // is on, the generic master list otherwise. Find returns null if that feature is
            // absent, and reading Status would then throw.
            if (FrmMainForm.lstFCDEnt.Find(p => p.Id == 130013).Status == true)
            {
                objTC.LoadAccountBranchMaster(lueBranch, true, Convert.ToString(lueBranch.EditValue));
                objTC.HideIdColumns(lueBranch);
            }
            else
            {
                objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue)); objTC.HideMasterLookUpEditColumns(lueBranch);
            }
            // Unlike the branch call, these use EditValue.ToString(). Each of these lookups must
            // have a non-null value here, or NullReferenceException is thrown.
            objTC.loadMasterDetailWithLoanAndDepostTypesLookUpEdits(true, false, 1001, lueLoanType, TransType, lueLoanType.EditValue.ToString());

            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1004, lueExecutive, TransType, lueExecutive.EditValue.ToString());
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueMemberName, TransType, lueMemberName.EditValue.ToString());
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1304, lueIntRate, TransType, lueIntRate.EditValue.ToString());
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1001, lueCreditor, TransType, lueCreditor.EditValue.ToString());
            objTC.HideMasterLookUpEditColumns(lueLoanType);
            objTC.HideMasterLookUpEditColumns(lueCreditor);
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideMasterLookUpEditColumns(lueExecutive);
            objTC.HideMasterLookUpEditColumns(lueMemberName);
            objTC.HideMasterLookUpEditColumns(lueIntRate);
            // Customer numbers are reloaded as well, since the new master may affect that list.
            objTC.LoadAllAccountNoDetails(lueCustomerNo);
        }

        #endregion

        #region Methods        

       
        /// <summary>
        /// Applies the user's translated captions to the "GI" labels.
        /// </summary>
        private void GetTransalateText()
        {
           List<TranslateTextDetailsEntity>  lstTransalateTextDetailsEntity = new List<TranslateTextDetailsEntity>();
            lstTransalateTextDetailsEntity = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTransalateTextDetailsEntity);
        }
        /// <summary>
        /// Gathers the pages of the pendings tab control into a list.
        /// </summary>
        private List<DevExpress.XtraTab.XtraTabPage> GetTabPagesControl()
        {
            // Copies the pages out of tcPendings in their tab order.
            List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();
            // Get the tabpage collection
            DevExpress.XtraTab.XtraTabPageCollection controls = tcPendings.TabPages;

            foreach (DevExpress.XtraTab.XtraTabPage ctrl in controls)
            {
                tabLst.Add(ctrl);
            }

            return tabLst;
        }
        /// <summary>
        /// Applies user-defined names to the "GI" labels and to the tcPaidDetails tab control, and
        /// keeps the list so LabelControlRename_MouseUp can pass it to the rename form.
        /// </summary>
        private void GetRenames()
        {
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType);
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity);
            objFC.GetUserDeineName(tcPaidDetails, "tcPaidDetails", lstComponentRenameEntity);

        }
        private void LoadFrom()
        {


            // Only the date and remarks labels get the right-click rename handler.
            lblDate.MouseUp+= new MouseEventHandler(LabelControlRename_MouseUp);
           
            lblRemarks.MouseUp += new MouseEventHandler(LabelControlRename_MouseUp);

            List<string> LstVseriesSerials = objTC.LoadVSeries(VSeries, TransType);
            // With more than one series for TransType, the series is picked from LUEVSeries and
            // the text box is hidden. With one or none, txtVSeries stays in use.
            if (LstVseriesSerials.Count > 1)
            {
                LUEVSeries.Enabled = true;
                txtVSeries.Enabled = false;
                txtVSeries.Visible = false;
                for (int i = 0; i < LstVseriesSerials.Count; i++)
                {
                    // Items are appended without clearing, so this relies on LoadFrom running once
                    // per form instance.
                    LUEVSeries.Properties.Items.Add(LstVseriesSerials[i].ToString());
                }
            }

            btnEdit.Enabled = false;
            txtVNumber.Enabled = true;

            if (lueBranch.EditValue == "-1")
            {
                txtVSeries.Text = VSeries;
            
            }
            else
            {
                // Looks up the series configured for the financial year, branch, role, user and
                // TransType. lueBranch.EditValue must be non-null on this path.
                String VoucherSeries = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                // A null or empty result leaves VSeries as "LB". A real series replaces it and
                // locks the text box.
                if (VoucherSeries != null && VoucherSeries != string.Empty)
                {
                    VSeries = VoucherSeries;
                    txtVSeries.Text = VSeries;
                    txtVSeries.Enabled = false;
                }
            }
            // The text box ends up showing VSeries whichever branch ran above.
            txtVSeries.Text = VSeries;
        }

        /// <summary>
        /// On a right-click, shows the rename menu, records the label and hands it to the rename
        /// form with the "GI" group, TransType and the loaded rename list. Other buttons do
        /// nothing.
        /// </summary>
        private void LabelControlRename_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                renameContMenu.Show((DevExpress.XtraEditors.LabelControl)sender, new Point(e.X, e.Y));
                LblName = (DevExpress.XtraEditors.LabelControl)sender;
                ren.RenameLable((DevExpress.XtraEditors.LabelControl)sender, "GI", TransType, lstComponentRenameEntity);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Sends an SMS only when the user has SMS rights for TransType. The record is saved first,
        /// and it is sent and the screen cleared only if SaveInfo reports success.
        /// </summary>
        private void brmSMSItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (objUC.GetSMSStatusForms(TransType))
            {
                bool IsValid = SaveInfo(); if (IsValid)
                {
                    // The clicked item's Tag picks the SMS template. It must be non-null or
                    // ToString throws.
                    objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString()); Clear();
                }
            }
            else
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Builds the label/value pairs for the SMS: the date, the branch and the remarks. For the
        /// branch, Value is the display text and PhoneValue is the raw key. For the date, both hold
        /// the date part of deDate formatted by DateTime.ToString, with the time at midnight.
        /// </summary>
        private List<SMSDetailsEntity> GetSMSDetailsList()
        {
            List<SMSDetailsEntity> lstSMSDetailsEntity = new List<SMSDetailsEntity>();
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lstSMSDetailsEntity.Add(new SMSDetailsEntity { ControlName = lblRemarks.Text, Value = txtRemarks.Text, PhoneValue = txtRemarks.Text });
            return lstSMSDetailsEntity;
        }

        #endregion

     

       

    }
}
