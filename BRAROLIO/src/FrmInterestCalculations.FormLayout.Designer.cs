namespace BRAROLIO
{
    partial class FrmInterestCalculations
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Transfer = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brBills = new DevExpress.XtraBars.BarButtonItem();
            this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brSegments = new DevExpress.XtraBars.BarButtonItem();
            this.brComments = new DevExpress.XtraBars.BarButtonItem();
            this.tcMemderDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbInterestCal = new DevExpress.XtraTab.XtraTabPage();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkIndividual = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndividual = new DevExpress.XtraEditors.LabelControl();
            this.lblRoundOffType = new DevExpress.XtraEditors.LabelControl();
            this.lueRoundOffType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPayableAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblContraAccount = new DevExpress.XtraEditors.LabelControl();
            this.luePayableAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueContraAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.txtNoOfMonths = new DevExpress.XtraEditors.TextEdit();
            this.lblNoOfMonths = new DevExpress.XtraEditors.LabelControl();
            this.txtToAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblToAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFromAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountType = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMemderDetails)).BeginInit();
            this.tcMemderDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndividual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRoundOffType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayableAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContraAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(890, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(42, 554);
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnSMS,
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.brConfig,
            this.brSMS,
            this.brFixSizeColumns,
            this.tbtnPrintPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.brGeneralInfo,
            this.brVoucherNo,
            this.brBills,
            this.brOtherInfo,
            this.brSegments,
            this.brComments,
            this.btnDelete,
            this.Transfer,
            this.btnAccountDetails,
            this.btSMS});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 25;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1203, 143);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnEdit.SuperTip = superToolTip1;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            toolTipTitleItem2.Text = "&Save";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbtnSave.SuperTip = superToolTip2;
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // btSMS
            // 
            this.btSMS.Caption = "SMS";
            this.btSMS.Id = 24;
            this.btSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btSMS.Name = "btSMS";
            this.btSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btSMS.SuperTip = superToolTip4;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnMail.SuperTip = superToolTip5;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnDraft.SuperTip = superToolTip6;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnRefresh.SuperTip = superToolTip7;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 8;
            this.brConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 9;
            this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brSMS.Name = "brSMS";
            this.brSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSMS_ItemClick);
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size All Columns";
            this.brFixSizeColumns.Id = 10;
            this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            this.brFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeColumns_ItemClick);
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 11;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            toolTipTitleItem9.Text = "Print Previe&w";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbtnPrintPreview.SuperTip = superToolTip9;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 12;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Transfer),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Help\r\n";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbtnHelp.SuperTip = superToolTip10;
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 15;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Space));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Transfer
            // 
            this.Transfer.Caption = "Interest Calculations";
            this.Transfer.Id = 22;
            this.Transfer.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Transfer.ItemAppearance.Normal.Options.UseFont = true;
            this.Transfer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Space));
            this.Transfer.Name = "Transfer";
            this.Transfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Transfer_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 23;
            this.btnAccountDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem11.Text = "C&lear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnClear.SuperTip = superToolTip11;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem12.Text = "&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnReport.SuperTip = superToolTip12;
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem13.Text = "&Delete";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.btnDelete.SuperTip = superToolTip13;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(932, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 554);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(932, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 554);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem14.Text = "S&MS";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.tbtnSMS.SuperTip = superToolTip14;
            // 
            // brBills
            // 
            this.brBills.Caption = "Bills ";
            this.brBills.Id = 17;
            this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brBills.Name = "brBills";
            // 
            // brOtherInfo
            // 
            this.brOtherInfo.Caption = "Other Info";
            this.brOtherInfo.Id = 18;
            this.brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space));
            this.brOtherInfo.Name = "brOtherInfo";
            // 
            // brSegments
            // 
            this.brSegments.Caption = "Segments";
            this.brSegments.Id = 19;
            this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
            this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space));
            this.brSegments.Name = "brSegments";
            // 
            // brComments
            // 
            this.brComments.Caption = "Comments";
            this.brComments.Id = 20;
            this.brComments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brComments.ItemAppearance.Normal.Options.UseFont = true;
            this.brComments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space));
            this.brComments.Name = "brComments";
            // 
            // tcMemderDetails
            // 
            this.tcMemderDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tcMemderDetails.Appearance.Options.UseFont = true;
            this.tcMemderDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcMemderDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcMemderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMemderDetails.Location = new System.Drawing.Point(4, 187);
            this.tcMemderDetails.Name = "tcMemderDetails";
            this.tcMemderDetails.SelectedTabPage = this.tbInterestCal;
            this.tcMemderDetails.Size = new System.Drawing.Size(882, 363);
            this.tcMemderDetails.TabIndex = 14;
            this.tcMemderDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbInterestCal});
            // 
            // tbInterestCal
            // 
            this.tbInterestCal.AccessibleDescription = "1";
            this.tbInterestCal.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbInterestCal.Appearance.Header.Options.UseFont = true;
            this.tbInterestCal.Name = "tbInterestCal";
            this.tbInterestCal.Size = new System.Drawing.Size(876, 328);
            this.tbInterestCal.Tag = "InterestCalculations";
            this.tbInterestCal.Text = "Interest Calculations";
            this.tbInterestCal.TooltipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(11, 5);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 16);
            this.lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(90, 4);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(302, 2);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 13;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(177, 2);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 12;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(177, 2);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 26);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(474, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 29);
            this.panel3.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 29);
            this.panel1.TabIndex = 1;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(167, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Interest Calculations";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcMemderDetails, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 554);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.chkIndividual);
            this.xtraScrollableControl1.Controls.Add(this.lblIndividual);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffType);
            this.xtraScrollableControl1.Controls.Add(this.lueRoundOffType);
            this.xtraScrollableControl1.Controls.Add(this.lblPayableAccount);
            this.xtraScrollableControl1.Controls.Add(this.lblContraAccount);
            this.xtraScrollableControl1.Controls.Add(this.luePayableAccount);
            this.xtraScrollableControl1.Controls.Add(this.lueContraAccount);
            this.xtraScrollableControl1.Controls.Add(this.txtNoOfMonths);
            this.xtraScrollableControl1.Controls.Add(this.lblNoOfMonths);
            this.xtraScrollableControl1.Controls.Add(this.txtToAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblToAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblToDate);
            this.xtraScrollableControl1.Controls.Add(this.deToDate);
            this.xtraScrollableControl1.Controls.Add(this.lblFromDate);
            this.xtraScrollableControl1.Controls.Add(this.deFromDate);
            this.xtraScrollableControl1.Controls.Add(this.txtFromAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblFromAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountType);
            this.xtraScrollableControl1.Controls.Add(this.lueAccountType);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(882, 140);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // chkIndividual
            // 
            this.chkIndividual.Location = new System.Drawing.Point(142, 90);
            this.chkIndividual.Name = "chkIndividual";
            this.chkIndividual.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.chkIndividual.Properties.Appearance.Options.UseFont = true;
            this.chkIndividual.Properties.Caption = "";
            this.chkIndividual.Size = new System.Drawing.Size(25, 19);
            this.chkIndividual.TabIndex = 3;
            this.chkIndividual.CheckedChanged += new System.EventHandler(this.chkIndividual_CheckedChanged);
            // 
            // lblIndividual
            // 
            this.lblIndividual.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIndividual.Appearance.Options.UseFont = true;
            this.lblIndividual.Location = new System.Drawing.Point(9, 92);
            this.lblIndividual.Name = "lblIndividual";
            this.lblIndividual.Size = new System.Drawing.Size(68, 20);
            this.lblIndividual.TabIndex = 52;
            this.lblIndividual.Text = "Individual";
            // 
            // lblRoundOffType
            // 
            this.lblRoundOffType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundOffType.Appearance.Options.UseFont = true;
            this.lblRoundOffType.Location = new System.Drawing.Point(633, 45);
            this.lblRoundOffType.Name = "lblRoundOffType";
            this.lblRoundOffType.Size = new System.Drawing.Size(104, 20);
            this.lblRoundOffType.TabIndex = 51;
            this.lblRoundOffType.Tag = "RoundOff Type";
            this.lblRoundOffType.Text = "RoundOff Type";
            // 
            // lueRoundOffType
            // 
            this.lueRoundOffType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueRoundOffType.Location = new System.Drawing.Point(760, 42);
            this.lueRoundOffType.Name = "lueRoundOffType";
            this.lueRoundOffType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueRoundOffType.Properties.Appearance.Options.UseFont = true;
            this.lueRoundOffType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRoundOffType.Properties.NullText = "Select";
            this.lueRoundOffType.Size = new System.Drawing.Size(110, 26);
            this.lueRoundOffType.TabIndex = 10;
            this.lueRoundOffType.EditValueChanged += new System.EventHandler(this.lueRoundOffType_EditValueChanged);
            // 
            // lblPayableAccount
            // 
            this.lblPayableAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPayableAccount.Appearance.Options.UseFont = true;
            this.lblPayableAccount.Location = new System.Drawing.Point(633, 16);
            this.lblPayableAccount.Name = "lblPayableAccount";
            this.lblPayableAccount.Size = new System.Drawing.Size(111, 20);
            this.lblPayableAccount.TabIndex = 49;
            this.lblPayableAccount.Tag = "Payable Account";
            this.lblPayableAccount.Text = "Payable Account";
            // 
            // lblContraAccount
            // 
            this.lblContraAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblContraAccount.Appearance.Options.UseFont = true;
            this.lblContraAccount.Location = new System.Drawing.Point(315, 93);
            this.lblContraAccount.Name = "lblContraAccount";
            this.lblContraAccount.Size = new System.Drawing.Size(106, 20);
            this.lblContraAccount.TabIndex = 49;
            this.lblContraAccount.Tag = "Contra Account";
            this.lblContraAccount.Text = "Contra Account";
            // 
            // luePayableAccount
            // 
            this.luePayableAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePayableAccount.Location = new System.Drawing.Point(760, 14);
            this.luePayableAccount.Name = "luePayableAccount";
            this.luePayableAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePayableAccount.Properties.Appearance.Options.UseFont = true;
            this.luePayableAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePayableAccount.Properties.NullText = "Select";
            this.luePayableAccount.Size = new System.Drawing.Size(110, 26);
            this.luePayableAccount.TabIndex = 9;
            this.luePayableAccount.Tag = "100001";
            this.luePayableAccount.EditValueChanged += new System.EventHandler(this.luePayableAccount_EditValueChanged);
            this.luePayableAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // lueContraAccount
            // 
            this.lueContraAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueContraAccount.Location = new System.Drawing.Point(447, 92);
            this.lueContraAccount.Name = "lueContraAccount";
            this.lueContraAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueContraAccount.Properties.Appearance.Options.UseFont = true;
            this.lueContraAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueContraAccount.Properties.NullText = "Select";
            this.lueContraAccount.Size = new System.Drawing.Size(109, 26);
            this.lueContraAccount.TabIndex = 8;
            this.lueContraAccount.Tag = "100001";
            this.lueContraAccount.EditValueChanged += new System.EventHandler(this.lueContraAccount_EditValueChanged);
            this.lueContraAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // txtNoOfMonths
            // 
            this.txtNoOfMonths.EditValue = "0";
            this.txtNoOfMonths.Location = new System.Drawing.Point(760, 99);
            this.txtNoOfMonths.Name = "txtNoOfMonths";
            this.txtNoOfMonths.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtNoOfMonths.Properties.Appearance.Options.UseFont = true;
            this.txtNoOfMonths.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNoOfMonths.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNoOfMonths.Properties.ReadOnly = true;
            this.txtNoOfMonths.Size = new System.Drawing.Size(110, 26);
            this.txtNoOfMonths.TabIndex = 12;
            this.txtNoOfMonths.Visible = false;
            // 
            // lblNoOfMonths
            // 
            this.lblNoOfMonths.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblNoOfMonths.Appearance.Options.UseFont = true;
            this.lblNoOfMonths.Location = new System.Drawing.Point(637, 102);
            this.lblNoOfMonths.Name = "lblNoOfMonths";
            this.lblNoOfMonths.Size = new System.Drawing.Size(89, 20);
            this.lblNoOfMonths.TabIndex = 47;
            this.lblNoOfMonths.Tag = "NoOfMonths";
            this.lblNoOfMonths.Text = "NoOfMonths";
            this.lblNoOfMonths.Visible = false;
            // 
            // txtToAccountNo
            // 
            this.txtToAccountNo.Location = new System.Drawing.Point(447, 5);
            this.txtToAccountNo.Name = "txtToAccountNo";
            this.txtToAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtToAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtToAccountNo.Size = new System.Drawing.Size(109, 26);
            this.txtToAccountNo.TabIndex = 5;
            this.txtToAccountNo.Visible = false;
            // 
            // lblToAccountNo
            // 
            this.lblToAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblToAccountNo.Appearance.Options.UseFont = true;
            this.lblToAccountNo.Location = new System.Drawing.Point(319, 7);
            this.lblToAccountNo.Name = "lblToAccountNo";
            this.lblToAccountNo.Size = new System.Drawing.Size(101, 20);
            this.lblToAccountNo.TabIndex = 47;
            this.lblToAccountNo.Tag = "To Account No";
            this.lblToAccountNo.Text = "To Account No";
            this.lblToAccountNo.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblToDate.Appearance.Options.UseFont = true;
            this.lblToDate.Location = new System.Drawing.Point(319, 64);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 20);
            this.lblToDate.TabIndex = 45;
            this.lblToDate.Tag = "To Date";
            this.lblToDate.Text = "To Date";
            // 
            // deToDate
            // 
            this.deToDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deToDate.EditValue = null;
            this.deToDate.Location = new System.Drawing.Point(447, 64);
            this.deToDate.Name = "deToDate";
            this.deToDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deToDate.Properties.Appearance.Options.UseFont = true;
            this.deToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deToDate.Size = new System.Drawing.Size(109, 26);
            this.deToDate.TabIndex = 7;
            this.deToDate.EditValueChanged += new System.EventHandler(this.deToDate_EditValueChanged_1);
            this.deToDate.Leave += new System.EventHandler(this.deToDate_Leave);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFromDate.Appearance.Options.UseFont = true;
            this.lblFromDate.Location = new System.Drawing.Point(319, 34);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(71, 20);
            this.lblFromDate.TabIndex = 43;
            this.lblFromDate.Tag = "From Date";
            this.lblFromDate.Text = "From Date";
            // 
            // deFromDate
            // 
            this.deFromDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deFromDate.EditValue = null;
            this.deFromDate.Location = new System.Drawing.Point(447, 34);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deFromDate.Properties.Appearance.Options.UseFont = true;
            this.deFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFromDate.Size = new System.Drawing.Size(109, 26);
            this.deFromDate.TabIndex = 6;
            this.deFromDate.DrawItem += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.deFromDate_DrawItem);
            this.deFromDate.EditValueChanged += new System.EventHandler(this.deFromDate_EditValueChanged);
            this.deFromDate.Leave += new System.EventHandler(this.deFromDate_Leave);
            // 
            // txtFromAccountNo
            // 
            this.txtFromAccountNo.Location = new System.Drawing.Point(141, 113);
            this.txtFromAccountNo.Name = "txtFromAccountNo";
            this.txtFromAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtFromAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtFromAccountNo.Size = new System.Drawing.Size(108, 26);
            this.txtFromAccountNo.TabIndex = 4;
            this.txtFromAccountNo.Visible = false;
            // 
            // lblFromAccountNo
            // 
            this.lblFromAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFromAccountNo.Appearance.Options.UseFont = true;
            this.lblFromAccountNo.Location = new System.Drawing.Point(9, 116);
            this.lblFromAccountNo.Name = "lblFromAccountNo";
            this.lblFromAccountNo.Size = new System.Drawing.Size(120, 20);
            this.lblFromAccountNo.TabIndex = 42;
            this.lblFromAccountNo.Tag = "From Account No";
            this.lblFromAccountNo.Text = "From Account No";
            this.lblFromAccountNo.Visible = false;
            // 
            // lblAccountType
            // 
            this.lblAccountType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountType.Appearance.Options.UseFont = true;
            this.lblAccountType.Location = new System.Drawing.Point(9, 62);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(93, 20);
            this.lblAccountType.TabIndex = 39;
            this.lblAccountType.Tag = "Account Type";
            this.lblAccountType.Text = "Account Type";
            // 
            // lueAccountType
            // 
            this.lueAccountType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountType.Location = new System.Drawing.Point(141, 59);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccountType.Properties.Appearance.Options.UseFont = true;
            this.lueAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountType.Properties.NullText = "Select";
            this.lueAccountType.Size = new System.Drawing.Size(108, 26);
            this.lueAccountType.TabIndex = 2;
            this.lueAccountType.Tag = "100001";
            this.lueAccountType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            this.lueAccountType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(9, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(9, 35);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(141, 32);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(108, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(141, 4);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(108, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(637, 71);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(760, 72);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(110, 24);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // FrmInterestCalculations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 554);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmInterestCalculations";
            this.ShowIcon = false;
            this.Text = "Interest Calculations";
            this.Load += new System.EventHandler(this.FrmInterestCalculations_Load);
            this.Shown += new System.EventHandler(this.FrmInterestCalculations_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMemderDetails)).EndInit();
            this.tcMemderDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndividual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRoundOffType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePayableAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueContraAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfMonths.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        private DevExpress.XtraGrid.GridControl gridIntCal;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewIntCal;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem btSMS;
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
        private DevExpress.XtraBars.BarButtonItem Transfer;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brSegments;
        private DevExpress.XtraBars.BarButtonItem brComments;
        private DevExpress.XtraTab.XtraTabControl tcMemderDetails;
        private DevExpress.XtraTab.XtraTabPage tbInterestCal;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.CheckEdit chkIndividual;
        private DevExpress.XtraEditors.LabelControl lblIndividual;
        private DevExpress.XtraEditors.LabelControl lblRoundOffType;
        private DevExpress.XtraEditors.LookUpEdit lueRoundOffType;
        private DevExpress.XtraEditors.LabelControl lblPayableAccount;
        private DevExpress.XtraEditors.LabelControl lblContraAccount;
        private DevExpress.XtraEditors.LookUpEdit luePayableAccount;
        private DevExpress.XtraEditors.LookUpEdit lueContraAccount;
        private DevExpress.XtraEditors.TextEdit txtNoOfMonths;
        private DevExpress.XtraEditors.LabelControl lblNoOfMonths;
        private DevExpress.XtraEditors.TextEdit txtToAccountNo;
        private DevExpress.XtraEditors.LabelControl lblToAccountNo;
        private DevExpress.XtraEditors.LabelControl lblToDate;
        private DevExpress.XtraEditors.DateEdit deToDate;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit deFromDate;
        private DevExpress.XtraEditors.TextEdit txtFromAccountNo;
        private DevExpress.XtraEditors.LabelControl lblFromAccountNo;
        private DevExpress.XtraEditors.LabelControl lblAccountType;
        private DevExpress.XtraEditors.LookUpEdit lueAccountType;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;

        private System.ComponentModel.IContainer components = null;
    }
}
