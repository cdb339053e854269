namespace BRAROLIO
{
    partial class FrmCreateSubLedgerAccount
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

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateSubLedgerAccount));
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
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Transfer = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShowPendingScrolls = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneratedScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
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
            this.PnlAccountNumber = new DevExpress.XtraEditors.PanelControl();
            this.txtAccountnoEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountNoSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNoEdit = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerNo = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomerName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlAccountNumber)).BeginInit();
            this.PnlAccountNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountnoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNoSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem1.Text = "&Config";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbtnConfig.SuperTip = superToolTip1;
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 8;
            this.brConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brCongifSettings_ItemClick);
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 9;
            this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brSMS.Name = "brSMS";
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size All Columns";
            this.brFixSizeColumns.Id = 10;
            this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 27;
            this.btnImport.Name = "btnImport";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Download Import";
            this.barButtonItem1.Id = 28;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 30;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 31;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 11;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            toolTipTitleItem2.Text = "Print Previe&w";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbtnPrintPreview.SuperTip = superToolTip2;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 12;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Help\r\n";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnHelp.SuperTip = superToolTip3;
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 15;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Transfer
            // 
            this.Transfer.Caption = "Transfer";
            this.Transfer.Id = 22;
            this.Transfer.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3));
            this.Transfer.Name = "Transfer";
            // 
            // bbtnShowPendingScrolls
            // 
            this.bbtnShowPendingScrolls.Caption = "Show Pending Scrolls";
            this.bbtnShowPendingScrolls.Id = 23;
            this.bbtnShowPendingScrolls.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.bbtnShowPendingScrolls.Name = "bbtnShowPendingScrolls";
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 25;
            this.btnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountDetails.Name = "btnAccountDetails";
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem4.Text = "&Report";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.tbtnReport.SuperTip = superToolTip4;
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem5.Text = "&Delete";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.btnDelete.SuperTip = superToolTip5;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "ShowScrollDetails";
            this.ShowScrollDetails.Id = 24;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            toolTipTitleItem6.Text = "Show Scroll Details";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.ShowScrollDetails.SuperTip = superToolTip6;
            this.ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // brGeneratedScrollDetails
            // 
            this.brGeneratedScrollDetails.Caption = "Scroll Generated Details";
            this.brGeneratedScrollDetails.Id = 29;
            this.brGeneratedScrollDetails.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brGeneratedScrollDetails.ImageOptions.Image")));
            this.brGeneratedScrollDetails.Name = "brGeneratedScrollDetails";
            this.brGeneratedScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(677, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 589);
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
            this.bbtnShowPendingScrolls,
            this.ShowScrollDetails,
            this.btnAccountDetails,
            this.btnSMS,
            this.btnImport,
            this.barButtonItem1,
            this.brGeneratedScrollDetails,
            this.brAddPrintFormat,
            this.brDeletePrintFormat});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 32;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1149, 169);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneratedScrollDetails, true)});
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
            toolTipTitleItem7.Text = "&Edit";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.btnEdit.SuperTip = superToolTip7;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            toolTipTitleItem8.Text = "&Save";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnSave.SuperTip = superToolTip8;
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
            toolTipTitleItem9.Text = "&Print";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbtnPrint.SuperTip = superToolTip9;
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 26;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "S&MS";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btnSMS.SuperTip = superToolTip10;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem11.Text = "&Mail";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnMail.SuperTip = superToolTip11;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem12.Text = "&Draft";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnDraft.SuperTip = superToolTip12;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem13.Text = "&Refresh";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.tbtnRefresh.SuperTip = superToolTip13;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem14.Text = "C&lear";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.tbtnClear.SuperTip = superToolTip14;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(727, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 589);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(727, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 589);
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
            this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brBills.Name = "brBills";
            // 
            // brOtherInfo
            // 
            this.brOtherInfo.Caption = "Other Info";
            this.brOtherInfo.Id = 18;
            this.brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D4));
            this.brOtherInfo.Name = "brOtherInfo";
            // 
            // brSegments
            // 
            this.brSegments.Caption = "Segments";
            this.brSegments.Id = 19;
            this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
            this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D5));
            this.brSegments.Name = "brSegments";
            // 
            // brComments
            // 
            this.brComments.Caption = "Comments";
            this.brComments.Id = 20;
            this.brComments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brComments.ItemAppearance.Normal.Options.UseFont = true;
            this.brComments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D6));
            this.brComments.Name = "brComments";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 2;
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(176, 2);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
            this.txtVSeries.TabIndex = 1;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(177, 2);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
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
            this.panel3.Location = new System.Drawing.Point(261, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 29);
            this.panel3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(669, 29);
            this.panel1.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(226, 26);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Create Sub Ledger Account";
            this.lblCaption.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(677, 589);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.PnlAccountNumber);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNoEdit);
            this.xtraScrollableControl1.Controls.Add(this.txtAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomerName);
            this.xtraScrollableControl1.Controls.Add(this.lblAccount);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomerNo);
            this.xtraScrollableControl1.Controls.Add(this.lueCustomerName);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueAccount);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(669, 545);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // PnlAccountNumber
            // 
            this.PnlAccountNumber.Controls.Add(this.txtAccountnoEdit);
            this.PnlAccountNumber.Controls.Add(this.txtAccountNoSeries);
            this.PnlAccountNumber.Location = new System.Drawing.Point(131, 90);
            this.PnlAccountNumber.Name = "PnlAccountNumber";
            this.PnlAccountNumber.Size = new System.Drawing.Size(274, 28);
            this.PnlAccountNumber.TabIndex = 3;
            // 
            // txtAccountnoEdit
            // 
            this.txtAccountnoEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAccountnoEdit.Location = new System.Drawing.Point(136, 2);
            this.txtAccountnoEdit.MenuManager = this.barManager1;
            this.txtAccountnoEdit.Name = "txtAccountnoEdit";
            this.txtAccountnoEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountnoEdit.Properties.Appearance.Options.UseFont = true;
            this.txtAccountnoEdit.Size = new System.Drawing.Size(136, 24);
            this.txtAccountnoEdit.TabIndex = 1;
            this.txtAccountnoEdit.EditValueChanged += new System.EventHandler(this.txtAccountnoEdit_EditValueChanged);
            this.txtAccountnoEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtAccountnoEdit.Leave += new System.EventHandler(this.txtAccountnoEdit_Leave);
            // 
            // txtAccountNoSeries
            // 
            this.txtAccountNoSeries.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAccountNoSeries.Enabled = false;
            this.txtAccountNoSeries.Location = new System.Drawing.Point(2, 2);
            this.txtAccountNoSeries.MenuManager = this.barManager1;
            this.txtAccountNoSeries.Name = "txtAccountNoSeries";
            this.txtAccountNoSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountNoSeries.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNoSeries.Properties.ReadOnly = true;
            this.txtAccountNoSeries.Size = new System.Drawing.Size(128, 24);
            this.txtAccountNoSeries.TabIndex = 0;
            // 
            // lblAccountNoEdit
            // 
            this.lblAccountNoEdit.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountNoEdit.Appearance.Options.UseFont = true;
            this.lblAccountNoEdit.Location = new System.Drawing.Point(12, 94);
            this.lblAccountNoEdit.Name = "lblAccountNoEdit";
            this.lblAccountNoEdit.Size = new System.Drawing.Size(90, 20);
            this.lblAccountNoEdit.TabIndex = 24;
            this.lblAccountNoEdit.Tag = "Account No *";
            this.lblAccountNoEdit.Text = "Account No *";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Enabled = false;
            this.txtAccountNo.Location = new System.Drawing.Point(132, 123);
            this.txtAccountNo.MenuManager = this.barManager1;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNo.Properties.ReadOnly = true;
            this.txtAccountNo.Size = new System.Drawing.Size(274, 26);
            this.txtAccountNo.TabIndex = 4;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(31, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date";
            this.lblDate.Text = "Date";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.Appearance.Options.UseFont = true;
            this.lblCustomerName.Location = new System.Drawing.Point(13, 173);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(116, 20);
            this.lblCustomerName.TabIndex = 1;
            this.lblCustomerName.Tag = "Customer Name*";
            this.lblCustomerName.Text = "Customer Name*";
            // 
            // lblAccount
            // 
            this.lblAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccount.Appearance.Options.UseFont = true;
            this.lblAccount.Location = new System.Drawing.Point(12, 63);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(66, 20);
            this.lblAccount.TabIndex = 1;
            this.lblAccount.Tag = "Account *";
            this.lblAccount.Text = "Account *";
            // 
            // lblCustomerNo
            // 
            this.lblCustomerNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerNo.Appearance.Options.UseFont = true;
            this.lblCustomerNo.Location = new System.Drawing.Point(13, 148);
            this.lblCustomerNo.Name = "lblCustomerNo";
            this.lblCustomerNo.Size = new System.Drawing.Size(96, 20);
            this.lblCustomerNo.TabIndex = 5;
            this.lblCustomerNo.Tag = "Customer No*";
            this.lblCustomerNo.Text = "Customer No*";
            // 
            // lueCustomerName
            // 
            this.lueCustomerName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCustomerName.Location = new System.Drawing.Point(132, 173);
            this.lueCustomerName.Name = "lueCustomerName";
            this.lueCustomerName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCustomerName.Properties.Appearance.Options.UseFont = true;
            this.lueCustomerName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomerName.Properties.NullText = "Select";
            this.lueCustomerName.Properties.ReadOnly = true;
            this.lueCustomerName.Size = new System.Drawing.Size(274, 26);
            this.lueCustomerName.TabIndex = 6;
            this.lueCustomerName.Tag = "110001";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 36);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // lueAccount
            // 
            this.lueAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccount.Location = new System.Drawing.Point(131, 62);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAccount.Properties.Appearance.Options.UseFont = true;
            this.lueAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccount.Properties.NullText = "Select";
            this.lueAccount.Size = new System.Drawing.Size(274, 26);
            this.lueAccount.TabIndex = 2;
            this.lueAccount.Tag = "110001";
            this.lueAccount.EditValueChanged += new System.EventHandler(this.lueAccount_EditValueChanged);
            this.lueAccount.Leave += new System.EventHandler(this.lueAccount_Leave);
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(131, 34);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(274, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.Leave += new System.EventHandler(this.lueBranch_Leave);
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(131, 6);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(274, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(13, 123);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(90, 20);
            this.lblAccountNo.TabIndex = 22;
            this.lblAccountNo.Tag = "Account No *";
            this.lblAccountNo.Text = "Account No *";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(13, 201);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(132, 202);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(271, 64);
            this.txtRemarks.TabIndex = 7;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // FrmCreateSubLedgerAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 589);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCreateSubLedgerAccount";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Sub Ledger Account";
            this.Load += new System.EventHandler(this.FrmCreateSubLedgerAccount_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.PnlAccountNumber)).EndInit();
            this.PnlAccountNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountnoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNoSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem Transfer;
        private DevExpress.XtraBars.BarButtonItem bbtnShowPendingScrolls;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarButtonItem brGeneratedScrollDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        public DevExpress.XtraEditors.TextEdit txtVNumber;
        public DevExpress.XtraEditors.TextEdit txtVSeries;
        public DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem brOtherInfo;
        private DevExpress.XtraBars.BarButtonItem brSegments;
        private DevExpress.XtraBars.BarButtonItem brComments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.LabelControl lblCustomerNo;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerName;
        private DevExpress.XtraEditors.LookUpEdit lueAccount;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.PanelControl PnlAccountNumber;
        private DevExpress.XtraEditors.TextEdit txtAccountnoEdit;
        private DevExpress.XtraEditors.TextEdit txtAccountNoSeries;
        private DevExpress.XtraEditors.LabelControl lblAccountNoEdit;
    }
}
