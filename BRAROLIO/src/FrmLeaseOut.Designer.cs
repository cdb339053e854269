namespace BRAROLIO
{
    public partial class FrmLeaseOut
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLeaseOut));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.ConfigSettings = new DevExpress.XtraBars.BarButtonItem();
            this.CreateOrModifyMsgs = new DevExpress.XtraBars.BarButtonItem();
            this.FixAllSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.Preview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.brAssetDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brAdvance = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.brm1SMS = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.brmSMS = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.XtpAssetDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpAdvance = new DevExpress.XtraTab.XtraTabPage();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.xtpReceipt = new DevExpress.XtraTab.XtraTabPage();
            this.txtReceivable = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivable = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAdvance = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalAdvance = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalGross = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalGross = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PnlMemberNo = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lueLeaseType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLeaseType = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.lueAssetCateory = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAssetCateory = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.LueRentType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRentType = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpAdvance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.xtpReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAdvance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGross.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMemberNo)).BeginInit();
            this.PnlMemberNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssetCateory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueRentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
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
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.Preview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.tbtnDelete,
            this.brmSMS,
            this.ConfigSettings,
            this.CreateOrModifyMsgs,
            this.FixAllSizeColumns,
            this.GeneralInfo,
            this.VoucherNo,
            this.brAssetDetails,
            this.brm1SMS,
            this.brAdvance});
            this.barManager1.MaxItemId = 21;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(922, 182);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnMail, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnDraft, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.Preview, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brm1SMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            resources.ApplyResources(this.tbtnSave, "tbtnSave");
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            resources.ApplyResources(this.tbtnPrint, "tbtnPrint");
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnPrintItems_ItemClick);
            // 
            // tbtnMail
            // 
            resources.ApplyResources(this.tbtnMail, "tbtnMail");
            this.tbtnMail.Id = 3;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            resources.ApplyResources(this.tbtnDraft, "tbtnDraft");
            this.tbtnDraft.Id = 4;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            resources.ApplyResources(this.tbtnRefresh, "tbtnRefresh");
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R));
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            resources.ApplyResources(this.tbtnConfig, "tbtnConfig");
            this.tbtnConfig.Id = 6;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixAllSizeColumns)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // ConfigSettings
            // 
            resources.ApplyResources(this.ConfigSettings, "ConfigSettings");
            this.ConfigSettings.Id = 13;
            this.ConfigSettings.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("ConfigSettings.ItemAppearance.Normal.Font")));
            this.ConfigSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ConfigSettings.Name = "ConfigSettings";
            this.ConfigSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigSettings_ItemClick);
            // 
            // CreateOrModifyMsgs
            // 
            resources.ApplyResources(this.CreateOrModifyMsgs, "CreateOrModifyMsgs");
            this.CreateOrModifyMsgs.Id = 14;
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("CreateOrModifyMsgs.ItemAppearance.Normal.Font")));
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateOrModifyMsgs.Name = "CreateOrModifyMsgs";
            this.CreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateOrModifyMsgs_ItemClick);
            // 
            // FixAllSizeColumns
            // 
            resources.ApplyResources(this.FixAllSizeColumns, "FixAllSizeColumns");
            this.FixAllSizeColumns.Id = 15;
            this.FixAllSizeColumns.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FixAllSizeColumns.ItemAppearance.Normal.Font")));
            this.FixAllSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FixAllSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.FixAllSizeColumns.Name = "FixAllSizeColumns";
            this.FixAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixAllSizeColumns_ItemClick);
            // 
            // Preview
            // 
            resources.ApplyResources(this.Preview, "Preview");
            this.Preview.Id = 7;
            this.Preview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.Preview.Name = "Preview";
            // 
            // tbtnHelp
            // 
            resources.ApplyResources(this.tbtnHelp, "tbtnHelp");
            this.tbtnHelp.Id = 8;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAssetDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAdvance)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // GeneralInfo
            // 
            resources.ApplyResources(this.GeneralInfo, "GeneralInfo");
            this.GeneralInfo.Id = 16;
            this.GeneralInfo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("GeneralInfo.ItemAppearance.Normal.Font")));
            this.GeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.GeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            resources.ApplyResources(this.VoucherNo, "VoucherNo");
            this.VoucherNo.Id = 17;
            this.VoucherNo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("VoucherNo.ItemAppearance.Normal.Font")));
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // brAssetDetails
            // 
            resources.ApplyResources(this.brAssetDetails, "brAssetDetails");
            this.brAssetDetails.Id = 18;
            this.brAssetDetails.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("brAssetDetails.ItemAppearance.Normal.Font")));
            this.brAssetDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.brAssetDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.brAssetDetails.Name = "brAssetDetails";
            this.brAssetDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.JournalEntries_ItemClick);
            // 
            // brAdvance
            // 
            resources.ApplyResources(this.brAdvance, "brAdvance");
            this.brAdvance.Id = 20;
            this.brAdvance.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("brAdvance.ItemAppearance.Normal.Font")));
            this.brAdvance.ItemAppearance.Normal.Options.UseFont = true;
            this.brAdvance.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.brAdvance.Name = "brAdvance";
            this.brAdvance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAdvance_ItemClick);
            // 
            // tbtnClear
            // 
            resources.ApplyResources(this.tbtnClear, "tbtnClear");
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brClear_ItemClick);
            // 
            // tbtnReport
            // 
            resources.ApplyResources(this.tbtnReport, "tbtnReport");
            this.tbtnReport.Id = 10;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            resources.ApplyResources(this.tbtnDelete, "tbtnDelete");
            this.tbtnDelete.Id = 11;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.Control));
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // brm1SMS
            // 
            resources.ApplyResources(this.brm1SMS, "brm1SMS");
            this.brm1SMS.Id = 19;
            this.brm1SMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brm1SMS.Name = "brm1SMS";
            this.brm1SMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brmSMSItems_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // brmSMS
            // 
            resources.ApplyResources(this.brmSMS, "brmSMS");
            this.brmSMS.Id = 12;
            this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.M));
            this.brmSMS.Name = "brmSMS";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.Appearance.Font")));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.XtpAssetDetails;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtpAssetDetails,
            this.xtpAdvance,
            this.xtpReceipt});
            this.xtraTabControl1.Tag = "Journal";
            // 
            // XtpAssetDetails
            // 
            resources.ApplyResources(this.XtpAssetDetails, "XtpAssetDetails");
            this.XtpAssetDetails.Appearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("XtpAssetDetails.Appearance.Header.Font")));
            this.XtpAssetDetails.Appearance.Header.Options.UseFont = true;
            this.XtpAssetDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.XtpAssetDetails.Name = "XtpAssetDetails";
            this.XtpAssetDetails.Tag = "Asset Details";
            // 
            // xtpAdvance
            // 
            this.xtpAdvance.Controls.Add(this.txtAmount);
            this.xtpAdvance.Controls.Add(this.lblAmount);
            this.xtpAdvance.Name = "xtpAdvance";
            resources.ApplyResources(this.xtpAdvance, "xtpAdvance");
            this.xtpAdvance.Tag = "Advance";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAmount.Properties.Appearance.Font")));
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.MaxLength = 7;
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAmount.Appearance.Font")));
            this.lblAmount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Tag = "Amount ";
            // 
            // xtpReceipt
            // 
            this.xtpReceipt.Controls.Add(this.txtReceivable);
            this.xtpReceipt.Controls.Add(this.lblReceivable);
            this.xtpReceipt.Controls.Add(this.txtDiscount);
            this.xtpReceipt.Controls.Add(this.lblDiscount);
            this.xtpReceipt.Controls.Add(this.txtBalance);
            this.xtpReceipt.Controls.Add(this.lblBalance);
            this.xtpReceipt.Controls.Add(this.txtTotalAdvance);
            this.xtpReceipt.Controls.Add(this.lblTotalAdvance);
            this.xtpReceipt.Controls.Add(this.txtTotalGross);
            this.xtpReceipt.Controls.Add(this.lblTotalGross);
            this.xtpReceipt.Name = "xtpReceipt";
            resources.ApplyResources(this.xtpReceipt, "xtpReceipt");
            this.xtpReceipt.Tag = "Receipt";
            // 
            // txtReceivable
            // 
            resources.ApplyResources(this.txtReceivable, "txtReceivable");
            this.txtReceivable.Name = "txtReceivable";
            this.txtReceivable.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtReceivable.Properties.Appearance.Font")));
            this.txtReceivable.Properties.Appearance.Options.UseFont = true;
            this.txtReceivable.Properties.MaxLength = 7;
            this.txtReceivable.Properties.ReadOnly = true;
            // 
            // lblReceivable
            // 
            this.lblReceivable.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblReceivable.Appearance.Font")));
            this.lblReceivable.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblReceivable, "lblReceivable");
            this.lblReceivable.Name = "lblReceivable";
            this.lblReceivable.Tag = "Receivable";
            // 
            // txtDiscount
            // 
            resources.ApplyResources(this.txtDiscount, "txtDiscount");
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDiscount.Properties.Appearance.Font")));
            this.txtDiscount.Properties.Appearance.Options.UseFont = true;
            this.txtDiscount.Properties.MaxLength = 7;
            this.txtDiscount.EditValueChanged += new System.EventHandler(this.txtDiscount_EditValueChanged);
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscount.Appearance.Font")));
            this.lblDiscount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Tag = "Discount";
            this.lblDiscount.Click += new System.EventHandler(this.lblDiscount_Click);
            // 
            // txtBalance
            // 
            resources.ApplyResources(this.txtBalance, "txtBalance");
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBalance.Properties.Appearance.Font")));
            this.txtBalance.Properties.Appearance.Options.UseFont = true;
            this.txtBalance.Properties.MaxLength = 7;
            this.txtBalance.Properties.ReadOnly = true;
            // 
            // lblBalance
            // 
            this.lblBalance.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBalance.Appearance.Font")));
            this.lblBalance.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblBalance, "lblBalance");
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Tag = "Balance";
            // 
            // txtTotalAdvance
            // 
            resources.ApplyResources(this.txtTotalAdvance, "txtTotalAdvance");
            this.txtTotalAdvance.Name = "txtTotalAdvance";
            this.txtTotalAdvance.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTotalAdvance.Properties.Appearance.Font")));
            this.txtTotalAdvance.Properties.Appearance.Options.UseFont = true;
            this.txtTotalAdvance.Properties.MaxLength = 7;
            this.txtTotalAdvance.Properties.ReadOnly = true;
            // 
            // lblTotalAdvance
            // 
            this.lblTotalAdvance.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalAdvance.Appearance.Font")));
            this.lblTotalAdvance.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTotalAdvance, "lblTotalAdvance");
            this.lblTotalAdvance.Name = "lblTotalAdvance";
            this.lblTotalAdvance.Tag = "Total Advance";
            // 
            // txtTotalGross
            // 
            resources.ApplyResources(this.txtTotalGross, "txtTotalGross");
            this.txtTotalGross.Name = "txtTotalGross";
            this.txtTotalGross.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTotalGross.Properties.Appearance.Font")));
            this.txtTotalGross.Properties.Appearance.Options.UseFont = true;
            this.txtTotalGross.Properties.MaxLength = 7;
            this.txtTotalGross.Properties.ReadOnly = true;
            // 
            // lblTotalGross
            // 
            this.lblTotalGross.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTotalGross.Appearance.Font")));
            this.lblTotalGross.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTotalGross, "lblTotalGross");
            this.lblTotalGross.Name = "lblTotalGross";
            this.lblTotalGross.Tag = "Total Gross";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PnlMemberNo);
            this.panel2.Controls.Add(this.txtTenure);
            this.panel2.Controls.Add(this.lueLeaseType);
            this.panel2.Controls.Add(this.lblLeaseType);
            this.panel2.Controls.Add(this.lblCustomer);
            this.panel2.Controls.Add(this.lblTenure);
            this.panel2.Controls.Add(this.lueAssetCateory);
            this.panel2.Controls.Add(this.lblAssetCateory);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.LueRentType);
            this.panel2.Controls.Add(this.lblRentType);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.LUEBranch);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // PnlMemberNo
            // 
            this.PnlMemberNo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("PnlMemberNo.Appearance.Font")));
            this.PnlMemberNo.Appearance.Options.UseFont = true;
            this.PnlMemberNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlMemberNo.Controls.Add(this.simpleButton1);
            resources.ApplyResources(this.PnlMemberNo, "PnlMemberNo");
            this.PnlMemberNo.Name = "PnlMemberNo";
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // txtTenure
            // 
            resources.ApplyResources(this.txtTenure, "txtTenure");
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtTenure.Properties.Appearance.Font")));
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTenure.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTenure.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTenure.Properties.Mask.EditMask = resources.GetString("txtTenure.Properties.Mask.EditMask");
            this.txtTenure.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtTenure.Properties.Mask.ShowPlaceHolders")));
            this.txtTenure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lueLeaseType
            // 
            this.lueLeaseType.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lueLeaseType, "lueLeaseType");
            this.lueLeaseType.Name = "lueLeaseType";
            this.lueLeaseType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lueLeaseType.Properties.Appearance.Font")));
            this.lueLeaseType.Properties.Appearance.Options.UseFont = true;
            this.lueLeaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueLeaseType.Properties.Buttons"))))});
            this.lueLeaseType.Properties.NullText = resources.GetString("lueLeaseType.Properties.NullText");
            this.lueLeaseType.Tag = "110003";
            this.lueLeaseType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            this.lueLeaseType.Leave += new System.EventHandler(this.lueAccountType_Leave);
            // 
            // lblLeaseType
            // 
            this.lblLeaseType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLeaseType.Appearance.Font")));
            this.lblLeaseType.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLeaseType, "lblLeaseType");
            this.lblLeaseType.Name = "lblLeaseType";
            this.lblLeaseType.Tag = "Lease Type*";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCustomer.Appearance.Font")));
            this.lblCustomer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Tag = "Customer*";
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTenure.Appearance.Font")));
            this.lblTenure.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTenure, "lblTenure");
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Tag = "Tenure*";
            // 
            // lueAssetCateory
            // 
            this.lueAssetCateory.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lueAssetCateory, "lueAssetCateory");
            this.lueAssetCateory.Name = "lueAssetCateory";
            this.lueAssetCateory.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lueAssetCateory.Properties.Appearance.Font")));
            this.lueAssetCateory.Properties.Appearance.Options.UseFont = true;
            this.lueAssetCateory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueAssetCateory.Properties.Buttons"))))});
            this.lueAssetCateory.Properties.NullText = resources.GetString("lueAssetCateory.Properties.NullText");
            this.lueAssetCateory.Tag = "110003";
            this.lueAssetCateory.EditValueChanged += new System.EventHandler(this.lueToExecutive_EditValueChanged);
            this.lueAssetCateory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEExecutive_KeyDown);
            this.lueAssetCateory.Leave += new System.EventHandler(this.lueToExecutive_Leave);
            // 
            // lblAssetCateory
            // 
            resources.ApplyResources(this.lblAssetCateory, "lblAssetCateory");
            this.lblAssetCateory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAssetCateory.Appearance.Font")));
            this.lblAssetCateory.Appearance.Options.UseFont = true;
            this.lblAssetCateory.Name = "lblAssetCateory";
            this.lblAssetCateory.Tag = "Asset Cateory*";
            // 
            // memoRemarks
            // 
            resources.ApplyResources(this.memoRemarks, "memoRemarks");
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoRemarks.Properties.Appearance.Font")));
            this.memoRemarks.Properties.Appearance.Options.UseFont = true;
            this.memoRemarks.Properties.MaxLength = 100;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRemarks.Appearance.Font")));
            this.lblRemarks.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblRemarks, "lblRemarks");
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Tag = "Remarks";
            // 
            // LueRentType
            // 
            this.LueRentType.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LueRentType, "LueRentType");
            this.LueRentType.Name = "LueRentType";
            this.LueRentType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LueRentType.Properties.Appearance.Font")));
            this.LueRentType.Properties.Appearance.Options.UseFont = true;
            this.LueRentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LueRentType.Properties.Buttons"))))});
            this.LueRentType.Properties.NullText = resources.GetString("LueRentType.Properties.NullText");
            this.LueRentType.Tag = "110003";
            this.LueRentType.EditValueChanged += new System.EventHandler(this.LUFromExecutive_EditValueChanged);
            this.LueRentType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEExecutive_KeyDown);
            this.LueRentType.Leave += new System.EventHandler(this.LUFromExecutive_Leave);
            // 
            // lblRentType
            // 
            this.lblRentType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRentType.Appearance.Font")));
            this.lblRentType.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblRentType, "lblRentType");
            this.lblRentType.Name = "lblRentType";
            this.lblRentType.Tag = "Rent Type*";
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.dateEdit, "dateEdit");
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("dateEdit.Properties.Appearance.Font")));
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit.Properties.Buttons"))))});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // LUEBranch
            // 
            this.LUEBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LUEBranch, "LUEBranch");
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LUEBranch.Properties.Appearance.Font")));
            this.LUEBranch.Properties.Appearance.Options.UseFont = true;
            this.LUEBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LUEBranch.Properties.Buttons"))))});
            this.LUEBranch.Properties.NullText = resources.GetString("LUEBranch.Properties.NullText");
            this.LUEBranch.Tag = "110001";
            this.LUEBranch.EditValueChanged += new System.EventHandler(this.LUEBranch_EditValueChanged);
            this.LUEBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEBranch_KeyDown);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBranch.Appearance.Font")));
            this.lblBranch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblBranch, "lblBranch");
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Tag = "Branch*";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDate.Appearance.Font")));
            this.lblDate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            this.lblDate.Tag = "Date*";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblDisplayVNO);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDisplayVNO.Appearance.Font")));
            this.lblDisplayVNO.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDisplayVNO, "lblDisplayVNO");
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            // 
            // pedForward
            // 
            resources.ApplyResources(this.pedForward, "pedForward");
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pedForward.Properties.Appearance.BackColor")));
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            resources.ApplyResources(this.pedBackward, "pedBackward");
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pedBackward.Properties.Appearance.BackColor")));
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMVno.Appearance.Font")));
            this.lblMVno.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblMVno.Appearance.ForeColor")));
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblMVno, "lblMVno");
            this.lblMVno.Name = "lblMVno";
            // 
            // txtVSeries
            // 
            resources.ApplyResources(this.txtVSeries, "txtVSeries");
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtVSeries.Properties.Appearance.BackColor")));
            this.txtVSeries.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtVSeries.Properties.Appearance.Font")));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            // 
            // txtVNumber
            // 
            resources.ApplyResources(this.txtVNumber, "txtVNumber");
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtVNumber.Properties.Appearance.Font")));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVNumber.Properties.Mask.EditMask = resources.GetString("txtVNumber.Properties.Mask.EditMask");
            this.txtVNumber.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtVNumber.Properties.Mask.ShowPlaceHolders")));
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // LUEVSeries
            // 
            resources.ApplyResources(this.LUEVSeries, "LUEVSeries");
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LUEVSeries.Properties.Appearance.Font")));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LUEVSeries.Properties.Buttons"))))});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVN.Appearance.Font")));
            this.lblVN.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblVN, "lblVN");
            this.lblVN.Name = "lblVN";
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCaption.Appearance.Font")));
            this.lblCaption.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCaption.Appearance.ForeColor")));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // FrmLeaseOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLeaseOut";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FrmLeaseOut_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpAdvance.ResumeLayout(false);
            this.xtpAdvance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.xtpReceipt.ResumeLayout(false);
            this.xtpReceipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAdvance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGross.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMemberNo)).EndInit();
            this.PnlMemberNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssetCateory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueRentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
