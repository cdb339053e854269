/*
 * Creates, views, edits and deletes sub-ledger account vouchers, each identified by a voucher
 * series and number and keyed internally by a TransId string. The constructors fill the branch,
 * account, customer and member lookups. Load applies the configured renames, hidden, required and
 * read-only settings, then lays out the general-information labels and controls, which sit in two
 * index-aligned lists, lstl and lstC. Leaving txtVNumber loads an existing voucher and switches to
 * view mode; Edit re-enables it; Save validates through GIValidation and writes inside one
 * TransactionScope. The flags check, isMEdit, IsBranchChange, IsDateChange and IsAccountEditChange
 * make the Leave handlers recompute only after a real edit, and never while a loaded voucher is
 * being viewed.
 */
using System;
using System.Collections.Generic;
using Entities;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
namespace BRAROLIO
{
    public partial class FrmCreateSubLedgerAccount : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declaration

        /// <summary>
        /// Controller instances shared by every handler. objTC does most of the lookup loading,
        /// voucher numbering and persistence calls. objFC applies the per-transaction configuration
        /// (renames, hidden, required and read-only fields) and sends SMS. objMC reads and writes
        /// master nodes, and objUC answers user-rights queries.
        /// </summary>
        GridController objGC = new GridController();
        TransactionController objTC = new TransactionController();
        FeatureController objFC = new FeatureController();
        MastersController objMC = new MastersController();
        UsersController objUC = new UsersController();

        /// <summary>
        /// lstl and lstC are filled in Load from GIlistLables and GIlistControls and must stay
        /// index-aligned: lstl[i] is the caption of lstC[i]. GIValidation and the layout method
        /// both walk the two lists together by index.
        /// </summary>
        List<DevExpress.XtraEditors.LabelControl> lstl = new List<DevExpress.XtraEditors.LabelControl>();
        /// <summary>
        /// The segment and other-info lists are never filled in this form; they are only handed to
        /// FrmConfigureSettings together with their section codes.
        /// </summary>
        List<DevExpress.XtraEditors.LabelControl> Segmentslstl = new List<DevExpress.XtraEditors.LabelControl>();
        List<Control> SegmentslstC = new List<Control>();
        List<DevExpress.XtraEditors.LabelControl> OIlstl = new List<DevExpress.XtraEditors.LabelControl>();
        List<Control> OIlstC = new List<Control>();
        List<Control> lstC = new List<Control>();
        ContextMenu contextMenu = new ContextMenu();
        ContextMenu renameContMenu = new ContextMenu();
        FrmRename ren = new FrmRename();
        FrmNewMaster newMst = new FrmNewMaster();
        /// <summary>
        /// These four configuration lists are cached from objFC in Load, EditMode, Clear and
        /// ViewMode. The configuration dialog receives them as they stand at the moment it opens.
        /// </summary>
        List<ComponentRenameDetailEntity> lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
        List<ComponentHideStatusDetailEntity> lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
        List<ComponentReadOnlyStatusDetailsEntity> lstReadOnly = new List<ComponentReadOnlyStatusDetailsEntity>();
        List<ComponentRequiredFieldStatusDetailsEntity> lstRequired = new List<ComponentRequiredFieldStatusDetailsEntity>();
        /// <summary>
        /// The member-number search lookup is built in code rather than by the designer. The
        /// constructor adds it to xtraScrollableControl1, and it takes slot 5 of lstC, paired with
        /// lblCustomerNo.
        /// </summary>
        CustomSearchLookUpEditEdit lueMemberNo = new CustomSearchLookUpEditEdit();
        String LogInUserId = string.Empty;
        List<MasterAccountTypeEntity> lstMAT = new List<MasterAccountTypeEntity>();

        DevExpress.XtraEditors.LookUpEdit lueCurrency = new DevExpress.XtraEditors.LookUpEdit();
        DevExpress.XtraEditors.TextEdit txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.TextEdit txtBillref = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.LookUpEdit lueControlAc = new DevExpress.XtraEditors.LookUpEdit();
        DevExpress.XtraEditors.LookUpEdit lueExecutive = new DevExpress.XtraEditors.LookUpEdit();

        PrintDetailsController objPD = new PrintDetailsController();
        List<DevExpress.XtraEditors.LabelControl> exLst = new List<DevExpress.XtraEditors.LabelControl>();
        List<DevExpress.XtraEditors.LabelControl> exLst1 = new List<DevExpress.XtraEditors.LabelControl>();
        List<DevExpress.XtraTab.XtraTabPage> tabLst = new List<DevExpress.XtraTab.XtraTabPage>();

        /// <summary>
        /// Key of the voucher being saved, viewed or deleted. It is a fresh GUID for a new voucher
        /// and is looked up from series and number otherwise. Every persistence call below takes
        /// it.
        /// </summary>
        string TransId = String.Empty;
        /// <summary>
        /// Transaction type code passed to every controller call so that configuration, numbering
        /// and rights are looked up for this form.
        /// </summary>
        string TransType = "230033";
        string strColumnName = String.Empty;
        bool IsClearData = false;
        bool IsDelete = false;
        /// <summary>
        /// Current voucher series. It defaults to "CSLA" and is replaced by the branch-specific
        /// series whenever RetriveVoucherSeriesDetailsBy returns one. Clear, lueBranch_Leave and
        /// SaveInfo put "CSLA" back when the branch has none.
        /// </summary>
        string VSeries = "CSLA";
        object strGridName = null;
        /// <summary>
        /// Number a new voucher will be saved under, computed by GetVnumber as the current maximum
        /// plus one.
        /// </summary>
        int VNumber = 0;
        /// <summary>
        /// True while a voucher loaded through txtVNumber_Leave is being viewed. The
        /// EditValueChanged handlers skip setting their change flags while it is true, so the Leave
        /// handlers do not overwrite loaded data. EditMode and Clear reset it.
        /// </summary>
        bool check = false;
        /// <summary>
        /// When true, SaveInfo updates the existing TransId instead of allocating a new one. It is
        /// set by EditMode, ViewMode and txtVNumber_Leave and reset by Clear.
        /// </summary>
        bool IsUpdate = false;
        
        /// <summary>
        /// When true, the form closes itself after a successful save. It is set through the Status
        /// property or the constructor overload.
        /// </summary>
        private Boolean _Status;
        bool isMEdit = false;
        /// <summary>
        /// Scroll number, set only by GetScrollNumbers. A value above 0 enables the adjusted-scroll
        /// checks in Edit and Delete and adds the scroll line to the save message.
        /// </summary>
        int ScrollNumber = 0;
        /// <summary>
        /// Master node id for the account. For a new voucher it is the next id after
        /// getMasterNodeId; for an update it is taken from txtAccountNo.Tag.
        /// </summary>
        int NodeId = 0;
        bool CheckTab = false;
        /// <summary>
        /// When 1, Clear and GetViewData reload the series list and keep the voucher number
        /// editable.
        /// </summary>
        int AllowMVSeries = 0;
        /// <summary>
        /// Change flags raised by EditValueChanged handlers and consumed by the matching Leave
        /// handlers. Each Leave handler recomputes only when its flag is set and check is false,
        /// then clears the flag.
        /// </summary>
        bool IsBranchChange = false;
        bool IsDateChange = false;
        bool IsAccountEditChange = false;

        #endregion


        #region Constructors

        public FrmCreateSubLedgerAccount()
        {
            InitializeComponent();
            // Refreshes the shared master list from the role's main-menu details. If either call
            // throws, the error is swallowed and FrmMainForm.lstMDEnt keeps its previous contents.
            try
            {
                System.Data.DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch
            {

            }
            // Added to the scroll container before Load runs, so
            // GIGenerateControlsForInventoryIncreaseSize can position it alongside the
            // designer-built controls.
            this.xtraScrollableControl1.Controls.Add(lueMemberNo);
            this.lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Fills the branch, account and customer lookups from the numeric master codes shown.
            // The account lookup is loaded with "-1" as its current selection.
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.loadMasterDetailWithSubLedgerLookUpEdits(1001, lueAccount, TransType, "-1");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomerName, TransType);
            objTC.LoadMumberNumbersForCustom(lueMemberNo);
            // Leaving the member lookup resolves the customer, Ctrl+M registers a new member, any
            // value change raises isMEdit, and the display filter quotes what is typed.
            lueMemberNo.Leave += new EventHandler(txtMemberNo_Leave);
            lueMemberNo.KeyDown += new KeyEventHandler(lueMemberNo_KeyDown);
            lueMemberNo.EditValueChanged += new EventHandler(txtMemberNo_TextChanged);
            lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            this.lueMemberNo.TabIndex = 4;
            objTC.GetUserDateFormat(deDate);
            // Mail, draft and print preview are hidden in this form; the same three lines appear
            // in both constructors.
            tbtnMail.Visibility = BarItemVisibility.Never;

            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;
        }
        public bool Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }
        /// <summary>
        /// Same setup as the parameterless constructor, except that it also stores _Status, which
        /// makes a successful save close the form.
        /// </summary>
        public FrmCreateSubLedgerAccount(Boolean _Status)
        {
            InitializeComponent();
            try
            {
                System.Data.DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch
            {

            }
            this.Status = _Status;
            this.xtraScrollableControl1.Controls.Add(lueMemberNo);
            this.lueMemberNo.Properties.Appearance.Font = new Font("Palatino Linotype", 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType);
            objTC.loadMasterDetailWithSubLedgerLookUpEdits(1001, lueAccount, TransType, "-1");
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomerName, TransType);
            objTC.LoadMumberNumbersForCustom(lueMemberNo);
            lueMemberNo.Leave += new EventHandler(txtMemberNo_Leave);
            lueMemberNo.KeyDown += new KeyEventHandler(lueMemberNo_KeyDown);
            lueMemberNo.EditValueChanged += new EventHandler(txtMemberNo_TextChanged);
            lueMemberNo.UpdateDisplayFilter += new UpdateDisplayFilterHandler(OnUpdateDisplayFilter);
            this.lueMemberNo.TabIndex = 4;
            objTC.GetUserDateFormat(deDate);
            tbtnMail.Visibility = BarItemVisibility.Never;
            tbtnDraft.Visibility = BarItemVisibility.Never;
            tbtnPrintPreview.Visibility = BarItemVisibility.Never;
        }
        #endregion
        #region Methods

        private void OnUpdateDisplayFilter(object sender, DisplayFilterEventArgs e)
        {
            // Wraps any non-empty search text in double quotes before the lookup applies it, so
            // typing 12 3 filters on "12 3" as one string. Empty text is left untouched.
            if (e.FilterText != string.Empty)
            {
                e.FilterText = "\"" + e.FilterText + "\"";
            }
        }
        private void txtMemberNo_TextChanged(object sender, EventArgs e)
        {
            // Fires on any value change, including programmatic ones. isMEdit is also raised by
            // lueAccount_EditValueChanged, so whichever of the two Leave handlers runs first
            // consumes it.
            isMEdit = true;
        }
        private void txtMemberNo_Leave(object sender, EventArgs e)
        {
            // Runs only for a non-empty member number, outside view mode, and after an edit. The
            // customer id is looked up for the member as of the date in deDate.
            if (!string.IsNullOrEmpty(Convert.ToString(lueMemberNo.EditValue)) && !check && isMEdit)
            {
                String CustomerId = objTC.GetMemberShipDetails(Convert.ToString(lueMemberNo.EditValue), deDate.DateTime.Date);
                // An empty or "-1" id means no customer is linked. The customer lookup then
                // returns to the row whose key is "-1", and focus goes back to the member field.
                if (!string.IsNullOrEmpty(CustomerId) && CustomerId != "-1")
                {
                    lueCustomerName.EditValue = Convert.ToInt32(CustomerId);
                }
                else
                {
                    // Maps the "-1" key to its display text and back to a key, which selects the
                    // placeholder row.
                    lueCustomerName.EditValue = lueCustomerName.Properties.GetKeyValueByDisplayText(lueCustomerName.Properties.GetDisplayText("-1"));
                    lueMemberNo.Focus();
                }
                // Cleared only inside the branch above, so a Leave without an edit keeps the
                // current customer.
                isMEdit = false;
            }
        }
        private void lueMemberNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+M opens member registration as a modal dialog. Only when the dialog reports
                // Status true are the master list and the member and customer lookups reloaded, so
                // the new member becomes selectable. Any exception in this path is swallowed.
                if (e.KeyData == (Keys.M | Keys.Control))
                {
                    FrmMemberShipRegistration frm = new FrmMemberShipRegistration(true);
                    frm.ShowDialog();
                    frm.WindowState = FormWindowState.Normal;
                    if (frm.Status)
                    {
                        FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                        FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                        RefreshInfo();
                        objTC.LoadMumberNumbersForCustom(lueMemberNo);
                        objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomerName, TransType);
                        objTC.HideMasterLookUpEditColumns(lueCustomerName);
                    }
                }
                else
                    return;
            }
            catch (Exception ex)
            {

            }
        }
        public void RefreshInfo()
        {
            try
            {
                // Reloads the lookups while keeping the current selections, by passing each
                // lookup's EditValue back in. lueAccount and lueCustomerName must hold a value
                // here (Clear sets them to -1), because ToString on a null EditValue throws.
                System.Data.DataSet ds = objUC.GetMainMenuDetails(FrmLogin.LogInRoleId);
                FrmMainForm.lstMDEnt = objUC.GetAllMasterDetails(ds.Tables[0]);
            }
            catch
            {

            }
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1002, lueBranch, TransType, Convert.ToString(lueBranch.EditValue));
            objTC.loadMasterDetailWithSubLedgerLookUpEdits(1001, lueAccount, TransType, lueAccount.EditValue.ToString());
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideMasterLookUpEditColumns(lueAccount);
            objTC.LoadMumberNumbersForCustom(lueMemberNo);
            objTC.loadMasterLookUpEdits(FrmMainForm.lstMDEnt, 1302, lueCustomerName, TransType, lueCustomerName.EditValue.ToString());
            objTC.HideMasterLookUpEditColumns(lueCustomerName);
        }

        //To Load General Information Labels Names
        private List<LabelControl> GIlistLables()
        {
            // The order here must match GIlistControls one-to-one. Date, branch, account, the
            // account-number panel, the account number, customer/member number, customer name and
            // remarks each pair by index.
            return new List<LabelControl>
            {
                lblDate,
                lblBranch,
                lblAccount,
                lblAccountNoEdit,
                lblAccountNo,
                lblCustomerNo,
                lblCustomerName,
                lblRemarks
            };
        }
        //To Load General Information Controls
        private List<Control> GIlistControls()
        {
            // Eight controls, aligned with the eight labels above. lueMemberNo sits at index 5
            // opposite lblCustomerNo, and PnlAccountNumber opposite lblAccountNoEdit.
            return new List<Control>
            {
                deDate, lueBranch, lueAccount,PnlAccountNumber,txtAccountNo, 
                lueMemberNo,lueCustomerName, txtRemarks,
            };
        }

        private void FrmCreateSubLedgerAccount_Load(object sender, EventArgs e)
        {
            // Each print format becomes an item under tbtnPrint, and its click is routed to
            // tbtnPrintItems_ItemClick. That handler saves first and prints only after the save
            // succeeds.
            objTC.LoadPrintFormatDetails(TransType, tbtnPrint, barManager1, bar1);

            foreach (BarButtonItemLink V in tbtnPrint.ItemLinks)
            {
                V.Item.ItemClick += new ItemClickEventHandler(tbtnPrintItems_ItemClick);
            }

            // SMS templates are loaded under btnSMS the same way. Each item saves, sends and then
            // clears through Item_ItemClick.
            objTC.LoadSMSTransaction(TransType, btnSMS, barManager1, bar1);
            foreach (BarButtonItemLink V in btnSMS.ItemLinks)
            {
                V.Item.ItemClick += new ItemClickEventHandler(Item_ItemClick);
            }

            // The date can be edited only when the user's role allows date configuration.
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            objTC.GetUserDateFormat(deDate);
            this.deDate.Focus();

            //To Load General Labels List
            lstl = GIlistLables();

            //To Load General Controls List
            lstC = GIlistControls();

            //Load LueBranch Hide NName
            objTC.HideMasterLookUpEditColumns(lueBranch);
            objTC.HideMasterLookUpEditColumns(lueAccount);
            // Shows the current maximum voucher number for the starting series. Clear refreshes
            // this same label.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            // Renames are applied to the labels first, and translation second when the user has a
            // language set.
            GetRenames();
            Entities.UserAssignNumberEntity activeUSerDetailEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (activeUSerDetailEnt != null && activeUSerDetailEnt.SetLanguage == true)
            {
                GetTransalateText();
            }
            // Loads the series choices and sets the voucher series from the current branch before
            // the field configuration is applied.
            LoadFrom();
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objFC.GetColumnsHide(TransType);
            objFC.LoadTransactionHideGIColumns(lstl, TransType, "GI", lstTransactionHideColumnsEntity);
            // Clears the change flags raised while the constructor and LoadFrom filled the
            // lookups, so the first Leave does not recompute from those programmatic changes.
            IsBranchChange = false;
            isMEdit = false;
            //To Load Controls Required Status
            lstRequired = objFC.GetColumnsIsRequired(TransType);
            // GIValidation treats a label as required when its current text contains "*". Anything
            // here that changes label text therefore also changes what Save demands.
            objFC.LoadTransactionRequiredFieldsGIColumns(lstl, lstC, TransType, "GI", lstRequired);
            //To Load Controls Readonly Status
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            //To Increase Control Size
            GIGenerateControlsForInventoryIncreaseSize(lstl, lstC, 10);
            // Focus goes to the first control in lstC that is visible but disabled.
            foreach (Control C in lstC)
            {
                if (C.Enabled == false && C.Visible == true)
                {
                    C.Focus();
                    break;
                }
            }
        }

        #region GI Generate Controls for Inventory Transaction
        /// <summary>
        /// To Set the General Information Controls with Locations Dynamically for Inventory Transaction
        /// </summary>
        /// <param name="lstl">List of General Information Labels</param>
        /// <param name="lstC">List of General Information Controls</param>
        /// <param name="NoofRows">No Of Rows per Column</param>
        public void GIGenerateControlsForInventoryIncreaseSize(List<LabelControl> lstl, List<Control> lstC, int NoofRows)
        {
            // Sizes each control by its runtime type name and stacks label/control pairs downward.
            // The label goes at X and the control at X+126. Each row advances Y by 28, or by 41
            // after a memo. With every pair visible, Y runs 5, 33, 61, 89, 117, 145, 173, 201,
            // with controls at X=131. A hidden label or control hides both members of the pair
            // without using a row. lstC must have at least lstl.Count entries.
            int ControlWidth = 266, controlHeight = 26;
            int Height = 26;

            if (lstl.Count > 0)
            {
                if (lstl[0].Font.Size == 10.00f || lstl[0].Font.Size == 11.00f || lstl[0].Font.Size == 12.00f)
                {
                    ControlWidth = 266; controlHeight = 26;
                }
            }
            int X = 5, Y = 5;

            // r counts visible rows in the current column. Because it resets to 0 on each wrap,
            // only r == NoofRows can actually trigger the next column.
            int r = 0;
            for (int c = 0; c < lstl.Count; c++)
            {
                // The "TextEdit" check is case-sensitive, while every other check compares the
                // lower-cased type name.
                if (lstC[c].GetType().Name == "TextEdit")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "comboboxedit")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                    ((ComboBox)(lstC[c])).AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    ((ComboBox)(lstC[c])).AutoCompleteSource = AutoCompleteSource.ListItems;
                }
                else if (lstC[c].GetType().Name.ToLower() == "lookupedit")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "searchlookupedit")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "customsearchlookupeditedit")
                {
                    // Matches the CustomSearchLookUpEditEdit used for lueMemberNo.
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }

                else if (lstC[c].GetType().Name.ToLower() == "groupcontrol")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "panelcontrol")
                {
                    // The account-number panel gets 28 pixels of height, enough for its two docked
                    // 24-pixel text boxes.
                    lstC[c].Size = new Size(ControlWidth, Height + 2); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "memoedit")
                {
                    // Memo editors are set to 32 pixels high, which overrides the designer height
                    // of txtRemarks.
                    lstC[c].Size = new Size(ControlWidth, Height + 6); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "panel")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "datetimepicker")
                {
                    lstC[c].Size = new Size(ControlWidth - 90, controlHeight); // To set Control Size
                }
                else if (lstC[c].GetType().Name.ToLower() == "dateedit")
                {
                    lstC[c].Size = new Size(ControlWidth, controlHeight); // To set Control Size
                }
                // A pair hidden by configuration is skipped entirely, so the pairs after it move
                // up to close the gap.
                if (lstl[c].Visible == false || lstC[c].Visible == false)
                {
                    lstl[c].Visible = false;
                    lstC[c].Visible = false;
                }
                else
                {
                    lstl[c].Location = new Point(X, Y); // To set Lable Location
                    lstC[c].Location = new Point(X + ControlWidth - 140, Y); // To set Control Location
                    if (lstC[c].GetType().Name.ToLower() == "memoedit")
                    {
                        Y = Y + Height + 15; // To Increase the Y Axis After Setting Locations
                    }
                    else
                    {
                        Y = Y + Height + 2; // To Increase the Y Axis After Setting Locations
                    }

                    r++;
                }
                // A new column starts 414 pixels to the right (266 + 148), and Y returns to 5.
                if (r == NoofRows || r == (2 * NoofRows) || r == (3 * NoofRows))
                {
                    X = X + ControlWidth + 148; // To Increase the X Axis After Setting Locations  
                    Y = 5; 
                    r = 0;
                }
            }
        }
        #endregion
        //To Load the Voucher Series Details
        private void LoadFrom()
        {
            // FrmMainForm.lstFCDEnt must contain an entry with Id 100030, because Find returns
            // null otherwise. When that entry is on and more than one series exists, the combo
            // replaces the series text box and lists each series.
            btnEdit.Enabled = false;
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100030).Status == true)
            {
                List<string> lst = objTC.LoadVSeries(VSeries, TransType);
                if (lst.Count > 1)
                {
                    LUEVSeries.Enabled = true;
                    txtVSeries.Enabled = false;
                    txtVSeries.Visible = false;
                    for (int i = 0; i < lst.Count; i++)
                    {
                        LUEVSeries.Properties.Items.Add(lst[i].ToString());
                    }
                }
            }
            this.btnEdit.Enabled = false;
            txtVNumber.Enabled = true;
            if (lueBranch.EditValue == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                // Asks for the series configured for the financial year, branch, role and user. A
                // non-empty answer replaces VSeries; an empty one keeps the current value.
                string VNo = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (VNo != null && VNo != string.Empty)
                {
                    VSeries = VNo;
                    txtVSeries.Text = VSeries;
                    txtVSeries.Enabled = false;
                }
            }
            // The text box ends up showing VSeries on every path.
            txtVSeries.Text = VSeries;
        }
        private void GetRenames()
        {
            // The rename list is kept in a field so the configuration dialog can receive it, then
            // applied to the GI labels.
            lstComponentRenameEntity = new List<ComponentRenameDetailEntity>();
            lstComponentRenameEntity = objFC.GetComponentRename(TransType); // To Get Compoenents Rename Details List            
            objFC.GetUserDeineName(lstl, "GI", lstComponentRenameEntity); // To Rename the GI                     
        }
        public void GetTransalateText()
        {
            // Translations are fetched for the whole application and applied to the GI labels
            // only.
            List<TranslateTextDetailsEntity> lstTranslateText = new List<TranslateTextDetailsEntity>();
            lstTranslateText = objUC.getTranslateTextDetails();
            objFC.GetTranslateText(lstl, "GI", lstTranslateText);
        }
        #endregion
        #region Events

        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit is refused, in this order, when the user lacks edit rights, when the voucher
            // date is locked for the role, or when the entry with Id 130002 is on, a scroll number
            // exists and the voucher's scroll is already adjusted.
            if (!objUC.GetEditStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Edit", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130002).Status == true)
            {
                if (ScrollNumber > 0)
                {
                    if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                    {
                        tbtnPrint.Enabled = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Can't Edit ", this.lblCaption.Text);
                        return;
                    }
                }
            }
            // Re-verifies the voucher number before enabling the fields. Clearing check afterwards
            // lets the change flags work again during editing.
            if (CheckView())
            {
                EditMode();
                check = false;
            }
        }
        //To Edit the Data
        private void EditMode()
        {
            // Keeps IsUpdate true so the next Save updates the loaded TransId instead of creating
            // a new voucher.
            IsUpdate = true;
            check = false;
            deDate.Enabled = true;
            txtAccountnoEdit.Enabled = true;
            txtRemarks.Enabled = true;
            lueBranch.Enabled = true;
            // Mode "E" hands the toolbar and voucher-number states to objTC.ViewEditButton.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "E");
            lueMemberNo.Enabled = true;
            lueAccount.Enabled = true;
            lstTransactionHideColumnsEntity = new List<ComponentHideStatusDetailEntity>();
            lstTransactionHideColumnsEntity = objFC.GetColumnsHide(TransType);
            objFC.LoadTransactionHideGIColumns(lstl, TransType, "GI", lstTransactionHideColumnsEntity);
            tbtnPrint.Enabled = true;
            //To Load Readonly columns status in Edit Mode
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            foreach (Control C in lstC)
            {
                if (C.Enabled == true && C.Visible == true)
                {
                    C.Focus();
                    break;
                }
            }
        }
        private Boolean CheckView()
        {
            // Both the number and the series must be present. The warning quotes lblMVno, the
            // current maximum number.
            if (string.IsNullOrEmpty(txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                tbtnSave.Enabled = true;
                XtraMessageBox.Show("Please Enter '" + lblMVno.Text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The voucher must exist, and its branch must be assigned to this user. Either failure
            // clears the number and refocuses it.
            if (objTC.VerifyDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString()) == false)
            {
                XtraMessageBox.Show("Record Not Found", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            else if (objTC.VerifyBranchDataExistOrNot(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString()) == false)
            {
                XtraMessageBox.Show("Branch not Assigned to this User ", TransType);
                txtVNumber.Text = "";
                txtVNumber.Focus();
                return false;
            }
            return true;
        }

        private void tbtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // IsClearData is set inside SaveInfo once the save proceeds past the confirmation, and
            // it is acted on only after a successful save.
            if (SaveInfo())
            {
                if (IsClearData)
                {
                    Clear();
                }
            }
        }

        //TO Clear all datails
        private void Clear()
        {
            // Shows the maximum number for the series in use before it is recalculated for the
            // branch below.
            lblMVno.Text = objTC.GetMaxNumberDetails(TransType, VSeries).ToString();
            IsUpdate = false;
            objFC.FinancialYearDateValidation(deDate);
            if (objUC.GetUserRoleDateConfigureDetail(FrmLogin.LogInRoleId))
            {
                deDate.Enabled = true;
            }
            else
            {
                deDate.Enabled = false;
            }
            // The branch is unlocked only when the entry with Id 100018 is on and the lookup's
            // AccessibleDescription is not "1". The branch selection itself is never reset by
            // Clear.
            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 100018).Status == true && lueBranch.Properties.AccessibleDescription != "1")
            {
                lueBranch.ReadOnly = false;
                lueBranch.Properties.GetKeyValueByDisplayText("SELECT");
                lueBranch.Enabled = true;
            }

            txtAccountNo.Text = "";
            txtAccountnoEdit.Enabled = true;
            txtAccountnoEdit.Text = "";
            txtAccountnoEdit.Text = "";
            txtAccountNoSeries.Text = "";
            // A cleared form always starts on today's date.
            deDate.DateTime = System.DateTime.Today;
            txtRemarks.Text = "";
            txtAccountNo.Text = "";
            deDate.Enabled = true;
            txtRemarks.Enabled = true;
            IsUpdate = false;
            check = false;
            IsDelete = false;
            // -1 is the "nothing selected" value that GIValidation rejects for required lookups
            // and that lueAccount_Leave treats as absent.
            lueCustomerName.EditValue = -1;
            lueMemberNo.EditValue = -1;
            lueAccount.EditValue = -1;
            lueMemberNo.Enabled = true;
            lueAccount.Enabled = true;
            txtVNumber.Enabled = true;
            txtVNumber.Text = "";
            txtVNumber.ReadOnly = false;
            // Mode "C" hands the toolbar and voucher-number states to objTC.ViewEditButton for a
            // fresh entry.
            objTC.ViewEditButton(txtVNumber, tbtnSave, tbtnClear, tbtnPrint, tbtnConfig, tbtnHelp, tbtnRefresh, btnSMS, btnEdit, "C");
            tbtnSave.Caption = "&Save";
            // Recomputes the series from the retained branch, with "CSLA" when the branch has no
            // series of its own.
            if (lueBranch.EditValue.ToString() == "-1")
            {
                txtVSeries.Text = VSeries;
            }
            else
            {
                string VNo = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                if (VNo != null && VNo != string.Empty)
                {
                    VSeries = VNo;
                }
                else
                {
                    VSeries = "CSLA";
                }
            }
            txtVSeries.Text = VSeries;
            if (AllowMVSeries == 1)
            {
                objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                txtVNumber.Visible = true;
                txtVNumber.Visible = true;
                txtVNumber.Enabled = true;
                txtVNumber.ReadOnly = false;
                LUEVSeries.Text = txtVSeries.Text;
            }

            //To Load Readonly columns status in Edit Mode
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            // Clears the change flags raised by the resets above, so the next Leave does not
            // recompute from programmatic changes.
            IsDateChange = false;
            IsBranchChange = false;
            isMEdit = false;
            foreach (Control C in lstC)
            {
                if (C.Enabled == true && C.Visible == true)
                {
                    C.Focus();
                    break;
                }
            }
        }
        //To Increment Scroll Number
        private bool GetScrollNumbers()
        {
            // Only users with authentication enabled get a scroll number. It is the day's last
            // scroll plus one, for example 41 becomes 42, or the user's FromNo when the day has
            // none. A result of 0 or less is refused.
            LogInUserId = FrmLogin.LogInUserId;
            Entities.UserAssignNumberEntity activeUSerDetailEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);

            if (activeUSerDetailEnt != null && activeUSerDetailEnt.Authentication == true)
            {
                int? dtMScrollNumber = objTC.GettingScrollDetails(deDate.DateTime.Date);
                if (dtMScrollNumber != null)
                {
                    ScrollNumber = Convert.ToInt32(dtMScrollNumber) + 1;
                }
                else
                {
                    ScrollNumber = activeUSerDetailEnt.FromNo;
                }
                if (ScrollNumber <= 0)
                {
                    MessageBox.Show("Please enter FormNumber for User " + FrmLogin.LogInUserName, TransType);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                MessageBox.Show("Scroll Number Not Assigned Please Assign to This User", this.Text);
                return false;
            }

        }
        //To Save the Sub Ledger Account data
        private bool SaveInfo()
        {

            // Nothing is written unless GIValidation passes and the user confirms the Save or
            // Update prompt.
            if (GIValidation())
            {
                List<C10001_AddressInfoDetailsEntity> lstC10001entity = new List<C10001_AddressInfoDetailsEntity>();
                lstC10001entity = objTC.GetAllAddressInfoDetails();
                lstMAT = objTC.RetriveMasterAccountType();
                #region Generating VoucherDetails
                // Declining the prompt falls through to the final return false with nothing
                // written.
                if (XtraMessageBox.Show("Do you want to " + ((IsUpdate == true) ? "Update" : "Save") + " ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A new voucher gets a fresh GUID and a series resolved from the branch, and
                    // the series is copied into both series controls so the saved and displayed
                    // series agree.
                    if (!IsUpdate)
                    {
                        TransId = System.Guid.NewGuid().ToString();

                        String VNo = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                        if (!string.IsNullOrEmpty(VNo))
                        {
                            VSeries = VNo;
                            txtVSeries.Text = VNo;
                            LUEVSeries.Text = VNo;
                        }
                        else
                        {
                            VSeries = "CSLA";
                            txtVSeries.Text = VSeries;
                            LUEVSeries.Text = VSeries;
                        }
                        // The number is the current maximum plus one, for example 57 becomes 58.
                        // When alert 140001 is on, answering Yes opens FrmVNumber to choose a
                        // different number, and No recomputes the default.
                        GetVnumber();
                        if (FrmMainForm.lstURAlertDetails.Find(P => P.AlertId == "140001").Status == true)
                        {

                            if (MessageBox.Show("Do you want to Save this Vnumber " + VNumber + " Or with another VNumber  ? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                FrmVNumber frmVno = new FrmVNumber(VSeries, VNumber);
                                frmVno.ShowDialog();
                                VNumber = frmVno.NewVNumber;
                            }
                            else
                            {
                                GetVnumber();
                            }
                        }
                    }
                    if (!IsUpdate)
                    {
                        // A new node takes the next id after the current maximum from
                        // getMasterNodeId.
                        NodeId = objMC.getMasterNodeId(1312) + 1;                       
                    }
                    else
                    {
                        // Convert.ToInt32 gives 0 when txtAccountNo.Tag is null.
                        NodeId = Convert.ToInt32(txtAccountNo.Tag);
                    }
                    
                    // Set before the writes and read by the Save and Delete handlers only after
                    // their call has returned.
                    IsClearData = true;
                    // Builds the account number from series and number in upper case, for example
                    // "ab" and "0012" give "AB0012".
                    txtAccountNo.Text = (Convert.ToString(txtAccountNoSeries.Text) + Convert.ToString(txtAccountnoEdit.Text)).ToUpper();
                    string Msg = string.Empty;
                    //Code For Transaction to Commit or Rollback to Database
                    TransactionOptions tro = new TransactionOptions();
                    tro.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                    tro.Timeout = TimeSpan.MaxValue;
                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, tro))
                    {
                        
                        #region Transactional Details

                        if (!IsUpdate)
                        {
                            // A new voucher records its TransId with series, number and user, then
                            // creates the master node for the account under the codes shown.
                            objTC.InsertTransIdDetail(TransId, TransType, VSeries, VNumber, FrmLogin.LogInUserId);
                            objTC.InsertTransUserDetail(TransId);
                            objMC.CreateMaster(NodeId, txtAccountNo.Text, 131200000, 1, false, 1312, true);
                        }
                        else
                        {
                            // An update renames the existing node first and then requires an
                            // update comment. Cancelling disposes the scope without Complete, so
                            // the rename is rolled back.
                            objMC.UpdateNode(NodeId, txtAccountNo.Text, 1312, 1, "Master", 131200000, true);
                            FrmUpdateComment UpdateComment = new FrmUpdateComment();
                            UpdateComment.ShowDialog();
                            if (UpdateComment.Status)
                            {
                                Msg = UpdateComment.Comment;
                            }
                            else
                            {
                                ts.Dispose();
                                return false;
                            }
                            
                             // Ledger, account ledger, scroll and comment rows for the TransId are
                             // removed before the new comment and the general info are written
                             // again.
                             objTC.DeleteLedgerDetails(TransId);
                             objTC.DeleteAccountLedger(TransId);
                             objTC.DeleteScrollDetails(TransId);
                             objTC.DeleteCommentsDetails(TransId);
                             objTC.Insertupdatecomment(TransId, Msg, DateTime.Now, TransType);
                        }

                        //To Insert General Info
                        bool msg = !string.IsNullOrEmpty(new TestWebApi.TransController().InsertGeneralInfoDetailEntity(objTC.InsertGeneralInfoDetail(TransId, deDate.DateTime.Date, ((lueBranch.EditValue == null) ? "-1" : lueBranch.EditValue.ToString()), FrmLogin.ComCurrency, 1.00M, string.Empty, txtAccountNoSeries.Text, txtAccountnoEdit.Text, txtRemarks.Text, IsUpdate)));


                        // The general-info insert above goes through TestWebApi.TransController,
                        // and a non-empty return sets msg. Only msg decides below whether the
                        // scope commits.
                        objTC.InsertCreateSubLedgerAccountDetails(TransId, NodeId, Convert.ToInt32(lueMemberNo.EditValue), Convert.ToInt32(lueAccount.EditValue), Convert.ToInt32(lueCustomerName.EditValue), IsUpdate);
                        #endregion

                        #region Rollback or Commit Transaction
                        if (msg)
                        {
                            // On commit, the message shows txtVNumber for an update and the newly
                            // allocated VNumber for a new voucher. It adds the scroll number when
                            // entry 130002 is on and a number above 0 exists.
                            ts.Complete();
                            ts.Dispose();
                            if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130002).Status == true)
                            {
                                XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()) + (ScrollNumber > 0 ? " \n Scroll Number with " + ScrollNumber : ""), this.Text);
                            }
                            else
                            {
                                XtraMessageBox.Show((IsUpdate == true ? "Updated" : "Saved") + " with Voucher Number " + txtVSeries.Text + " " + (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()), this.Text);
                            }
                            if (_Status)
                            {
                                this.Close();
                            }
                            return true;
                        }
                        else
                        {
                            ts.Dispose();
                            return false;
                        }
                        #endregion
                    }
                }
                #endregion
            }
            else
            {
                return false;
            }
            // Reached when the user answers No to the confirmation prompt.
            return false;
        }
        //TO Validate All values
        private bool GIValidation()
        {
            string Message = this.Text;
            int i;

            // Walks the aligned lists. A label whose text contains "*" makes its control required.
            // Only TextEdit, MemoEdit and LookUpEdit are tested, so a star on the date, the
            // account-number panel or the member lookup is not enforced by this loop.
            for (i = 0; i < lstl.Count; i++)
            {
                if (lstl[i].Text.Contains("*") == true)
                {
                    if (lstC[i].GetType().Name.ToLower() == "textedit")
                    {
                        if (lstC[i].Text == null || lstC[i].Text == string.Empty)
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, this.Text);
                            lstC[i].Focus();
                            return false;
                        }
                    }
                    if (lstC[i].GetType().Name.ToLower() == "memoedit")
                    {
                        if (lstC[i].Text == null || lstC[i].Text == string.Empty)
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, this.Text);
                            lstC[i].Focus();
                            return false;
                        }
                    }
                    if (lstC[i].GetType().Name.ToLower() == "lookupedit")
                    {
                        // A required lookup fails on null, an empty value or the "-1" placeholder
                        // that Clear sets.
                        if ((((DevExpress.XtraEditors.LookUpEdit)(lstC[i])).EditValue == null || ((DevExpress.XtraEditors.LookUpEdit)(lstC[i])).EditValue.ToString() == string.Empty || ((DevExpress.XtraEditors.LookUpEdit)(lstC[i])).EditValue.ToString() == "-1"))
                        {
                            XtraMessageBox.Show("Please Enter " + lstl[i].Text, this.Text);
                            lstC[i].Focus();
                            return false;
                        }
                    }
                }
            }
            // The series box is filled by the account and branch Leave handlers, and Save needs
            // it.
            if (this.txtAccountNoSeries.Text == null || this.txtAccountNoSeries.Text == "")
            {
                XtraMessageBox.Show("Please Enter Series", this.Text);
                return false;
            }
            // Rejects an empty number and the literal values "0" and "00", but not other zero
            // strings such as "000".
            if ((this.txtAccountnoEdit.Text == null || this.txtAccountnoEdit.Text == "" || this.txtAccountnoEdit.Text == "0" || this.txtAccountnoEdit.Text == "00"))
            {
                XtraMessageBox.Show("Please Enter Account Number", this.Text);
                return false;
            }
            return true;
        }
        private void GetVnumber()
        {
            int VNumb;
            // Reads the maximum for the current VSeries, so the series must be settled before this
            // runs. For example, 57 gives 58.
            VNumb = objTC.GetMaxNumberDetails(TransType, VSeries);
            VNumber = VNumb + 1;
        }
        private void tbtnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            //To Enable the Form
            Clear();
        }

        private void txtVNumber_KeyDown(object sender, KeyEventArgs e)
        {
        }
        //txtVno Only accepts Integer Vale
        private void txtVNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and control characters such as Backspace. This handler is also
            // attached to txtAccountnoEdit.
            if (!Char.IsControl(e.KeyChar) && (!Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        //TO disable the available controls in viewmode

        private void ViewMode()
        {
            // View mode disables the editable fields and sets IsUpdate, so Edit followed by Save
            // updates this voucher.
            deDate.Enabled = false;
            lueBranch.Enabled = false;
            lueMemberNo.Enabled = false;
            lueAccount.Enabled = false;
            txtRemarks.Enabled = false;
            LUEVSeries.Enabled = false;
            txtVNumber.Enabled = false;
            IsUpdate = true;
            txtAccountnoEdit.Enabled = false;
            //To Load Readonly columns status in View Mode
            lstReadOnly = objFC.GetColumnsReadOnly(TransType);
            objFC.LoadTransactionReadOnlyGIColumns(lstl, lstC, TransType, "GI", lstReadOnly);
            foreach (Control C in lstC)
            {
                if (C.Enabled == true && C.Visible == true)
                {
                    C.Focus();
                    break;
                }
            }

        }
        // To Load the Data in View mode
        private Boolean GetViewData()
        {
            try
            {
                //Two Controls for Creating DataSet Dummy Columns
                DevExpress.XtraEditors.TextEdit txtPColum = new DevExpress.XtraEditors.TextEdit();
                DevExpress.XtraEditors.LookUpEdit lueLColum = new DevExpress.XtraEditors.LookUpEdit();
                FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                // The master list is reloaded so the lookups can display any master created since
                // the form opened.
                FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                if (AllowMVSeries == 1)
                {
                    objTC.LoadVSeries(LUEVSeries.EditValue.ToString(), TransType);
                    LUEVSeries.Visible = true;
                    
                    txtVNumber.Enabled = true;
                    txtVNumber.ReadOnly = false;
                    LUEVSeries.Text = txtVNumber.Text;
                }
                // Uses the VSeries field rather than the text box; Clear and the branch handler
                // keep the two equal.
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), VSeries.ToString());
                if (!string.IsNullOrEmpty(TransId))
                {
                    // An empty TransId leaves the fields untouched, yet the method still returns
                    // true. The throwaway lueLColum and txtPColum receive general-info columns
                    // that this form does not display.
                    objTC.RetriveTransactionSubLedgerGeneralInfo(TransId, deDate, lueBranch, lueLColum, txtPColum, lueLColum, txtAccountNoSeries, txtAccountnoEdit, txtRemarks, IsUpdate);
                    objTC.RetriveCreateSubLedgerAccountDetails(TransId, txtAccountNo, lueMemberNo, lueAccount, lueCustomerName);
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading makes the method return false, and the caller then
                // stays out of view mode.
                ex.ToString();
                return false;
            }
            return true;
        }


        //Duplication of Number Check and getting all the details of Vnumber

        public void txtVNumber_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtVNumber.Text))
            {
                // check stays true after a successful lookup until EditMode or Clear resets it,
                // which keeps the Leave handlers from overwriting the loaded data.
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;

                    if (GetViewData())
                    {
                        // Save is disabled and Edit enabled, so a loaded voucher can only be
                        // changed through Edit. Focus moves to the Edit button.
                        tbtnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        ViewMode();
                        IsUpdate = true;
                        btnEdit.Links[0].Focus();
                    }
                }
                else
                {
                    return;
                }

            }
        }
        private void tbtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshInfo();
        }

        private void tbtnPrintItems_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveInfo())
            {
                // Printing happens only after a successful save. The chosen format comes from the
                // item's Tag, and the number passed is the same one the save message shows.
                objPD.GetPrintDetails(TransType, e.Item.Tag.ToString(), txtVSeries.Text, (IsUpdate == true ? txtVNumber.Text : VNumber.ToString()));
            }
        }
        private void Item_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SMS needs SMS rights and a successful save. The template is taken from the item's
            // Tag, and the form is cleared after sending.
            if (!objUC.GetSMSStatusForms(TransType))
            {
                MessageBox.Show("No Rights to SMS", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (SaveInfo())
            {
                objFC.sendSMS(TransType, GetSMSDetailsList(), e.Item.Tag.ToString());
                Clear();
            }
        }
        public List<Entities.SMSDetailsEntity> GetSMSDetailsList()
        {
            List<Entities.SMSDetailsEntity> lst = new List<Entities.SMSDetailsEntity>();

            // The three entries use the current label text as their names, so renamed or
            // translated captions become the SMS field names.
            lst.Add(new Entities.SMSDetailsEntity() { ControlName = lblDate.Text, Value = deDate.DateTime.Date.ToString(), PhoneValue = deDate.DateTime.Date.ToString() });
            lst.Add(new Entities.SMSDetailsEntity() { ControlName = lblBranch.Text, Value = lueBranch.Properties.GetDisplayText(lueBranch.EditValue), PhoneValue = Convert.ToString(lueBranch.EditValue) });
            lst.Add(new Entities.SMSDetailsEntity() { ControlName = lblRemarks.Text, Value = txtRemarks.Text, PhoneValue = txtRemarks.Text });
            return lst;
        }
        private Boolean CheckAgstPendings(string TransId)
        {
            // True means the voucher has no adjusted scroll entries and may be deleted.
            var lstStr = objTC.RetriveScrollAdjuseted(TransId);
            if (lstStr.Count > 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Every voucher in the list is deleted inside one scope after one shared comment.
        /// Cancelling the comment rolls back everything. The scope commits only if the
        /// general-info delete succeeds for every voucher in the list.
        /// </summary>
        private bool DeleteInfo(List<DeleteVouchers> LstTransId)
        {
            if (XtraMessageBox.Show("Do you want to Delete ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                IsClearData = true;
                string Msg = string.Empty;
                using (TransactionScope ts = new TransactionScope())
                {
                    FrmUpdateComment UpdateComment = new FrmUpdateComment();
                    UpdateComment.ShowDialog();
                    if (UpdateComment.Status)
                    {
                        Msg = UpdateComment.Comment;
                    }
                    else
                    {
                        ts.Dispose();
                        return false;
                    }
                    #region Transactional Details
                    // msg starts false for an empty list, so nothing is committed.
                    // DeleteGeneralInfoDetails is called before && msg, so it still runs for every
                    // voucher after an earlier failure. For example, if the second of three
                    // vouchers fails, all three are processed and the scope rolls back.
                    bool msg = LstTransId.Count > 0;
                    for (int i = 0; i < LstTransId.Count; i++)
                    {
                        this.objTC.DeleteTransIdDetails(LstTransId[i].TransId);
                        this.objTC.DeleteTransUserDetails(LstTransId[i].TransId);
                        msg = objTC.DeleteGeneralInfoDetails(LstTransId[i].TransId) && msg;
                        this.objTC.DeleteTransferDetails(LstTransId[i].TransId);
                        objTC.DeleteAccountLedger(LstTransId[i].TransId);
                        objTC.DeleteIorULedgerTableSingleLinedDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollDetails(LstTransId[i].TransId);
                        objTC.DeleteScrollAdjustedDetails(LstTransId[i].TransId);
                        objTC.DeleteCommentsDetails(LstTransId[i].TransId);
                        // A history row and the shared comment are recorded per voucher, inside
                        // the same scope as the deletes.
                        objTC.InsertHistoryDetails(FrmLogin.CompanyId, TransType, FrmLogin.LogInUserId, LstTransId[i].TransId, DateTime.Now, "Delete", 2, LstTransId[i].VSeries, LstTransId[i].VNumber);
                        objTC.Insertupdatecomment(LstTransId[i].TransId, Msg, DateTime.Now, TransType);
                    }
                    #endregion
                    #region Rollback or Commit Transaction
                    if (msg)
                    {
                        ts.Complete();
                        return true;
                    }
                    else
                    {
                        ts.Dispose();
                        return false;
                    }
                    #endregion


                }

            }
            else
            {
                return false;
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Delete needs delete rights and an unlocked date for the date shown in deDate.
            if (!objUC.GetDeleteStatusForms(TransType))
            {
                XtraMessageBox.Show("No Rights to Delete", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
            {
                return;
            }
            // With no voucher number entered, a range dialog opens for the series code shown.
            if (string.IsNullOrEmpty(this.txtVNumber.Text) || string.IsNullOrEmpty(txtVSeries.Text) || txtVNumber.Text.ToString().Trim().ToString() == string.Empty)
            {
                string DelVSeries = "TN";
                FrmDeleteVouchers frmdel = new FrmDeleteVouchers(TransType, DelVSeries);
                frmdel.ShowDialog();
                if (frmdel.Status)
                {
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    string strSuccess = string.Empty;
                    string strAgstPendings = string.Empty;
                    string strVNoNotFound = string.Empty;
                    string strLockDateVouchers = string.Empty;
                    // Sorts each number in the range. A number with no TransId is "not found", one
                    // with adjusted scroll entries is "pending", one with a locked date is
                    // "locked", and every other number is queued. For example, for 5 to 8 with 6
                    // missing and 7 adjusted, only 5 and 8 are queued.
                    for (int i = frmdel.VNumber; i <= frmdel.ToVNumber; i++)
                    {
                        string S = objTC.GetTransId(i, frmdel.VSeries);
                        if (!string.IsNullOrEmpty(S))
                        {
                            if (!CheckAgstPendings(S))
                            {
                                strAgstPendings = strAgstPendings + i.ToString() + " ";
                                continue;
                            }
                            if (!objTC.CheckDateLock(S))
                            {
                                strLockDateVouchers = strLockDateVouchers + i.ToString() + " ";
                                continue;
                            }
                            LstTransId.Add(new DeleteVouchers() { TransId = S, VSeries = frmdel.VSeries, VNumber = i });
                            strSuccess = strSuccess + i.ToString() + " ";
                        }
                        else
                        {
                            strVNoNotFound = strVNoNotFound + i.ToString() + " ";
                        }
                    }
                    // DeleteInfo runs even for an empty queue; it asks for confirmation and
                    // returns false. The summary then lists every category, and queued numbers are
                    // reported as not deleted on any failure.
                    if (DeleteInfo(LstTransId) && LstTransId.Count > 0)
                    {
                        string Str = string.Empty;
                        if (strSuccess != string.Empty)
                            Str = Str + strSuccess + " is  deleted \n ";
                        if (strVNoNotFound != string.Empty)
                            Str = Str + strVNoNotFound + " is  Records Not Found\n";
                        if (strAgstPendings != string.Empty)
                            Str = Str + strAgstPendings + " is  Already Pending Adjusted\n";
                        if (strLockDateVouchers != string.Empty)
                            Str = Str + strLockDateVouchers + " is  Date Locked can not Delete\n";
                        XtraMessageBox.Show(Str, this.Text);
                    }
                    else
                    {
                        string Str = string.Empty;
                        if (strSuccess != string.Empty)
                            Str = Str + strSuccess + " is Not deleted \n ";
                        if (strVNoNotFound != string.Empty)
                            Str = Str + strVNoNotFound + " is  Records Not Found\n";
                        if (strAgstPendings != string.Empty)
                            Str = Str + strAgstPendings + " is  Already Pending Adjusted\n";
                        if (strLockDateVouchers != string.Empty)
                            Str = Str + strLockDateVouchers + " is  Date Locked can not Delete\n";
                        XtraMessageBox.Show(Str, this.Text);
                    }
                }
            }
            else
            {
                // With a voucher number entered, only that voucher is deleted. The adjusted-scroll
                // check applies only when entry 130002 is on and a scroll number exists.
                TransId = objTC.GetTransId(Convert.ToInt32(txtVNumber.Text), txtVSeries.Text.ToString());
                if (FrmMainForm.lstFCDEnt.Find(P => P.Id == 130002).Status == true)
                {
                    if (ScrollNumber > 0)
                    {
                        if (objTC.RetriveScrollAdjuseted(TransId).Count > 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Scroll Already Adjusted,Can't Delete ", this.lblCaption.Text);
                            return;
                        }
                    }
                }
                check = CheckView();
                if (check == true)
                {
                    CheckTab = false;
                    List<DeleteVouchers> LstTransId = new List<DeleteVouchers>();
                    LstTransId.Add(new DeleteVouchers() { TransId = TransId, VSeries = txtVSeries.Text, VNumber = Convert.ToInt32(txtVNumber.Text) });
                    if (DeleteInfo(LstTransId))
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is  deleted", this.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("  Data " + txtVSeries.Text + " " + txtVNumber.Text + " is not deleted", this.Text);
                    }
                    // IsClearData becomes true only after the user confirms the delete, so
                    // answering No leaves the form as it was.
                    if (IsClearData)
                    {
                        Clear();
                    }
                }
            }
        }

        #region BindCombobox with Details in database
        private void lueAccount_EditValueChanged(object sender, EventArgs e)
        {
            // Changes made while a loaded voucher is viewed are ignored.
            if (!check)
                isMEdit = true;
        }
        private void lueAccount_Leave(object sender, EventArgs e)
        {
            if (!check && isMEdit)
            {
                // Recomputes the account number only when both branch and account hold real
                // values. The series and next number are fetched for the date in deDate and
                // written into the two text boxes.
                if (lueBranch.EditValue != System.DBNull.Value && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1" && lueAccount.EditValue != System.DBNull.Value && lueAccount.EditValue != null && Convert.ToString(lueAccount.EditValue) != "-1")
                {
                    objTC.GetAccountNoForCreateSubLedgerAccountNew(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueAccount.EditValue), deDate.DateTime.Date, txtAccountNoSeries, txtAccountnoEdit);
                    // Series and number are joined without upper-casing, for example "SB" and
                    // "0015" give "SB0015". If either part comes back empty, all three boxes are
                    // cleared.
                    if (txtAccountNoSeries.Text != null && txtAccountNoSeries.Text != string.Empty && txtAccountnoEdit.Text != null && txtAccountnoEdit.Text != string.Empty)
                    {
                        txtAccountNo.Text = txtAccountNoSeries.Text + txtAccountnoEdit.Text;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Assign Series For Account Type", this.Text);
                        txtAccountNo.Text = "";
                        txtAccountNoSeries.Text = "";
                        txtAccountnoEdit.Text = "";
                    }

                }
                else
                {
                    // A missing branch or account clears any account number left from an earlier
                    // choice.
                    txtAccountNo.Text = "";
                    txtAccountNoSeries.Text = "";
                    txtAccountnoEdit.Text = "";
                }
                isMEdit = false;
            }
        }

        #endregion
        #region BindCombobox with Details in database
        private void lueBranch_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsBranchChange = true;
        }
        private void lueBranch_Leave(object sender, EventArgs e)
        {
            if (!check && IsBranchChange)
            {
                // The series is recomputed for the new branch, with "CSLA" when the branch has
                // none, and it is shown in both series controls.
                if (lueBranch.EditValue.ToString() == "-1")
                {
                    txtVSeries.Text = VSeries;
                }
                else
                {
                    string VNo = objFC.RetriveVoucherSeriesDetailsBy(FrmLogin.FinancialYear, lueBranch.EditValue.ToString(), FrmLogin.LogInRoleId, FrmLogin.LogInUserId, TransType);
                    if (VNo != null && VNo != string.Empty)
                    {
                        VSeries = VNo;
                    }
                    else
                    {
                        VSeries = "CSLA";
                    }
                }
                txtVSeries.Text = VSeries;
                LUEVSeries.Text = VSeries;
                // A branch change can change the account series, so the account number is fetched
                // again when an account is already chosen.
                if (lueBranch.EditValue != System.DBNull.Value && lueBranch.EditValue != null && Convert.ToString(lueBranch.EditValue) != "-1" && lueAccount.EditValue != System.DBNull.Value && lueAccount.EditValue != null && Convert.ToString(lueAccount.EditValue) != "-1")
                {
                    objTC.GetAccountNoForCreateSubLedgerAccountNew(Convert.ToString(lueBranch.EditValue), Convert.ToString(lueAccount.EditValue), deDate.DateTime.Date, txtAccountNoSeries, txtAccountnoEdit);
                    if (txtAccountNoSeries.Text != null && txtAccountNoSeries.Text != string.Empty && txtAccountnoEdit.Text != null && txtAccountnoEdit.Text != string.Empty)
                    {
                        txtAccountNo.Text = txtAccountNoSeries.Text + txtAccountnoEdit.Text;
                    }
                    else
                    {
                        // Cleared before the message box, so a Leave caused by the message box
                        // taking focus does not repeat this work.
                        IsBranchChange = false;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Assign Series For LoanType", this.Text);
                        txtAccountNo.Text = "";
                        txtAccountNoSeries.Text = "";
                        txtAccountnoEdit.Text = "";
                    }

                }
                else
                {
                    txtAccountNo.Text = "";
                    txtAccountNoSeries.Text = "";
                    txtAccountnoEdit.Text = "";
                }
                IsBranchChange = false;
            }
        }

        private void deDate_EditValueChanged(object sender, EventArgs e)
        {
            if (!check)
                IsDateChange = true;
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter is turned into Tab, so pressing Enter moves focus and fires the Leave handlers
            // above. The key is still passed on to the base handler.
            if (keyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void deDate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Checks a changed date against the login's financial-year start and end dates,
                // then against the role's date lock. On any failure, deDate is handed to
                // FinancialYearDateValidation, focus returns to it, and the flag is cleared.
                if (!check && IsDateChange)
                {
                    if (deDate.DateTime.Date < FrmLogin.StartDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        IsDateChange = false;
                        return;
                    }
                    if (deDate.DateTime.Date > FrmLogin.EndDate.Date)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please Enter Valid Date", TransType);
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        IsDateChange = false;
                        return;
                    }
                    if (!objTC.GetDateLock(deDate.DateTime.Date, FrmLogin.LogInRoleId, TransType))
                    {
                        objFC.FinancialYearDateValidation(deDate);
                        deDate.Focus();
                        IsDateChange = false;
                        return;
                    }
                    IsDateChange = false;
                }

            }
            catch (Exception ex)
            {
                // Exceptions during date validation are swallowed.
                ex.Message.ToString();
            }
        }
        private void txtAccountnoEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Raised only outside view mode, and only once until txtAccountnoEdit_Leave clears it.
            if (!check && !IsAccountEditChange)
                IsAccountEditChange = true;
        }
        private void txtAccountnoEdit_Leave(object sender, EventArgs e)
        {
            if (!check && IsAccountEditChange)
            {
                // Rebuilds the account number in upper case. The master list is reloaded before
                // the duplicate check so recently created accounts are included.
                txtAccountNo.Text = (Convert.ToString(txtAccountNoSeries.Text) + Convert.ToString(txtAccountnoEdit.Text)).ToUpper();
                FrmMainForm.lstMDEnt = new List<MasterDetailEntity>();
                FrmMainForm.lstMDEnt = objMC.GetMasterDetails();
                // A result of 1 from verifyname means the account name already exists under the
                // node code shown. Both the combined number and the editable part are then
                // cleared.
                if (objMC.verifyname(1312, txtAccountNo.Text) == 1)
                {
                    XtraMessageBox.Show("Already AccountNo Exisits");
                    txtAccountNo.Text = string.Empty;
                    txtAccountnoEdit.Text = "";
                }
                IsAccountEditChange = false;
            }
        }

        #endregion
        private void brCongifSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The configuration dialog receives the label lists and the cached rename, hide,
            // read-only and required lists. Afterwards only the renames and translation are
            // re-applied; the hidden, required and read-only settings are not re-read here.
            FrmConfigureSettings frmConfigureSettings = new FrmConfigureSettings(TransType, lstl, "GI", Segmentslstl, "SI",
                OIlstl, "OI", tabLst, "xtraTabControl1", exLst, string.Empty, exLst1, string.Empty, lstComponentRenameEntity, lstTransactionHideColumnsEntity, lstReadOnly, lstRequired);
            frmConfigureSettings.ShowDialog();
            GetRenames();
            Entities.UserAssignNumberEntity activeUSerDetailEnt = objUC.GetUSerAssignAuthenticationDetailsDetail(FrmLogin.LogInUserId);
            if (activeUSerDetailEnt != null && activeUSerDetailEnt.SetLanguage == true)
            {
                GetTransalateText();
            }
        }
        #endregion

        private void brGeneralInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Moves focus to the first general-information control that is both enabled and
            // visible.
            foreach (Control C in lstC)
            {
                if (C.Enabled == true && C.Visible == true)
                {
                    C.Focus();
                    break;
                }
            }
        }

        private void brVoucherNo_ItemClick(object sender, ItemClickEventArgs e)
        {
            txtVNumber.Focus();
        }
    }
}
