namespace BRAROLIO
{
    public partial class FrmAdditionalShares : global::DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::DevExpress.Utils.SuperToolTip superToolTip1 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip2 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip3 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip4 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip5 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip6 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip7 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip8 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip9 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip10 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip11 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip12 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.SuperToolTip superToolTip13 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::BRAROLIO.FrmAdditionalShares));
            this.panel2 = new global::System.Windows.Forms.Panel();
            this.tcReceiptDetails = new global::DevExpress.XtraTab.XtraTabControl();
            this.tbReceipts = new global::DevExpress.XtraTab.XtraTabPage();
            this.gridReceipts = new global::DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new global::DevExpress.XtraBars.Bar();
            this.btnEdit = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new global::DevExpress.XtraBars.BarSubItem();
            this.btSMS = new global::DevExpress.XtraBars.BarSubItem();
            this.btnMail = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnDraft = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnConfig = new global::DevExpress.XtraBars.BarSubItem();
            this.ConfigureSettings = new global::DevExpress.XtraBars.BarButtonItem();
            this.CreateModifySMSMessages = new global::DevExpress.XtraBars.BarButtonItem();
            this.FixSizeAllcolumns = new global::DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new global::DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new global::DevExpress.XtraBars.BarSubItem();
            this.VoucherNo = new global::DevExpress.XtraBars.BarButtonItem();
            this.AdditionalShares = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnReport = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new global::DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new global::DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new global::DevExpress.XtraBars.BarButtonItem();
            this.btnSMS = new global::DevExpress.XtraBars.BarButtonItem();
            this.lueCustomerCode = new global::DevExpress.XtraEditors.LookUpEdit();
            this.lueMembershipNo = new global::BRAROLIO.CustomSearchLookUpEditEdit();
            this.tcPaymentDetails = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtpTransfers = new global::DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new global::DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new global::DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblTCategory = new global::DevExpress.XtraEditors.LabelControl();
            this.lblTName = new global::DevExpress.XtraEditors.LabelControl();
            this.pnlCC = new global::System.Windows.Forms.Panel();
            this.txtCustomerCode = new global::DevExpress.XtraEditors.TextEdit();
            this.lueType = new global::DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new global::DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new global::DevExpress.XtraEditors.LabelControl();
            this.txtTotal = new global::DevExpress.XtraEditors.TextEdit();
            this.txtEntranceFee = new global::DevExpress.XtraEditors.TextEdit();
            this.lblEntranceFee = new global::DevExpress.XtraEditors.LabelControl();
            this.lblAmount1 = new global::DevExpress.XtraEditors.LabelControl();
            this.lblAmount2 = new global::DevExpress.XtraEditors.LabelControl();
            this.txtAmount1 = new global::DevExpress.XtraEditors.TextEdit();
            this.lblDividentBalance = new global::DevExpress.XtraEditors.LabelControl();
            this.txtAmount2 = new global::DevExpress.XtraEditors.TextEdit();
            this.txtDividentBalance = new global::DevExpress.XtraEditors.TextEdit();
            this.Signature = new global::DevExpress.XtraEditors.PictureEdit();
            this.Customer = new global::DevExpress.XtraEditors.PictureEdit();
            this.txtValue = new global::DevExpress.XtraEditors.TextEdit();
            this.lblCustomerCode = new global::DevExpress.XtraEditors.LabelControl();
            this.dePurchaseDate = new global::DevExpress.XtraEditors.DateEdit();
            this.lblPurchaseDate = new global::DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new global::DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new global::DevExpress.XtraEditors.LabelControl();
            this.txtTotalShares = new global::DevExpress.XtraEditors.TextEdit();
            this.txtNoOfShares = new global::DevExpress.XtraEditors.TextEdit();
            this.lueCategory = new global::DevExpress.XtraEditors.LookUpEdit();
            this.txtCustomerName = new global::DevExpress.XtraEditors.TextEdit();
            this.lblMembershipNo = new global::DevExpress.XtraEditors.LabelControl();
            this.lblTotalShares = new global::DevExpress.XtraEditors.LabelControl();
            this.lblValue = new global::DevExpress.XtraEditors.LabelControl();
            this.lblNoOfShares = new global::DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new global::DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new global::DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new global::DevExpress.XtraEditors.LabelControl();
            this.deDate = new global::DevExpress.XtraEditors.DateEdit();
            this.lblDate = new global::DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new global::DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.pedForward = new global::DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new global::DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new global::DevExpress.XtraEditors.LabelControl();
            this.lblVN = new global::DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new global::DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new global::DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new global::DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new global::DevExpress.XtraEditors.LabelControl();
            this.panel2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.tcReceiptDetails)).BeginInit();
            this.tcReceiptDetails.SuspendLayout();
            this.tbReceipts.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueCustomerCode.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tcPaymentDetails)).BeginInit();
            this.tcPaymentDetails.SuspendLayout();
            this.xtpTransfers.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.pnlCC.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEntranceFee.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDividentBalance.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dePurchaseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dePurchaseDate.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTotalShares.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtNoOfShares.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tcReceiptDetails);
            this.panel2.Controls.Add(this.lueCustomerCode);
            this.panel2.Controls.Add(this.tcPaymentDetails);
            this.panel2.Controls.Add(this.lblTCategory);
            this.panel2.Controls.Add(this.lblTName);
            this.panel2.Controls.Add(this.pnlCC);
            this.panel2.Controls.Add(this.lueType);
            this.panel2.Controls.Add(this.lblType);
            this.panel2.Controls.Add(this.lblTotal);
            this.panel2.Controls.Add(this.txtTotal);
            this.panel2.Controls.Add(this.txtEntranceFee);
            this.panel2.Controls.Add(this.lblEntranceFee);
            this.panel2.Controls.Add(this.lblAmount1);
            this.panel2.Controls.Add(this.lblAmount2);
            this.panel2.Controls.Add(this.txtAmount1);
            this.panel2.Controls.Add(this.lblDividentBalance);
            this.panel2.Controls.Add(this.txtAmount2);
            this.panel2.Controls.Add(this.txtDividentBalance);
            this.panel2.Controls.Add(this.Signature);
            this.panel2.Controls.Add(this.Customer);
            this.panel2.Controls.Add(this.txtValue);
            this.panel2.Controls.Add(this.lblCustomerCode);
            this.panel2.Controls.Add(this.dePurchaseDate);
            this.panel2.Controls.Add(this.lblPurchaseDate);
            this.panel2.Controls.Add(this.txtRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.txtTotalShares);
            this.panel2.Controls.Add(this.txtNoOfShares);
            this.panel2.Controls.Add(this.lueCategory);
            this.panel2.Controls.Add(this.txtCustomerName);
            this.panel2.Controls.Add(this.lblMembershipNo);
            this.panel2.Controls.Add(this.lueMembershipNo);
            this.panel2.Controls.Add(this.lblTotalShares);
            this.panel2.Controls.Add(this.lblValue);
            this.panel2.Controls.Add(this.lblNoOfShares);
            this.panel2.Controls.Add(this.lblCategory);
            this.panel2.Controls.Add(this.lblCustomerName);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.deDate);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Controls.Add(this.lueBranch);
            this.panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new global::System.Drawing.Point(3, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new global::System.Drawing.Size(1011, 702);
            this.panel2.TabIndex = 0;
            // 
            // tcReceiptDetails
            // 
            this.tcReceiptDetails.AppearancePage.Header.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcReceiptDetails.AppearancePage.Header.Options.UseFont = true;
            this.tcReceiptDetails.Location = new global::System.Drawing.Point(16, 455);
            this.tcReceiptDetails.Name = "tcReceiptDetails";
            this.tcReceiptDetails.SelectedTabPage = this.tbReceipts;
            this.tcReceiptDetails.Size = new global::System.Drawing.Size(990, 249);
            this.tcReceiptDetails.TabIndex = 89;
            this.tcReceiptDetails.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.tbReceipts});
            // 
            // tbReceipts
            // 
            this.tbReceipts.Controls.Add(this.gridReceipts);
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new global::System.Drawing.Size(984, 214);
            this.tbReceipts.Tag = "Receipts";
            this.tbReceipts.Text = "Receipts";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new global::System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.MenuManager = this.barManager1;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new global::System.Drawing.Size(984, 214);
            this.gridReceipts.TabIndex = 1;
            this.gridReceipts.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.gridReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsBehavior.AllowAddRows = global::DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.AllowDeleteRows = global::DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.FocusLeaveOnTab = true;
            this.gViewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.OptionsFilter.AllowFilterEditor = false;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            this.gViewReceipts.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[] {
            this.btnEdit,
            this.btnSave,
            this.barButtonItem1,
            this.btnPrint,
            this.btnSMS,
            this.btnMail,
            this.btnDraft,
            this.btnRefresh,
            this.btnConfig,
            this.ConfigureSettings,
            this.CreateModifySMSMessages,
            this.FixSizeAllcolumns,
            this.btnPreview,
            this.btnHelp,
            this.VoucherNo,
            this.AdditionalShares,
            this.btnClear,
            this.btnReport,
            this.btnDelete,
            this.ShowScrollDetails,
            this.btnAccountDetails,
            this.btSMS,
            this.brAddPrintFormat,
            this.brDeletePrintFormat});
            this.barManager1.MaxItemId = 24;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new global::System.Drawing.Point(1052, 155);
            this.bar1.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnPrint, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btSMS, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnMail, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnDraft, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnConfig, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnPreview, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnClear, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnReport, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.ShowScrollDetails, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control)));
            this.btnEdit.Name = "btnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnEdit.SuperTip = superToolTip1;
            this.btnEdit.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.btnSave.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control)));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem2.Text = "&Save";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.btnSave.SuperTip = superToolTip2;
            this.btnSave.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Id = 3;
            this.btnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.btnPrint.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control)));
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.btnPrint.SuperTip = superToolTip3;
            // 
            // btSMS
            // 
            this.btSMS.Caption = "SMS";
            this.btSMS.Id = 21;
            this.btSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btSMS.Name = "btSMS";
            this.btSMS.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btSMS.SuperTip = superToolTip4;
            // 
            // btnMail
            // 
            this.btnMail.Caption = "Mail";
            this.btnMail.Id = 5;
            this.btnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.btnMail.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Control)));
            this.btnMail.Name = "btnMail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.btnMail.SuperTip = superToolTip5;
            // 
            // btnDraft
            // 
            this.btnDraft.Caption = "Draft";
            this.btnDraft.Id = 6;
            this.btnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.btnDraft.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.D | global::System.Windows.Forms.Keys.Control)));
            this.btnDraft.Name = "btnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.btnDraft.SuperTip = superToolTip6;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 7;
            this.btnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.btnRefresh.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)(((global::System.Windows.Forms.Keys.R | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control)));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.btnRefresh.SuperTip = superToolTip7;
            this.btnRefresh.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnConfig
            // 
            this.btnConfig.Caption = "&Config";
            this.btnConfig.Id = 8;
            this.btnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.btnConfig.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Control)));
            this.btnConfig.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.ConfigureSettings),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.CreateModifySMSMessages),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.FixSizeAllcolumns),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.btnConfig.SuperTip = superToolTip8;
            // 
            // ConfigureSettings
            // 
            this.ConfigureSettings.Caption = "Configure Settings";
            this.ConfigureSettings.Id = 9;
            this.ConfigureSettings.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConfigureSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigureSettings.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.G | global::System.Windows.Forms.Keys.Control)));
            this.ConfigureSettings.Name = "ConfigureSettings";
            this.ConfigureSettings.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.ConfigureSettings_ItemClick);
            // 
            // CreateModifySMSMessages
            // 
            this.CreateModifySMSMessages.Caption = "Create/Modify SMS Messages";
            this.CreateModifySMSMessages.Id = 10;
            this.CreateModifySMSMessages.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CreateModifySMSMessages.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateModifySMSMessages.Name = "CreateModifySMSMessages";
            this.CreateModifySMSMessages.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.CreateModifySMSMessages_ItemClick);
            // 
            // FixSizeAllcolumns
            // 
            this.FixSizeAllcolumns.Caption = "Fix Size All Columns";
            this.FixSizeAllcolumns.Id = 11;
            this.FixSizeAllcolumns.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FixSizeAllcolumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FixSizeAllcolumns.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control)));
            this.FixSizeAllcolumns.Name = "FixSizeAllcolumns";
            this.FixSizeAllcolumns.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.FixSizeAllcolumns_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 22;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 23;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "Preview";
            this.btnPreview.Id = 12;
            this.btnPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.btnPreview.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.W | global::System.Windows.Forms.Keys.Control)));
            this.btnPreview.Name = "btnPreview";
            toolTipTitleItem9.Text = "&Preview";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.btnPreview.SuperTip = superToolTip9;
            // 
            // btnHelp
            // 
            this.btnHelp.Id = 13;
            this.btnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.btnHelp.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.H | global::System.Windows.Forms.Keys.Control)));
            this.btnHelp.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[] {
            new global::DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.AdditionalShares),
            new global::DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails)});
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Help";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.btnHelp.SuperTip = superToolTip10;
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "VoucherNo";
            this.VoucherNo.Id = 14;
            this.VoucherNo.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.LButton | global::System.Windows.Forms.Keys.ShiftKey) 
            | global::System.Windows.Forms.Keys.Space) 
            | global::System.Windows.Forms.Keys.Control)));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // AdditionalShares
            // 
            this.AdditionalShares.Caption = "Additional Shares";
            this.AdditionalShares.Id = 15;
            this.AdditionalShares.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdditionalShares.ItemAppearance.Normal.Options.UseFont = true;
            this.AdditionalShares.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((((global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.ShiftKey) 
            | global::System.Windows.Forms.Keys.Space) 
            | global::System.Windows.Forms.Keys.Control)));
            this.AdditionalShares.Name = "AdditionalShares";
            this.AdditionalShares.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.AdditionalShares_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 20;
            this.btnAccountDetails.ItemAppearance.Normal.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountDetails.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.F9 | global::System.Windows.Forms.Keys.Control)));
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 16;
            this.btnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.btnClear.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.L | global::System.Windows.Forms.Keys.Control)));
            this.btnClear.Name = "btnClear";
            toolTipTitleItem11.Text = "&Clear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.btnClear.SuperTip = superToolTip11;
            this.btnClear.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnReport
            // 
            this.btnReport.Caption = "Report";
            this.btnReport.Id = 17;
            this.btnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.btnReport.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)((global::System.Windows.Forms.Keys.R | global::System.Windows.Forms.Keys.Control)));
            this.btnReport.Name = "btnReport";
            toolTipTitleItem12.Text = "&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.btnReport.SuperTip = superToolTip12;
            this.btnReport.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 18;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut((global::System.Windows.Forms.Keys)(((((global::System.Windows.Forms.Keys.RButton | global::System.Windows.Forms.Keys.MButton) 
            | global::System.Windows.Forms.Keys.Back) 
            | global::System.Windows.Forms.Keys.Space) 
            | global::System.Windows.Forms.Keys.Control)));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "ShowScrollDetails";
            this.ShowScrollDetails.Id = 19;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            this.ShowScrollDetails.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowScrollDetails.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrollDetails_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new global::System.Drawing.Size(1068, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 749);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new global::System.Drawing.Size(1068, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 749);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new global::System.Drawing.Point(1017, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new global::System.Drawing.Size(51, 749);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 4;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.ItemShortcut = new global::DevExpress.XtraBars.BarShortcut(((global::System.Windows.Forms.Keys)(((global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Shift) 
            | global::System.Windows.Forms.Keys.Control))));
            this.btnSMS.Name = "btnSMS";
            toolTipTitleItem13.Text = "&SMS";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.btnSMS.SuperTip = superToolTip13;
            // 
            // lueCustomerCode
            // 
            this.lueCustomerCode.Location = new global::System.Drawing.Point(565, 31);
            this.lueCustomerCode.MenuManager = this.barManager1;
            this.lueCustomerCode.Name = "lueCustomerCode";
            this.lueCustomerCode.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCustomerCode.Properties.Appearance.Options.UseFont = true;
            this.lueCustomerCode.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomerCode.Properties.NullText = "Select";
            this.lueCustomerCode.Size = new global::System.Drawing.Size(142, 26);
            this.lueCustomerCode.TabIndex = 1;
            // 
            // tcPaymentDetails
            // 
            this.tcPaymentDetails.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcPaymentDetails.Appearance.Options.UseFont = true;
            this.tcPaymentDetails.AppearancePage.Header.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcPaymentDetails.AppearancePage.Header.Options.UseFont = true;
            this.tcPaymentDetails.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcPaymentDetails.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.tcPaymentDetails.Location = new global::System.Drawing.Point(13, 426);
            this.tcPaymentDetails.Name = "tcPaymentDetails";
            this.tcPaymentDetails.SelectedTabPage = this.xtpTransfers;
            this.tcPaymentDetails.Size = new global::System.Drawing.Size(994, 207);
            this.tcPaymentDetails.TabIndex = 88;
            this.tcPaymentDetails.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtpTransfers});
            this.tcPaymentDetails.Tag = "Payment";
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new global::System.Drawing.Size(988, 172);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new global::System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new global::System.Drawing.Size(988, 172);
            this.gcTransfers.TabIndex = 6;
            this.gcTransfers.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvTransfers.OptionsCustomization.AllowRowSizing = true;
            this.gvTransfers.OptionsView.BestFitMode = global::DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gvTransfers.OptionsView.ColumnAutoWidth = false;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            // 
            // lblTCategory
            // 
            this.lblTCategory.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTCategory.Appearance.Options.UseFont = true;
            this.lblTCategory.Location = new global::System.Drawing.Point(551, 144);
            this.lblTCategory.Name = "lblTCategory";
            this.lblTCategory.Size = new global::System.Drawing.Size(0, 19);
            this.lblTCategory.TabIndex = 87;
            // 
            // lblTName
            // 
            this.lblTName.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTName.Appearance.Options.UseFont = true;
            this.lblTName.Location = new global::System.Drawing.Point(551, 116);
            this.lblTName.Name = "lblTName";
            this.lblTName.Size = new global::System.Drawing.Size(0, 19);
            this.lblTName.TabIndex = 86;
            // 
            // pnlCC
            // 
            this.pnlCC.Controls.Add(this.txtCustomerCode);
            this.pnlCC.Location = new global::System.Drawing.Point(138, 168);
            this.pnlCC.Name = "pnlCC";
            this.pnlCC.Size = new global::System.Drawing.Size(256, 22);
            this.pnlCC.TabIndex = 7;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new global::System.Drawing.Point(0, 0);
            this.txtCustomerCode.MenuManager = this.barManager1;
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Properties.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerCode.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerCode.Size = new global::System.Drawing.Size(250, 22);
            this.txtCustomerCode.TabIndex = 4;
            // 
            // lueType
            // 
            this.lueType.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.lueType.Location = new global::System.Drawing.Point(138, 76);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "Select";
            this.lueType.Size = new global::System.Drawing.Size(204, 26);
            this.lueType.TabIndex = 3;
            this.lueType.EditValueChanged += new global::System.EventHandler(this.lueType_EditValueChanged);
            this.lueType.Leave += new global::System.EventHandler(this.lueType_Leave);
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new global::System.Drawing.Point(13, 79);
            this.lblType.Name = "lblType";
            this.lblType.Size = new global::System.Drawing.Size(39, 20);
            this.lblType.TabIndex = 83;
            this.lblType.Tag = "Type*";
            this.lblType.Text = "Type*";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new global::System.Drawing.Point(15, 355);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new global::System.Drawing.Size(33, 20);
            this.lblTotal.TabIndex = 81;
            this.lblTotal.Tag = "Total";
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "0";
            this.txtTotal.Location = new global::System.Drawing.Point(138, 352);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new global::System.Drawing.Size(204, 26);
            this.txtTotal.TabIndex = 15;
            // 
            // txtEntranceFee
            // 
            this.txtEntranceFee.EditValue = "0.00";
            this.txtEntranceFee.Location = new global::System.Drawing.Point(138, 259);
            this.txtEntranceFee.Name = "txtEntranceFee";
            this.txtEntranceFee.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntranceFee.Properties.Appearance.Options.UseFont = true;
            this.txtEntranceFee.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtEntranceFee.Size = new global::System.Drawing.Size(204, 26);
            this.txtEntranceFee.TabIndex = 11;
            this.txtEntranceFee.EditValueChanged += new global::System.EventHandler(this.txtEntranceFee_EditValueChanged);
            this.txtEntranceFee.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNoOfShares_KeyPress);
            // 
            // lblEntranceFee
            // 
            this.lblEntranceFee.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntranceFee.Appearance.Options.UseFont = true;
            this.lblEntranceFee.Location = new global::System.Drawing.Point(15, 261);
            this.lblEntranceFee.Name = "lblEntranceFee";
            this.lblEntranceFee.Size = new global::System.Drawing.Size(85, 20);
            this.lblEntranceFee.TabIndex = 77;
            this.lblEntranceFee.Tag = "Entrance Fee";
            this.lblEntranceFee.Text = "Entrance Fee";
            // 
            // lblAmount1
            // 
            this.lblAmount1.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount1.Appearance.Options.UseFont = true;
            this.lblAmount1.Location = new global::System.Drawing.Point(15, 285);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new global::System.Drawing.Size(64, 20);
            this.lblAmount1.TabIndex = 78;
            this.lblAmount1.Tag = "Amount1";
            this.lblAmount1.Text = "Amount1";
            // 
            // lblAmount2
            // 
            this.lblAmount2.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount2.Appearance.Options.UseFont = true;
            this.lblAmount2.Location = new global::System.Drawing.Point(15, 308);
            this.lblAmount2.Name = "lblAmount2";
            this.lblAmount2.Size = new global::System.Drawing.Size(64, 20);
            this.lblAmount2.TabIndex = 79;
            this.lblAmount2.Tag = "Amount2";
            this.lblAmount2.Text = "Amount2";
            // 
            // txtAmount1
            // 
            this.txtAmount1.EditValue = "0.00";
            this.txtAmount1.Location = new global::System.Drawing.Point(138, 282);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount1.Properties.Appearance.Options.UseFont = true;
            this.txtAmount1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount1.Size = new global::System.Drawing.Size(204, 26);
            this.txtAmount1.TabIndex = 12;
            this.txtAmount1.EditValueChanged += new global::System.EventHandler(this.txtAmount1_EditValueChanged);
            this.txtAmount1.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNoOfShares_KeyPress);
            // 
            // lblDividentBalance
            // 
            this.lblDividentBalance.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDividentBalance.Appearance.Options.UseFont = true;
            this.lblDividentBalance.Location = new global::System.Drawing.Point(15, 331);
            this.lblDividentBalance.Name = "lblDividentBalance";
            this.lblDividentBalance.Size = new global::System.Drawing.Size(116, 20);
            this.lblDividentBalance.TabIndex = 80;
            this.lblDividentBalance.Tag = "Dividend Balance";
            this.lblDividentBalance.Text = "Dividend Balance";
            // 
            // txtAmount2
            // 
            this.txtAmount2.EditValue = "0.00";
            this.txtAmount2.Location = new global::System.Drawing.Point(138, 305);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount2.Properties.Appearance.Options.UseFont = true;
            this.txtAmount2.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount2.Size = new global::System.Drawing.Size(204, 26);
            this.txtAmount2.TabIndex = 13;
            this.txtAmount2.EditValueChanged += new global::System.EventHandler(this.txtAmount2_EditValueChanged);
            this.txtAmount2.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNoOfShares_KeyPress);
            // 
            // txtDividentBalance
            // 
            this.txtDividentBalance.EditValue = "0.00";
            this.txtDividentBalance.Location = new global::System.Drawing.Point(138, 328);
            this.txtDividentBalance.Name = "txtDividentBalance";
            this.txtDividentBalance.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDividentBalance.Properties.Appearance.Options.UseFont = true;
            this.txtDividentBalance.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtDividentBalance.Size = new global::System.Drawing.Size(204, 26);
            this.txtDividentBalance.TabIndex = 14;
            this.txtDividentBalance.EditValueChanged += new global::System.EventHandler(this.txtDividentBalance_EditValueChanged);
            this.txtDividentBalance.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNoOfShares_KeyPress);
            // 
            // Signature
            // 
            this.Signature.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new global::System.Drawing.Point(742, 199);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Signature";
            this.Signature.Properties.ReadOnly = true;
            this.Signature.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new global::System.Drawing.Size(167, 179);
            this.Signature.TabIndex = 37;
            // 
            // Customer
            // 
            this.Customer.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new global::System.Drawing.Point(742, 14);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new global::System.Drawing.Size(167, 179);
            this.Customer.TabIndex = 36;
            // 
            // txtValue
            // 
            this.txtValue.EditValue = "0.00";
            this.txtValue.Location = new global::System.Drawing.Point(138, 212);
            this.txtValue.MenuManager = this.barManager1;
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtValue.Size = new global::System.Drawing.Size(203, 26);
            this.txtValue.TabIndex = 9;
            this.txtValue.EditValueChanged += new global::System.EventHandler(this.txtValue_EditValueChanged);
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerCode.Appearance.Options.UseFont = true;
            this.lblCustomerCode.Location = new global::System.Drawing.Point(16, 174);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new global::System.Drawing.Size(92, 20);
            this.lblCustomerCode.TabIndex = 35;
            this.lblCustomerCode.Tag = "Member No *";
            this.lblCustomerCode.Text = "Member No *";
            // 
            // dePurchaseDate
            // 
            this.dePurchaseDate.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.dePurchaseDate.EditValue = null;
            this.dePurchaseDate.Location = new global::System.Drawing.Point(138, 31);
            this.dePurchaseDate.MenuManager = this.barManager1;
            this.dePurchaseDate.Name = "dePurchaseDate";
            this.dePurchaseDate.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dePurchaseDate.Properties.Appearance.Options.UseFont = true;
            this.dePurchaseDate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDate.Size = new global::System.Drawing.Size(203, 26);
            this.dePurchaseDate.TabIndex = 1;
            this.dePurchaseDate.Leave += new global::System.EventHandler(this.dePurchaseDate_Leave);
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseDate.Appearance.Options.UseFont = true;
            this.lblPurchaseDate.Location = new global::System.Drawing.Point(15, 34);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new global::System.Drawing.Size(101, 20);
            this.lblPurchaseDate.TabIndex = 33;
            this.lblPurchaseDate.Tag = "Purchase Date*";
            this.lblPurchaseDate.Text = "Purchase Date*";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new global::System.Drawing.Point(138, 376);
            this.txtRemarks.MenuManager = this.barManager1;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new global::System.Drawing.Size(203, 26);
            this.txtRemarks.TabIndex = 16;
            this.txtRemarks.Leave += new global::System.EventHandler(this.txtRemarks_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new global::System.Drawing.Point(15, 379);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new global::System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 30;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtTotalShares
            // 
            this.txtTotalShares.EditValue = "0.00";
            this.txtTotalShares.Location = new global::System.Drawing.Point(138, 235);
            this.txtTotalShares.MenuManager = this.barManager1;
            this.txtTotalShares.Name = "txtTotalShares";
            this.txtTotalShares.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalShares.Properties.Appearance.Options.UseFont = true;
            this.txtTotalShares.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalShares.Size = new global::System.Drawing.Size(203, 26);
            this.txtTotalShares.TabIndex = 10;
            this.txtTotalShares.TextChanged += new global::System.EventHandler(this.txtTotalShares_TextChanged);
            // 
            // txtNoOfShares
            // 
            this.txtNoOfShares.EditValue = "0";
            this.txtNoOfShares.Location = new global::System.Drawing.Point(138, 190);
            this.txtNoOfShares.MenuManager = this.barManager1;
            this.txtNoOfShares.Name = "txtNoOfShares";
            this.txtNoOfShares.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfShares.Properties.Appearance.Options.UseFont = true;
            this.txtNoOfShares.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.txtNoOfShares.Size = new global::System.Drawing.Size(203, 26);
            this.txtNoOfShares.TabIndex = 8;
            this.txtNoOfShares.EditValueChanged += new global::System.EventHandler(this.txtNoOfShares_EditValueChanged);
            this.txtNoOfShares.TextChanged += new global::System.EventHandler(this.txtTotalShares_TextChanged);
            this.txtNoOfShares.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.txtNoOfShares_KeyPress);
            // 
            // lueCategory
            // 
            this.lueCategory.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.lueCategory.Location = new global::System.Drawing.Point(138, 145);
            this.lueCategory.Name = "lueCategory";
            this.lueCategory.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCategory.Properties.Appearance.Options.UseFont = true;
            this.lueCategory.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCategory.Properties.NullText = "";
            this.lueCategory.Size = new global::System.Drawing.Size(203, 26);
            this.lueCategory.TabIndex = 6;
            this.lueCategory.Tag = "140001";
            this.lueCategory.EditValueChanged += new global::System.EventHandler(this.lueCategory_EditValueChanged);
            this.lueCategory.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.lueCategory_KeyDown);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new global::System.Drawing.Point(138, 122);
            this.txtCustomerName.MenuManager = this.barManager1;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerName.Size = new global::System.Drawing.Size(204, 26);
            this.txtCustomerName.TabIndex = 5;
            // 
            // lblMembershipNo
            // 
            this.lblMembershipNo.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMembershipNo.Appearance.Options.UseFont = true;
            this.lblMembershipNo.Location = new global::System.Drawing.Point(13, 104);
            this.lblMembershipNo.Name = "lblMembershipNo";
            this.lblMembershipNo.Size = new global::System.Drawing.Size(100, 20);
            this.lblMembershipNo.TabIndex = 24;
            this.lblMembershipNo.Tag = "Customer No *";
            this.lblMembershipNo.Text = "Customer No *";
            // 
            // lueMembershipNo
            // 
            this.lueMembershipNo.Location = new global::System.Drawing.Point(119, 101);
            this.lueMembershipNo.Name = "lueMembershipNo";
            this.lueMembershipNo.Size = new global::System.Drawing.Size(204, 26);
            this.lueMembershipNo.TextChanged += new global::System.EventHandler(this.txtMembershipNo_TextChanged);
            this.lueMembershipNo.Leave += new global::System.EventHandler(this.txtMembershipNo_Leave);
            // 
            // lblTotalShares
            // 
            this.lblTotalShares.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalShares.Appearance.Options.UseFont = true;
            this.lblTotalShares.Location = new global::System.Drawing.Point(15, 238);
            this.lblTotalShares.Name = "lblTotalShares";
            this.lblTotalShares.Size = new global::System.Drawing.Size(117, 20);
            this.lblTotalShares.TabIndex = 23;
            this.lblTotalShares.Tag = "Total Share Value";
            this.lblTotalShares.Text = "Total Share Value";
            // 
            // lblValue
            // 
            this.lblValue.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Appearance.Options.UseFont = true;
            this.lblValue.Location = new global::System.Drawing.Point(15, 215);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new global::System.Drawing.Size(38, 20);
            this.lblValue.TabIndex = 22;
            this.lblValue.Tag = "Value";
            this.lblValue.Text = "Value";
            // 
            // lblNoOfShares
            // 
            this.lblNoOfShares.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoOfShares.Appearance.Options.UseFont = true;
            this.lblNoOfShares.Location = new global::System.Drawing.Point(15, 194);
            this.lblNoOfShares.Name = "lblNoOfShares";
            this.lblNoOfShares.Size = new global::System.Drawing.Size(93, 20);
            this.lblNoOfShares.TabIndex = 21;
            this.lblNoOfShares.Tag = "No.Of Shares ";
            this.lblNoOfShares.Text = "No.Of Shares ";
            // 
            // lblCategory
            // 
            this.lblCategory.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Appearance.Options.UseFont = true;
            this.lblCategory.Location = new global::System.Drawing.Point(16, 153);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new global::System.Drawing.Size(70, 20);
            this.lblCategory.TabIndex = 20;
            this.lblCategory.Tag = "Category *";
            this.lblCategory.Text = "Category *";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerName.Appearance.Options.UseFont = true;
            this.lblCustomerName.Location = new global::System.Drawing.Point(16, 126);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new global::System.Drawing.Size(120, 20);
            this.lblCustomerName.TabIndex = 19;
            this.lblCustomerName.Tag = "Customer Name *";
            this.lblCustomerName.Text = "Customer Name *";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new global::System.Drawing.Point(15, 56);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new global::System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 18;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // deDate
            // 
            this.deDate.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new global::System.Drawing.Point(138, 10);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new global::System.Drawing.Size(203, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new global::System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new global::System.EventHandler(this.deDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new global::System.Drawing.Point(15, 13);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new global::System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 17;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new global::System.Drawing.Point(138, 53);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "";
            this.lueBranch.Size = new global::System.Drawing.Size(203, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new global::System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.lueCategory_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(1017, 749);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new global::System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(1011, 35);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new global::System.Drawing.Point(547, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new global::System.Drawing.Size(462, 33);
            this.panel3.TabIndex = 12;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = resources.GetObject("pedForward.EditValue");
            this.pedForward.Location = new global::System.Drawing.Point(417, 4);
            this.pedForward.MenuManager = this.barManager1;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new global::System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 26;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new global::System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = resources.GetObject("pedBackward.EditValue");
            this.pedBackward.Location = new global::System.Drawing.Point(318, 4);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = global::DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new global::System.Drawing.Size(34, 28);
            this.pedBackward.TabIndex = 25;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new global::System.EventHandler(this.pedBackward_Click);
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new global::System.Drawing.Font("Tahoma", 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMVno.Appearance.ForeColor = global::System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new global::System.Drawing.Point(359, 8);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new global::System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 12;
            this.lblMVno.ToolTip = "gffghfgh";
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new global::System.Drawing.Point(9, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new global::System.Drawing.Size(77, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "VoucherNo";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new global::System.Drawing.Point(211, 5);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new global::System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 14;
            this.txtVNumber.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.Leave += new global::System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new global::System.Drawing.Point(91, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Size = new global::System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 15;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new global::System.Drawing.Point(91, 5);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LUEVSeries.Size = new global::System.Drawing.Size(117, 26);
            this.LUEVSeries.TabIndex = 0;
            this.LUEVSeries.SelectedIndexChanged += new global::System.EventHandler(this.LUEVSeries_EditValueChanged);
            this.LUEVSeries.EditValueChanged += new global::System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new global::System.Drawing.Font("Palatino Linotype", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = global::System.Drawing.Color.RoyalBlue;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new global::System.Drawing.Point(3, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new global::System.Drawing.Size(149, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Share Allocation";
            // 
            // FrmAdditionalShares
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1068, 749);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmAdditionalShares";
            this.ShowIcon = false;
            this.Text = "Share Allocation";
            this.Load += new global::System.EventHandler(this.FrmAdditionalShares_Load);
            this.Shown += new global::System.EventHandler(this.FrmAdditionalShares_Shown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.tcReceiptDetails)).EndInit();
            this.tcReceiptDetails.ResumeLayout(false);
            this.tbReceipts.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueCustomerCode.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.tcPaymentDetails)).EndInit();
            this.tcPaymentDetails.ResumeLayout(false);
            this.xtpTransfers.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.pnlCC.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtEntranceFee.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtDividentBalance.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dePurchaseDate.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dePurchaseDate.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtTotalShares.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtNoOfShares.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueCategory.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private global::System.Windows.Forms.Panel panel2;
        private global::DevExpress.XtraTab.XtraTabControl tcReceiptDetails;
        private global::DevExpress.XtraTab.XtraTabPage tbReceipts;
        private global::DevExpress.XtraGrid.GridControl gridReceipts;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private global::DevExpress.XtraBars.BarManager barManager1;
        private global::DevExpress.XtraBars.Bar bar1;
        private global::DevExpress.XtraBars.BarButtonItem btnEdit;
        private global::DevExpress.XtraBars.BarButtonItem btnSave;
        private global::DevExpress.XtraBars.BarSubItem btnPrint;
        private global::DevExpress.XtraBars.BarSubItem btSMS;
        private global::DevExpress.XtraBars.BarButtonItem btnMail;
        private global::DevExpress.XtraBars.BarButtonItem btnDraft;
        private global::DevExpress.XtraBars.BarButtonItem btnRefresh;
        private global::DevExpress.XtraBars.BarSubItem btnConfig;
        private global::DevExpress.XtraBars.BarButtonItem ConfigureSettings;
        private global::DevExpress.XtraBars.BarButtonItem CreateModifySMSMessages;
        private global::DevExpress.XtraBars.BarButtonItem FixSizeAllcolumns;
        private global::DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private global::DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private global::DevExpress.XtraBars.BarButtonItem btnPreview;
        private global::DevExpress.XtraBars.BarSubItem btnHelp;
        private global::DevExpress.XtraBars.BarButtonItem VoucherNo;
        private global::DevExpress.XtraBars.BarButtonItem AdditionalShares;
        private global::DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private global::DevExpress.XtraBars.BarButtonItem btnClear;
        private global::DevExpress.XtraBars.BarButtonItem btnReport;
        private global::DevExpress.XtraBars.BarButtonItem btnDelete;
        private global::DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private global::DevExpress.XtraBars.BarDockControl barDockControlTop;
        private global::DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private global::DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private global::DevExpress.XtraBars.BarDockControl barDockControlRight;
        private global::DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private global::DevExpress.XtraBars.BarButtonItem btnSMS;
        private global::DevExpress.XtraEditors.LookUpEdit lueCustomerCode;
        private global::BRAROLIO.CustomSearchLookUpEditEdit lueMembershipNo;
        private global::DevExpress.XtraTab.XtraTabControl tcPaymentDetails;
        private global::DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private global::DevExpress.XtraGrid.GridControl gcTransfers;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private global::DevExpress.XtraEditors.LabelControl lblTCategory;
        private global::DevExpress.XtraEditors.LabelControl lblTName;
        private global::System.Windows.Forms.Panel pnlCC;
        private global::DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private global::DevExpress.XtraEditors.LookUpEdit lueType;
        private global::DevExpress.XtraEditors.LabelControl lblType;
        private global::DevExpress.XtraEditors.LabelControl lblTotal;
        private global::DevExpress.XtraEditors.TextEdit txtTotal;
        private global::DevExpress.XtraEditors.TextEdit txtEntranceFee;
        private global::DevExpress.XtraEditors.LabelControl lblEntranceFee;
        private global::DevExpress.XtraEditors.LabelControl lblAmount1;
        private global::DevExpress.XtraEditors.LabelControl lblAmount2;
        private global::DevExpress.XtraEditors.TextEdit txtAmount1;
        private global::DevExpress.XtraEditors.LabelControl lblDividentBalance;
        private global::DevExpress.XtraEditors.TextEdit txtAmount2;
        private global::DevExpress.XtraEditors.TextEdit txtDividentBalance;
        private global::DevExpress.XtraEditors.PictureEdit Signature;
        private global::DevExpress.XtraEditors.PictureEdit Customer;
        private global::DevExpress.XtraEditors.TextEdit txtValue;
        private global::DevExpress.XtraEditors.LabelControl lblCustomerCode;
        private global::DevExpress.XtraEditors.DateEdit dePurchaseDate;
        private global::DevExpress.XtraEditors.LabelControl lblPurchaseDate;
        private global::DevExpress.XtraEditors.MemoEdit txtRemarks;
        private global::DevExpress.XtraEditors.LabelControl lblRemarks;
        private global::DevExpress.XtraEditors.TextEdit txtTotalShares;
        private global::DevExpress.XtraEditors.TextEdit txtNoOfShares;
        private global::DevExpress.XtraEditors.LookUpEdit lueCategory;
        private global::DevExpress.XtraEditors.TextEdit txtCustomerName;
        private global::DevExpress.XtraEditors.LabelControl lblMembershipNo;
        private global::DevExpress.XtraEditors.LabelControl lblTotalShares;
        private global::DevExpress.XtraEditors.LabelControl lblValue;
        private global::DevExpress.XtraEditors.LabelControl lblNoOfShares;
        private global::DevExpress.XtraEditors.LabelControl lblCategory;
        private global::DevExpress.XtraEditors.LabelControl lblCustomerName;
        private global::DevExpress.XtraEditors.LabelControl lblBranch;
        private global::DevExpress.XtraEditors.DateEdit deDate;
        private global::DevExpress.XtraEditors.LabelControl lblDate;
        private global::DevExpress.XtraEditors.LookUpEdit lueBranch;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.Panel panel1;
        private global::System.Windows.Forms.Panel panel3;
        private global::DevExpress.XtraEditors.PictureEdit pedForward;
        private global::DevExpress.XtraEditors.PictureEdit pedBackward;
        private global::DevExpress.XtraEditors.LabelControl lblMVno;
        private global::DevExpress.XtraEditors.LabelControl lblVN;
        private global::DevExpress.XtraEditors.TextEdit txtVNumber;
        private global::DevExpress.XtraEditors.TextEdit txtVSeries;
        private global::DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private global::DevExpress.XtraEditors.LabelControl lblCaption;
    }
}
