namespace BRAROLIO
{
    partial class FrmNotices
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotices));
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
            this.brImportReceipts = new DevExpress.XtraBars.BarButtonItem();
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
            this.tpNotices = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtAgeDays = new DevExpress.XtraEditors.TextEdit();
            this.lblAgeDays = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoanTypes = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.LueNotices = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNotices = new DevExpress.XtraEditors.LabelControl();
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
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueNotices.Properties)).BeginInit();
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
            this.brImportReceipts,
            this.brm1SMS});
            this.barManager1.MaxItemId = 20;

            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(922, 182);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnMail, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnDraft, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.Preview, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brm1SMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");

            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);

            resources.ApplyResources(this.tbtnSave, "tbtnSave");
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);

            resources.ApplyResources(this.tbtnPrint, "tbtnPrint");
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnPrintItems_ItemClick);

            resources.ApplyResources(this.tbtnMail, "tbtnMail");
            this.tbtnMail.Id = 3;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.tbtnMail.Name = "tbtnMail";

            resources.ApplyResources(this.tbtnDraft, "tbtnDraft");
            this.tbtnDraft.Id = 4;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDraft.Name = "tbtnDraft";

            resources.ApplyResources(this.tbtnRefresh, "tbtnRefresh");
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.R))));
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);

            resources.ApplyResources(this.tbtnConfig, "tbtnConfig");
            this.tbtnConfig.Id = 6;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixAllSizeColumns)});
            this.tbtnConfig.Name = "tbtnConfig";

            resources.ApplyResources(this.ConfigSettings, "ConfigSettings");
            this.ConfigSettings.Id = 13;
            this.ConfigSettings.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("ConfigSettings.ItemAppearance.Normal.Font")));
            this.ConfigSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ConfigSettings.Name = "ConfigSettings";
            this.ConfigSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigSettings_ItemClick);

            resources.ApplyResources(this.CreateOrModifyMsgs, "CreateOrModifyMsgs");
            this.CreateOrModifyMsgs.Id = 14;
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("CreateOrModifyMsgs.ItemAppearance.Normal.Font")));
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateOrModifyMsgs.Name = "CreateOrModifyMsgs";
            this.CreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateOrModifyMsgs_ItemClick);

            resources.ApplyResources(this.FixAllSizeColumns, "FixAllSizeColumns");
            this.FixAllSizeColumns.Id = 15;
            this.FixAllSizeColumns.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("FixAllSizeColumns.ItemAppearance.Normal.Font")));
            this.FixAllSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FixAllSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.FixAllSizeColumns.Name = "FixAllSizeColumns";
            this.FixAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixAllSizeColumns_ItemClick);

            resources.ApplyResources(this.Preview, "Preview");
            this.Preview.Id = 7;
            this.Preview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.Preview.Name = "Preview";

            resources.ApplyResources(this.tbtnHelp, "tbtnHelp");
            this.tbtnHelp.Id = 8;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportReceipts)});
            this.tbtnHelp.Name = "tbtnHelp";

            resources.ApplyResources(this.GeneralInfo, "GeneralInfo");
            this.GeneralInfo.Id = 16;
            this.GeneralInfo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("GeneralInfo.ItemAppearance.Normal.Font")));
            this.GeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.GeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1));
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);

            resources.ApplyResources(this.VoucherNo, "VoucherNo");
            this.VoucherNo.Id = 17;
            this.VoucherNo.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("VoucherNo.ItemAppearance.Normal.Font")));
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);

            resources.ApplyResources(this.brImportReceipts, "brImportReceipts");
            this.brImportReceipts.Id = 18;
            this.brImportReceipts.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("brImportReceipts.ItemAppearance.Normal.Font")));
            this.brImportReceipts.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportReceipts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.brImportReceipts.Name = "brImportReceipts";
            this.brImportReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.JournalEntries_ItemClick);

            resources.ApplyResources(this.tbtnClear, "tbtnClear");
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brClear_ItemClick);

            resources.ApplyResources(this.tbtnReport, "tbtnReport");
            this.tbtnReport.Id = 10;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);

            resources.ApplyResources(this.tbtnDelete, "tbtnDelete");
            this.tbtnDelete.Id = 11;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);

            resources.ApplyResources(this.brm1SMS, "brm1SMS");
            this.brm1SMS.Id = 19;
            this.brm1SMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brm1SMS.Name = "brm1SMS";
            this.brm1SMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brmSMSItems_ItemClick);

            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;

            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;

            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;

            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;

            resources.ApplyResources(this.brmSMS, "brmSMS");
            this.brmSMS.Id = 12;
            this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.M))));
            this.brmSMS.Name = "brmSMS";

            this.xtraTabControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.Appearance.Font")));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = ((System.Drawing.Font)(resources.GetObject("xtraTabControl1.AppearancePage.Header.Font")));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpNotices;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNotices});
            this.xtraTabControl1.Tag = "Journal";

            resources.ApplyResources(this.tpNotices, "tpNotices");
            this.tpNotices.Appearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("tpNotices.Appearance.Header.Font")));
            this.tpNotices.Appearance.Header.Options.UseFont = true;
            this.tpNotices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tpNotices.Name = "tpNotices";
            this.tpNotices.Tag = "Notices";

            this.panel2.Controls.Add(this.txtAgeDays);
            this.panel2.Controls.Add(this.lblAgeDays);
            this.panel2.Controls.Add(this.lueLoanType);
            this.panel2.Controls.Add(this.lblLoanTypes);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.LueNotices);
            this.panel2.Controls.Add(this.lblNotices);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.LUEBranch);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";

            resources.ApplyResources(this.txtAgeDays, "txtAgeDays");
            this.txtAgeDays.Name = "txtAgeDays";
            this.txtAgeDays.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtAgeDays.Properties.Appearance.Font")));
            this.txtAgeDays.Properties.Appearance.Options.UseFont = true;
            this.txtAgeDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);

            this.lblAgeDays.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAgeDays.Appearance.Font")));
            this.lblAgeDays.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblAgeDays, "lblAgeDays");
            this.lblAgeDays.Name = "lblAgeDays";
            this.lblAgeDays.Tag = "Age Days";

            this.lueLoanType.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lueLoanType, "lueLoanType");
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lueLoanType.Properties.Appearance.Font")));
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueLoanType.Properties.Buttons"))))});
            this.lueLoanType.Properties.NullText = resources.GetString("lueLoanType.Properties.NullText");
            this.lueLoanType.Tag = "110003";
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            this.lueLoanType.Leave += new System.EventHandler(this.lueAccountType_Leave);

            this.lblLoanTypes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLoanTypes.Appearance.Font")));
            this.lblLoanTypes.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLoanTypes, "lblLoanTypes");
            this.lblLoanTypes.Name = "lblLoanTypes";
            this.lblLoanTypes.Tag = "Loan Type*";

            resources.ApplyResources(this.memoRemarks, "memoRemarks");
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoRemarks.Properties.Appearance.Font")));
            this.memoRemarks.Properties.Appearance.Options.UseFont = true;
            this.memoRemarks.Properties.MaxLength = 100;

            this.lblRemarks.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblRemarks.Appearance.Font")));
            this.lblRemarks.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblRemarks, "lblRemarks");
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Tag = "Remarks";

            this.LueNotices.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.LueNotices, "LueNotices");
            this.LueNotices.Name = "LueNotices";
            this.LueNotices.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LueNotices.Properties.Appearance.Font")));
            this.LueNotices.Properties.Appearance.Options.UseFont = true;
            this.LueNotices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LueNotices.Properties.Buttons"))))});
            this.LueNotices.Properties.NullText = resources.GetString("LueNotices.Properties.NullText");
            this.LueNotices.Tag = "140020";
            this.LueNotices.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEExecutive_KeyDown);

            this.lblNotices.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNotices.Appearance.Font")));
            this.lblNotices.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblNotices, "lblNotices");
            this.lblNotices.Name = "lblNotices";
            this.lblNotices.Tag = "Notices*";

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

            this.lblBranch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBranch.Appearance.Font")));
            this.lblBranch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblBranch, "lblBranch");
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Tag = "Branch*";

            this.lblDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDate.Appearance.Font")));
            this.lblDate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            this.lblDate.Tag = "Date*";

            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";

            this.panel3.Controls.Add(this.lblDisplayVNO);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVSeries);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";

            this.lblDisplayVNO.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDisplayVNO.Appearance.Font")));
            this.lblDisplayVNO.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblDisplayVNO, "lblDisplayVNO");
            this.lblDisplayVNO.Name = "lblDisplayVNO";

            resources.ApplyResources(this.pedForward, "pedForward");
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pedForward.Properties.Appearance.BackColor")));
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);

            resources.ApplyResources(this.pedBackward, "pedBackward");
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pedBackward.Properties.Appearance.BackColor")));
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);

            this.lblMVno.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMVno.Appearance.Font")));
            this.lblMVno.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblMVno.Appearance.ForeColor")));
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblMVno, "lblMVno");
            this.lblMVno.Name = "lblMVno";

            resources.ApplyResources(this.txtVSeries, "txtVSeries");
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("txtVSeries.Properties.Appearance.BackColor")));
            this.txtVSeries.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtVSeries.Properties.Appearance.Font")));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;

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

            resources.ApplyResources(this.LUEVSeries, "LUEVSeries");
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("LUEVSeries.Properties.Appearance.Font")));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LUEVSeries.Properties.Buttons"))))});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.lblVN.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVN.Appearance.Font")));
            this.lblVN.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblVN, "lblVN");
            this.lblVN.Name = "lblVN";

            this.lblCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCaption.Appearance.Font")));
            this.lblCaption.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCaption.Appearance.ForeColor")));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";

            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmNotices";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FrmAssignAccountsToExecutive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LueNotices.Properties)).EndInit();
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

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit LueNotices;
        private DevExpress.XtraEditors.LabelControl lblNotices;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpNotices;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem Preview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem ConfigSettings;
        private DevExpress.XtraBars.BarButtonItem CreateOrModifyMsgs;
        private DevExpress.XtraBars.BarButtonItem FixAllSizeColumns;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem brImportReceipts;
        private DevExpress.XtraBars.BarSubItem brm1SMS;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblLoanTypes;
        private DevExpress.XtraEditors.TextEdit txtAgeDays;
        private DevExpress.XtraEditors.LabelControl lblAgeDays;
    }
}
