namespace BRAROLIO
{
    public partial class FrmMultipleLoansReceipt : DevExpress.XtraEditors.XtraForm
    {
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
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.brImportDeposits = new DevExpress.XtraBars.BarButtonItem();
            this.brDownloadImportDeposits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Details = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShowPendingScrolls = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brOthers = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brBills = new DevExpress.XtraBars.BarButtonItem();
            this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brSegments = new DevExpress.XtraBars.BarButtonItem();
            this.brComments = new DevExpress.XtraBars.BarButtonItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.chkFillData = new System.Windows.Forms.CheckBox();
            this.lblFillData = new DevExpress.XtraEditors.LabelControl();
            this.lueVillage = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVillage = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbDetails = new DevExpress.XtraTab.XtraTabPage();
            this.gridMultipleLoanReceipts = new DevExpress.XtraGrid.GridControl();
            this.gvMultipleLoanReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbDeposits = new DevExpress.XtraTab.XtraTabPage();
            this.GCDeposits = new DevExpress.XtraGrid.GridControl();
            this.GVDeposits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpShareDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOthers = new DevExpress.XtraTab.XtraTabPage();
            this.GCAdditionalAccounts = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueVillage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMultipleLoanReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultipleLoanReceipts)).BeginInit();
            this.tbDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDeposits)).BeginInit();
            this.xtpOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).BeginInit();
            this.tbReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            this.xtpTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem1.Text = "&Draft";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbtnDraft.SuperTip = superToolTip1;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem2.Text = "&Refresh";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbtnRefresh.SuperTip = superToolTip2;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control  | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportDeposits),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDownloadImportDeposits),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Config";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnConfig.SuperTip = superToolTip3;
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
            // btnImport
            // 
            this.btnImport.Caption = "Import Loans";
            this.btnImport.Id = 26;
            this.btnImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnImport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Download Import Loans";
            this.barButtonItem1.Id = 28;
            this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // brImportDeposits
            // 
            this.brImportDeposits.Caption = "Import Deposits";
            this.brImportDeposits.Id = 29;
            this.brImportDeposits.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brImportDeposits.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportDeposits.Name = "brImportDeposits";
            this.brImportDeposits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DepositImport_ItemClick);
            // 
            // brDownloadImportDeposits
            // 
            this.brDownloadImportDeposits.Caption = "Download Import Deposits";
            this.brDownloadImportDeposits.Id = 30;
            this.brDownloadImportDeposits.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDownloadImportDeposits.ItemAppearance.Normal.Options.UseFont = true;
            this.brDownloadImportDeposits.Name = "brDownloadImportDeposits";
            this.brDownloadImportDeposits.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.brDownloadImportDeposits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownLoadFormat_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Add Print Format";
            this.barButtonItem2.Id = 32;
            this.barButtonItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.barButtonItem2.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 11;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            toolTipTitleItem4.Text = "Print Previe&w";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.tbtnPrintPreview.SuperTip = superToolTip4;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 12;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Details),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnShowPendingScrolls),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brOthers)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem5.Text = "&Help\r\n";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnHelp.SuperTip = superToolTip5;
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 15;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Details
            // 
            this.Details.Caption = "Details";
            this.Details.Id = 22;
            this.Details.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Details.ItemAppearance.Normal.Options.UseFont = true;
            this.Details.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.Details.Name = "Details";
            this.Details.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Details_ItemClick);
            // 
            // bbtnShowPendingScrolls
            // 
            this.bbtnShowPendingScrolls.Caption = "Show Pending Scrolls";
            this.bbtnShowPendingScrolls.Id = 23;
            this.bbtnShowPendingScrolls.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.bbtnShowPendingScrolls.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnShowPendingScrolls.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.bbtnShowPendingScrolls.Name = "bbtnShowPendingScrolls";
            this.bbtnShowPendingScrolls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShowPendingScrolls_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 25;
            this.btnAccountDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // brOthers
            // 
            this.brOthers.Caption = "Others";
            this.brOthers.Id = 31;
            this.brOthers.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brOthers.ItemAppearance.Normal.Options.UseFont = true;
            this.brOthers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4));
            this.brOthers.Name = "brOthers";
            this.brOthers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brOthers_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem6.Text = "C&lear";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnClear.SuperTip = superToolTip6;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem7.Text = "&Report";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnReport.SuperTip = superToolTip7;
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem8.Text = "&Delete";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.btnDelete.SuperTip = superToolTip8;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "ShowScrollDetails";
            this.ShowScrollDetails.Id = 24;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            toolTipTitleItem9.Text = "Show Scroll Details";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.ShowScrollDetails.SuperTip = superToolTip9;
            this.ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowScrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrollDetails_ItemClick);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(804, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 638);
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
            this.Details,
            this.bbtnShowPendingScrolls,
            this.ShowScrollDetails,
            this.btnAccountDetails,
            this.btnImport,
            this.btnSMS,
            this.barButtonItem1,
            this.brImportDeposits,
            this.brDownloadImportDeposits,
            this.brOthers,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 33;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(1203, 143);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrollDetails, true)});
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
            toolTipTitleItem10.Text = "&Edit";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btnEdit.SuperTip = superToolTip10;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            toolTipTitleItem11.Text = "&Save";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnSave.SuperTip = superToolTip11;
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
            toolTipTitleItem12.Text = "&Print";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnPrint.SuperTip = superToolTip12;
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 27;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem13.Text = "S&MS";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.btnSMS.SuperTip = superToolTip13;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem14.Text = "&Mail";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.tbtnMail.SuperTip = superToolTip14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(854, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 638);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(854, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 638);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem15.Text = "S&MS";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.tbtnSMS.SuperTip = superToolTip15;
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
            this.brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space));
            this.brOtherInfo.Name = "brOtherInfo";
            // 
            // brSegments
            // 
            this.brSegments.Caption = "Segments";
            this.brSegments.Id = 19;
            this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
            this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space));
            this.brSegments.Name = "brSegments";
            // 
            // brComments
            // 
            this.brComments.Caption = "Comments";
            this.brComments.Id = 20;
            this.brComments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brComments.ItemAppearance.Normal.Options.UseFont = true;
            this.brComments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space));
            this.brComments.Name = "brComments";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new System.Drawing.Point(11, 5);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(90, 6);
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
            this.txtVNumber.TabIndex = 7;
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
            this.txtVSeries.Size = new System.Drawing.Size(116, 26);
            this.txtVSeries.TabIndex = 6;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(177, 2);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 26);
            this.LUEVSeries.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(388, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 29);
            this.panel3.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 29);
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
            this.lblCaption.Size = new System.Drawing.Size(149, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Multiple  Receipts";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(804, 638);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.chkFillData);
            this.xtraScrollableControl1.Controls.Add(this.lblFillData);
            this.xtraScrollableControl1.Controls.Add(this.lueVillage);
            this.xtraScrollableControl1.Controls.Add(this.lblVillage);
            this.xtraScrollableControl1.Controls.Add(this.lueDirector);
            this.xtraScrollableControl1.Controls.Add(this.lblDirector);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(796, 139);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // chkFillData
            // 
            this.chkFillData.AutoSize = true;
            this.chkFillData.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.chkFillData.Location = new System.Drawing.Point(430, 32);
            this.chkFillData.Name = "chkFillData";
            this.chkFillData.Size = new System.Drawing.Size(137, 24);
            this.chkFillData.TabIndex = 4;
            this.chkFillData.Text = "Fill Account Nos";
            this.chkFillData.UseVisualStyleBackColor = true;
            this.chkFillData.CheckedChanged += new System.EventHandler(this.chkFillData_CheckedChanged);
            // 
            // lblFillData
            // 
            this.lblFillData.AccessibleDescription = "1";
            this.lblFillData.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFillData.Appearance.Options.UseFont = true;
            this.lblFillData.Location = new System.Drawing.Point(339, 38);
            this.lblFillData.Name = "lblFillData";
            this.lblFillData.Size = new System.Drawing.Size(0, 20);
            this.lblFillData.TabIndex = 48;
            this.lblFillData.Tag = "FillData";
            // 
            // lueVillage
            // 
            this.lueVillage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueVillage.Location = new System.Drawing.Point(116, 60);
            this.lueVillage.Name = "lueVillage";
            this.lueVillage.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueVillage.Properties.Appearance.Options.UseFont = true;
            this.lueVillage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVillage.Properties.NullText = "Select";
            this.lueVillage.Size = new System.Drawing.Size(108, 26);
            this.lueVillage.TabIndex = 2;
            this.lueVillage.Tag = "110010";
            this.lueVillage.EditValueChanged += new System.EventHandler(this.lueVillage_EditValueChanged);
            this.lueVillage.Leave += new System.EventHandler(this.lueVillage_Leave);
            // 
            // lblVillage
            // 
            this.lblVillage.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVillage.Appearance.Options.UseFont = true;
            this.lblVillage.Location = new System.Drawing.Point(68, 61);
            this.lblVillage.Name = "lblVillage";
            this.lblVillage.Size = new System.Drawing.Size(45, 20);
            this.lblVillage.TabIndex = 46;
            this.lblVillage.Tag = "Village";
            this.lblVillage.Text = "Village";
            // 
            // lueDirector
            // 
            this.lueDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirector.Location = new System.Drawing.Point(429, 0);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDirector.Properties.Appearance.Options.UseFont = true;
            this.lueDirector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirector.Properties.NullText = "Select";
            this.lueDirector.Size = new System.Drawing.Size(114, 26);
            this.lueDirector.TabIndex = 3;
            this.lueDirector.Tag = "140003";
            // 
            // lblDirector
            // 
            this.lblDirector.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirector.Appearance.Options.UseFont = true;
            this.lblDirector.Location = new System.Drawing.Point(350, 6);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(55, 20);
            this.lblDirector.TabIndex = 24;
            this.lblDirector.Tag = "Director";
            this.lblDirector.Text = "Director";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 3);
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
            this.lblBranch.Location = new System.Drawing.Point(12, 31);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(116, 29);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(184, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(116, 0);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(184, 26);
            this.dateEdit.TabIndex = 0;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(325, 58);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(429, 57);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(134, 24);
            this.txtRemarks.TabIndex = 5;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 186);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(796, 448);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbDetails,
            this.tbDeposits,
            this.tpShareDetails,
            this.xtpOthers,
            this.tbReceipts,
            this.xtpTransfers});
            // 
            // tbDetails
            // 
            this.tbDetails.AccessibleDescription = "1";
            this.tbDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbDetails.Appearance.Header.Options.UseFont = true;
            this.tbDetails.Controls.Add(this.gridMultipleLoanReceipts);
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.Size = new System.Drawing.Size(790, 413);
            this.tbDetails.Tag = "Multiple Loan Receipts";
            this.tbDetails.Text = "Loans";
            // 
            // gridMultipleLoanReceipts
            // 
            this.gridMultipleLoanReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMultipleLoanReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridMultipleLoanReceipts.MainView = this.gvMultipleLoanReceipts;
            this.gridMultipleLoanReceipts.MenuManager = this.barManager1;
            this.gridMultipleLoanReceipts.Name = "gridMultipleLoanReceipts";
            this.gridMultipleLoanReceipts.Size = new System.Drawing.Size(790, 413);
            this.gridMultipleLoanReceipts.TabIndex = 1;
            this.gridMultipleLoanReceipts.Tag = "Multiple Loan Receipts";
            this.gridMultipleLoanReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMultipleLoanReceipts});
            // 
            // gvMultipleLoanReceipts
            // 
            this.gvMultipleLoanReceipts.GridControl = this.gridMultipleLoanReceipts;
            this.gvMultipleLoanReceipts.Name = "gvMultipleLoanReceipts";
            this.gvMultipleLoanReceipts.OptionsView.ShowGroupPanel = false;
            this.gvMultipleLoanReceipts.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvMultipleLoanReceipts_CustomRowCellEditForEditing);
            this.gvMultipleLoanReceipts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvMultipleLoanReceipts_CellValueChanged);
            // 
            // tbDeposits
            // 
            this.tbDeposits.Controls.Add(this.GCDeposits);
            this.tbDeposits.Name = "tbDeposits";
            this.tbDeposits.Size = new System.Drawing.Size(790, 413);
            this.tbDeposits.Tag = "Deposits";
            this.tbDeposits.Text = "Deposits";
            // 
            // GCDeposits
            // 
            this.GCDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCDeposits.Location = new System.Drawing.Point(0, 0);
            this.GCDeposits.MainView = this.GVDeposits;
            this.GCDeposits.MenuManager = this.barManager1;
            this.GCDeposits.Name = "GCDeposits";
            this.GCDeposits.Size = new System.Drawing.Size(790, 413);
            this.GCDeposits.TabIndex = 0;
            this.GCDeposits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVDeposits});
            // 
            // GVDeposits
            // 
            this.GVDeposits.GridControl = this.GCDeposits;
            this.GVDeposits.Name = "GVDeposits";
            this.GVDeposits.OptionsView.ShowGroupPanel = false;
            // 
            // tpShareDetails
            // 
            this.tpShareDetails.Name = "tpShareDetails";
            this.tpShareDetails.Size = new System.Drawing.Size(790, 413);
            this.tpShareDetails.Tag = "Others ";
            this.tpShareDetails.Text = "Others";
            // 
            // xtpOthers
            // 
            this.xtpOthers.Controls.Add(this.GCAdditionalAccounts);
            this.xtpOthers.Name = "xtpOthers";
            this.xtpOthers.Size = new System.Drawing.Size(790, 413);
            this.xtpOthers.Tag = "Others";
            this.xtpOthers.Text = "Others";
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.MenuManager = this.barManager1;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(790, 413);
            this.GCAdditionalAccounts.TabIndex = 2;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            // 
            // tbReceipts
            // 
            this.tbReceipts.Controls.Add(this.gridReceipts);
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new System.Drawing.Size(790, 413);
            this.tbReceipts.Tag = "Receipts";
            this.tbReceipts.Text = "Receipts";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.MenuManager = this.barManager1;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(790, 413);
            this.gridReceipts.TabIndex = 1;
            this.gridReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.gridReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.FocusLeaveOnTab = true;
            this.gViewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.OptionsFilter.AllowFilterEditor = false;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            this.gViewReceipts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(790, 413);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(790, 413);
            this.gcTransfers.TabIndex = 6;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvTransfers.OptionsCustomization.AllowRowSizing = true;
            this.gvTransfers.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gvTransfers.OptionsView.ColumnAutoWidth = false;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            // 
            // FrmMultipleLoansReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 638);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmMultipleLoansReceipt";
            this.ShowIcon = false;
            this.Text = "Multiple  Receipt";
            this.Load += new System.EventHandler(this.FrmMultipleLoansReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueVillage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMultipleLoanReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMultipleLoanReceipts)).EndInit();
            this.tbDeposits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDeposits)).EndInit();
            this.xtpOthers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).EndInit();
            this.tbReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).EndInit();
            this.xtpTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
