namespace BRAROLIO
{
    partial class FrmSReceipt
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSReceipt));
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip30 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLedgerDate = new DevExpress.XtraEditors.LabelControl();
            this.deLedgerDate = new DevExpress.XtraEditors.DateEdit();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.btnDenominationDetails = new DevExpress.XtraEditors.SimpleButton();
            this.txtInstrumentDetails = new DevExpress.XtraEditors.TextEdit();
            this.lblInstrumentDetails = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblInstrumentDate = new DevExpress.XtraEditors.LabelControl();
            this.txtInstrumentName = new DevExpress.XtraEditors.TextEdit();
            this.lblInstrumentName = new DevExpress.XtraEditors.LabelControl();
            this.lueCashMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTransferType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPaymentmode = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferType = new DevExpress.XtraEditors.LabelControl();
            this.luePaymentMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCashmode = new DevExpress.XtraEditors.LabelControl();
            this.txtSCNo = new DevExpress.XtraEditors.TextEdit();
            this.lblScrollNo = new DevExpress.XtraEditors.LabelControl();
            this.lueCashACC = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lblCashAcc = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabControl();
            this.tbREcPay = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnprint = new DevExpress.XtraBars.BarSubItem();
            this.btSMS = new DevExpress.XtraBars.BarSubItem();
            this.btnmail = new DevExpress.XtraBars.BarButtonItem();
            this.btndraft = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btConfig = new DevExpress.XtraBars.BarSubItem();
            this.ConfigureSettings = new DevExpress.XtraBars.BarButtonItem();
            this.CreateModifySMSMessages = new DevExpress.XtraBars.BarButtonItem();
            this.FixSizeAllColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.btnpreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarSubItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.CashReceipts = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnShowPendingScrolls = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneratedScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnsms = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfig = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.brScrollGeneratedDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashACC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReceipts)).BeginInit();
            this.tbReceipts.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbReceipts, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1057, 654);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblLedgerDate);
            this.panel2.Controls.Add(this.deLedgerDate);
            this.panel2.Controls.Add(this.Signature);
            this.panel2.Controls.Add(this.Customer);
            this.panel2.Controls.Add(this.btnDenominationDetails);
            this.panel2.Controls.Add(this.txtInstrumentDetails);
            this.panel2.Controls.Add(this.lblInstrumentDetails);
            this.panel2.Controls.Add(this.dateEdit1);
            this.panel2.Controls.Add(this.lblInstrumentDate);
            this.panel2.Controls.Add(this.txtInstrumentName);
            this.panel2.Controls.Add(this.lblInstrumentName);
            this.panel2.Controls.Add(this.lueCashMode);
            this.panel2.Controls.Add(this.lueTransferType);
            this.panel2.Controls.Add(this.lblPaymentmode);
            this.panel2.Controls.Add(this.lblTransferType);
            this.panel2.Controls.Add(this.luePaymentMode);
            this.panel2.Controls.Add(this.lblCashmode);
            this.panel2.Controls.Add(this.txtSCNo);
            this.panel2.Controls.Add(this.lblScrollNo);
            this.panel2.Controls.Add(this.lueCashACC);
            this.panel2.Controls.Add(this.txtRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.lblCashAcc);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.lueBranch);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1043, 160);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // lblLedgerDate
            // 
            this.lblLedgerDate.AccessibleName = "";
            this.lblLedgerDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLedgerDate.Appearance.Options.UseFont = true;
            this.lblLedgerDate.Location = new System.Drawing.Point(10, 32);
            this.lblLedgerDate.Name = "lblLedgerDate";
            this.lblLedgerDate.Size = new System.Drawing.Size(81, 20);
            this.lblLedgerDate.TabIndex = 215;
            this.lblLedgerDate.Tag = "Ledger Date";
            this.lblLedgerDate.Text = "Ledger Date";
            this.lblLedgerDate.Visible = false;
            // 
            // deLedgerDate
            // 
            this.deLedgerDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLedgerDate.EditValue = null;
            this.deLedgerDate.Location = new System.Drawing.Point(140, 30);
            this.deLedgerDate.Name = "deLedgerDate";
            this.deLedgerDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLedgerDate.Properties.Appearance.Options.UseFont = true;
            this.deLedgerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Properties.ReadOnly = true;
            this.deLedgerDate.Size = new System.Drawing.Size(142, 26);
            this.deLedgerDate.TabIndex = 1;
            this.deLedgerDate.Visible = false;
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(811, 107);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Signature";
            this.Signature.Properties.ReadOnly = true;
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(224, 48);
            this.Signature.TabIndex = 80;
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(810, 3);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(225, 102);
            this.Customer.TabIndex = 79;
            // 
            // btnDenominationDetails
            // 
            this.btnDenominationDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnDenominationDetails.Appearance.Options.UseFont = true;
            this.btnDenominationDetails.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnDenominationDetails.Location = new System.Drawing.Point(642, 113);
            this.btnDenominationDetails.Name = "btnDenominationDetails";
            this.btnDenominationDetails.Size = new System.Drawing.Size(163, 38);
            this.btnDenominationDetails.TabIndex = 12;
            this.btnDenominationDetails.Text = "Denomination [ F3 ]";
            this.btnDenominationDetails.Click += new System.EventHandler(this.btnDenominationDetails_Click);
            // 
            // txtInstrumentDetails
            // 
            this.txtInstrumentDetails.Location = new System.Drawing.Point(435, 46);
            this.txtInstrumentDetails.Name = "txtInstrumentDetails";
            this.txtInstrumentDetails.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstrumentDetails.Properties.Appearance.Options.UseFont = true;
            this.txtInstrumentDetails.Size = new System.Drawing.Size(170, 26);
            this.txtInstrumentDetails.TabIndex = 10;
            this.txtInstrumentDetails.EditValueChanged += new System.EventHandler(this.txtInstrumentDetails_EditValueChanged);
            this.txtInstrumentDetails.Leave += new System.EventHandler(this.txtInstrumentDetails_Leave);
            // 
            // lblInstrumentDetails
            // 
            this.lblInstrumentDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentDetails.Appearance.Options.UseFont = true;
            this.lblInstrumentDetails.Location = new System.Drawing.Point(307, 50);
            this.lblInstrumentDetails.Name = "lblInstrumentDetails";
            this.lblInstrumentDetails.Size = new System.Drawing.Size(124, 20);
            this.lblInstrumentDetails.TabIndex = 55;
            this.lblInstrumentDetails.Tag = "Instrument Details";
            this.lblInstrumentDetails.Text = "Instrument Details";
            // 
            // dateEdit1
            // 
            this.dateEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(435, 4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(140, 26);
            this.dateEdit1.TabIndex = 9;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            this.dateEdit1.Leave += new System.EventHandler(this.dateEdit1_Leave);
            // 
            // lblInstrumentDate
            // 
            this.lblInstrumentDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentDate.Appearance.Options.UseFont = true;
            this.lblInstrumentDate.Location = new System.Drawing.Point(302, 6);
            this.lblInstrumentDate.Name = "lblInstrumentDate";
            this.lblInstrumentDate.Size = new System.Drawing.Size(110, 20);
            this.lblInstrumentDate.TabIndex = 54;
            this.lblInstrumentDate.Tag = "Instrument Date";
            this.lblInstrumentDate.Text = "Instrument Date";
            // 
            // txtInstrumentName
            // 
            this.txtInstrumentName.Location = new System.Drawing.Point(143, 131);
            this.txtInstrumentName.Name = "txtInstrumentName";
            this.txtInstrumentName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstrumentName.Properties.Appearance.Options.UseFont = true;
            this.txtInstrumentName.Size = new System.Drawing.Size(140, 26);
            this.txtInstrumentName.TabIndex = 8;
            this.txtInstrumentName.EditValueChanged += new System.EventHandler(this.txtInstrumentName_EditValueChanged);
            this.txtInstrumentName.Leave += new System.EventHandler(this.txtInstrumentName_Leave);
            // 
            // lblInstrumentName
            // 
            this.lblInstrumentName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentName.Appearance.Options.UseFont = true;
            this.lblInstrumentName.Location = new System.Drawing.Point(10, 131);
            this.lblInstrumentName.Name = "lblInstrumentName";
            this.lblInstrumentName.Size = new System.Drawing.Size(99, 20);
            this.lblInstrumentName.TabIndex = 53;
            this.lblInstrumentName.Tag = "Instrument No";
            this.lblInstrumentName.Text = "Instrument No";
            // 
            // lueCashMode
            // 
            this.lueCashMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCashMode.Location = new System.Drawing.Point(435, 73);
            this.lueCashMode.Name = "lueCashMode";
            this.lueCashMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCashMode.Properties.Appearance.Options.UseFont = true;
            this.lueCashMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("online", "Online")});
            this.lueCashMode.Properties.NullText = "Select";
            this.lueCashMode.Size = new System.Drawing.Size(170, 26);
            this.lueCashMode.TabIndex = 5;
            // 
            // lueTransferType
            // 
            this.lueTransferType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTransferType.Location = new System.Drawing.Point(435, 126);
            this.lueTransferType.Name = "lueTransferType";
            this.lueTransferType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueTransferType.Properties.Appearance.Options.UseFont = true;
            this.lueTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTransferType.Properties.NullText = "Select";
            this.lueTransferType.Size = new System.Drawing.Size(170, 26);
            this.lueTransferType.TabIndex = 7;
            this.lueTransferType.Leave += new System.EventHandler(this.lueTransferType_Leave);
            // 
            // lblPaymentmode
            // 
            this.lblPaymentmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPaymentmode.Appearance.Options.UseFont = true;
            this.lblPaymentmode.Location = new System.Drawing.Point(307, 104);
            this.lblPaymentmode.Name = "lblPaymentmode";
            this.lblPaymentmode.Size = new System.Drawing.Size(102, 20);
            this.lblPaymentmode.TabIndex = 48;
            this.lblPaymentmode.Tag = "Payment Mode";
            this.lblPaymentmode.Text = "Payment Mode";
            // 
            // lblTransferType
            // 
            this.lblTransferType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTransferType.Appearance.Options.UseFont = true;
            this.lblTransferType.Location = new System.Drawing.Point(307, 130);
            this.lblTransferType.Name = "lblTransferType";
            this.lblTransferType.Size = new System.Drawing.Size(102, 20);
            this.lblTransferType.TabIndex = 49;
            this.lblTransferType.Tag = "Transfer Type *";
            this.lblTransferType.Text = "Transfer Type *";
            // 
            // luePaymentMode
            // 
            this.luePaymentMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePaymentMode.Location = new System.Drawing.Point(435, 99);
            this.luePaymentMode.Name = "luePaymentMode";
            this.luePaymentMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePaymentMode.Properties.Appearance.Options.UseFont = true;
            this.luePaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePaymentMode.Properties.NullText = "Select";
            this.luePaymentMode.Size = new System.Drawing.Size(170, 26);
            this.luePaymentMode.TabIndex = 6;
            // 
            // lblCashmode
            // 
            this.lblCashmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCashmode.Appearance.Options.UseFont = true;
            this.lblCashmode.Location = new System.Drawing.Point(307, 76);
            this.lblCashmode.Name = "lblCashmode";
            this.lblCashmode.Size = new System.Drawing.Size(76, 20);
            this.lblCashmode.TabIndex = 47;
            this.lblCashmode.Tag = "Cash Mode";
            this.lblCashmode.Text = "Cash Mode";
            // 
            // txtSCNo
            // 
            this.txtSCNo.EditValue = "";
            this.txtSCNo.Location = new System.Drawing.Point(143, 78);
            this.txtSCNo.Name = "txtSCNo";
            this.txtSCNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSCNo.Properties.Appearance.Options.UseFont = true;
            this.txtSCNo.Size = new System.Drawing.Size(140, 26);
            this.txtSCNo.TabIndex = 3;
            this.txtSCNo.Visible = false;
            this.txtSCNo.TextChanged += new System.EventHandler(this.txtSCNo_TextChanged);
            this.txtSCNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtSCNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSCNo_KeyPress);
            this.txtSCNo.Leave += new System.EventHandler(this.txtSCNo_Leave);
            // 
            // lblScrollNo
            // 
            this.lblScrollNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblScrollNo.Appearance.Options.UseFont = true;
            this.lblScrollNo.Location = new System.Drawing.Point(10, 79);
            this.lblScrollNo.Name = "lblScrollNo";
            this.lblScrollNo.Size = new System.Drawing.Size(62, 20);
            this.lblScrollNo.TabIndex = 42;
            this.lblScrollNo.Tag = "Scroll No";
            this.lblScrollNo.Text = "Scroll No";
            this.lblScrollNo.Visible = false;
            // 
            // lueCashACC
            // 
            this.lueCashACC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCashACC.Location = new System.Drawing.Point(143, 105);
            this.lueCashACC.Name = "lueCashACC";
            this.lueCashACC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCashACC.Properties.Appearance.Options.UseFont = true;
            this.lueCashACC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashACC.Properties.NullText = "Select";
            this.lueCashACC.Size = new System.Drawing.Size(140, 26);
            this.lueCashACC.TabIndex = 4;
            this.lueCashACC.Tag = "100001";
            this.lueCashACC.EditValueChanged += new System.EventHandler(this.lueCashACC_EditValueChanged);
            this.lueCashACC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAccount_KeyDown);
            this.lueCashACC.Leave += new System.EventHandler(this.lueCashACC_Leave);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(736, 9);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(170, 22);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(608, 11);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // lblCashAcc
            // 
            this.lblCashAcc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCashAcc.Appearance.Options.UseFont = true;
            this.lblCashAcc.Location = new System.Drawing.Point(10, 106);
            this.lblCashAcc.Name = "lblCashAcc";
            this.lblCashAcc.Size = new System.Drawing.Size(99, 20);
            this.lblCashAcc.TabIndex = 9;
            this.lblCashAcc.Tag = "Cash Account*";
            this.lblCashAcc.Text = "Cash Account*";
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(143, 4);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(140, 26);
            this.dateEdit.TabIndex = 0;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Layout += new System.Windows.Forms.LayoutEventHandler(this.dateEdit_Layout);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(143, 55);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseBackColor = true;
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "";
            this.lueBranch.Size = new System.Drawing.Size(140, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(10, 57);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(53, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch*";
            this.lblBranch.Text = "Branch*";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(10, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // tbReceipts
            // 
            this.tbReceipts.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbReceipts.Appearance.Options.UseFont = true;
            this.tbReceipts.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbReceipts.AppearancePage.Header.Options.UseFont = true;
            this.tbReceipts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbReceipts.Location = new System.Drawing.Point(3, 209);
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.SelectedTabPage = this.tbREcPay;
            this.tbReceipts.Size = new System.Drawing.Size(1043, 442);
            this.tbReceipts.TabIndex = 1;
            this.tbReceipts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbREcPay});
            // 
            // tbREcPay
            // 
            this.tbREcPay.AccessibleDescription = "1";
            this.tbREcPay.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbREcPay.Appearance.Header.Options.UseFont = true;
            this.tbREcPay.AutoScroll = true;
            this.tbREcPay.Name = "tbREcPay";
            this.tbREcPay.Size = new System.Drawing.Size(1035, 405);
            this.tbREcPay.Tag = "Receipts";
            this.tbREcPay.Text = "Receipts";
            this.tbREcPay.TooltipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblCaption);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1043, 34);
            this.panel4.TabIndex = 3;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(5, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(124, 26);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Cash Receipts";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblBalance);
            this.panel5.Controls.Add(this.lblVN);
            this.panel5.Controls.Add(this.lblMVno);
            this.panel5.Controls.Add(this.txtVNumber);
            this.panel5.Controls.Add(this.txtVSeries);
            this.panel5.Controls.Add(this.LUEVSeries);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(419, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(622, 32);
            this.panel5.TabIndex = 0;
            // 
            // lblBalance
            // 
            this.lblBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblBalance.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblBalance.Appearance.Options.UseFont = true;
            this.lblBalance.Appearance.Options.UseForeColor = true;
            this.lblBalance.Location = new System.Drawing.Point(16, 6);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(28, 21);
            this.lblBalance.TabIndex = 11;
            this.lblBalance.Text = "0.00";
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Appearance.Options.UseForeColor = true;
            this.lblVN.Location = new System.Drawing.Point(299, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new System.Drawing.Point(220, 7);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 20);
            this.lblMVno.TabIndex = 10;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(516, 3);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 1;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(393, 3);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 0;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LUEVSeries.Location = new System.Drawing.Point(393, 3);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(117, 26);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_SelectedIndexChanged);
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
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
            this.btnSave,
            this.barButtonItem1,
            this.btnprint,
            this.btnsms,
            this.btnmail,
            this.btndraft,
            this.btnRefresh,
            this.btnConfig,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btConfig,
            this.ConfigureSettings,
            this.CreateModifySMSMessages,
            this.FixSizeAllColumns,
            this.btnpreview,
            this.btnHelp,
            this.GeneralInfo,
            this.VoucherNo,
            this.CashReceipts,
            this.btnClear,
            this.btnReport,
            this.btnDelete,
            this.bbtnShowPendingScrolls,
            this.ShowScrollDetails,
            this.BtnAccountDetails,
            this.btnImport,
            this.barSubItem1,
            this.btSMS,
            this.barButtonItem4,
            this.brScrollGeneratedDetails,
            this.brGeneratedScrollDetails,
            this.brAddPrintFormat,
            this.brDeletePrintFormat});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 36;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1101, 123);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnprint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btndraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnpreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrollDetails, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneratedScrollDetails, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip2.Items.Add(toolTipTitleItem1);
            this.btnEdit.SuperTip = superToolTip2;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.btnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem2.Text = "&Save";
            superToolTip3.Items.Add(toolTipTitleItem2);
            this.btnSave.SuperTip = superToolTip3;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnprint
            // 
            this.btnprint.Caption = "Print";
            this.btnprint.Id = 3;
            this.btnprint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.btnprint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnprint.Name = "btnprint";
            this.btnprint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip5.Items.Add(toolTipTitleItem3);
            this.btnprint.SuperTip = superToolTip5;
            // 
            // btSMS
            // 
            this.btSMS.Caption = "SMS";
            this.btSMS.Id = 30;
            this.btSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btSMS.Name = "btSMS";
            this.btSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip7.Items.Add(toolTipTitleItem4);
            this.btSMS.SuperTip = superToolTip7;
            // 
            // btnmail
            // 
            this.btnmail.Caption = "Mail";
            this.btnmail.Id = 5;
            this.btnmail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.btnmail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.btnmail.Name = "btnmail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip9.Items.Add(toolTipTitleItem5);
            this.btnmail.SuperTip = superToolTip9;
            // 
            // btndraft
            // 
            this.btndraft.Caption = "Draft";
            this.btndraft.Id = 6;
            this.btndraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.btndraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btndraft.Name = "btndraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip11.Items.Add(toolTipTitleItem6);
            this.btndraft.SuperTip = superToolTip11;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 7;
            this.btnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip13.Items.Add(toolTipTitleItem7);
            this.btnRefresh.SuperTip = superToolTip13;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btConfig
            // 
            this.btConfig.Caption = "Config";
            this.btConfig.Id = 13;
            this.btConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.btConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.btConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigureSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateModifySMSMessages),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixSizeAllColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.btConfig.Name = "btConfig";
            this.btConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Config";
            superToolTip15.Items.Add(toolTipTitleItem10);
            this.btConfig.SuperTip = superToolTip15;
            // 
            // ConfigureSettings
            // 
            this.ConfigureSettings.Caption = "Configure Settings";
            this.ConfigureSettings.Id = 14;
            this.ConfigureSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.ConfigureSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigureSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ConfigureSettings.Name = "ConfigureSettings";
            this.ConfigureSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigureSettings_ItemClick);
            // 
            // CreateModifySMSMessages
            // 
            this.CreateModifySMSMessages.Caption = "Create/Modify SMS Messages";
            this.CreateModifySMSMessages.Id = 15;
            this.CreateModifySMSMessages.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.CreateModifySMSMessages.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateModifySMSMessages.Name = "CreateModifySMSMessages";
            this.CreateModifySMSMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateModifySMSMessages_ItemClick);
            // 
            // FixSizeAllColumns
            // 
            this.FixSizeAllColumns.Caption = "Fix Size All Columns";
            this.FixSizeAllColumns.Id = 16;
            this.FixSizeAllColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.FixSizeAllColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FixSizeAllColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.FixSizeAllColumns.Name = "FixSizeAllColumns";
            this.FixSizeAllColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixSizeAllColumns_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 28;
            this.btnImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnImport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Download Import";
            this.barButtonItem4.Id = 31;
            this.barButtonItem4.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.barButtonItem4.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 34;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 35;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // btnpreview
            // 
            this.btnpreview.Caption = "Print Preview";
            this.btnpreview.Id = 17;
            this.btnpreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.btnpreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.btnpreview.Name = "btnpreview";
            toolTipTitleItem11.Text = "&PrintPreview";
            superToolTip16.Items.Add(toolTipTitleItem11);
            this.btnpreview.SuperTip = superToolTip16;
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 18;
            this.btnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.btnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.btnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.CashReceipts),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnShowPendingScrolls),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnAccountDetails)});
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem12.Text = "&Help";
            superToolTip18.Items.Add(toolTipTitleItem12);
            this.btnHelp.SuperTip = superToolTip18;
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Caption = "General Info";
            this.GeneralInfo.Id = 19;
            this.GeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.GeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.GeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control);
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "VoucherNo";
            this.VoucherNo.Id = 20;
            this.VoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control);
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // CashReceipts
            // 
            this.CashReceipts.Caption = "Cash Receipts";
            this.CashReceipts.Id = 21;
            this.CashReceipts.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.CashReceipts.ItemAppearance.Normal.Options.UseFont = true;
            this.CashReceipts.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control);
            this.CashReceipts.Name = "CashReceipts";
            this.CashReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CashReceipts_ItemClick);
            // 
            // bbtnShowPendingScrolls
            // 
            this.bbtnShowPendingScrolls.Caption = "Show Pending Scrolls";
            this.bbtnShowPendingScrolls.Id = 25;
            this.bbtnShowPendingScrolls.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.bbtnShowPendingScrolls.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnShowPendingScrolls.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.bbtnShowPendingScrolls.Name = "bbtnShowPendingScrolls";
            this.bbtnShowPendingScrolls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnShowPendingScrolls_ItemClick);
            // 
            // BtnAccountDetails
            // 
            this.BtnAccountDetails.Caption = "Account Details ";
            this.BtnAccountDetails.Id = 27;
            this.BtnAccountDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.BtnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.BtnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.BtnAccountDetails.Name = "BtnAccountDetails";
            this.BtnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccountDetails_ItemClick);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 22;
            this.btnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.btnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.btnClear.Name = "btnClear";
            toolTipTitleItem13.Text = "&Clear";
            superToolTip20.Items.Add(toolTipTitleItem13);
            this.btnClear.SuperTip = superToolTip20;
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnReport
            // 
            this.btnReport.Caption = "Report";
            this.btnReport.Id = 23;
            this.btnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.btnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.btnReport.Name = "btnReport";
            toolTipTitleItem14.Text = "&Report";
            superToolTip22.Items.Add(toolTipTitleItem14);
            this.btnReport.SuperTip = superToolTip22;
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 24;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem15.Text = "&Delete";
            superToolTip24.Items.Add(toolTipTitleItem15);
            this.btnDelete.SuperTip = superToolTip24;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "Show Scroll Details";
            this.ShowScrollDetails.Id = 26;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            toolTipTitleItem16.Text = "Show Scroll Details";
            superToolTip26.Items.Add(toolTipTitleItem16);
            this.ShowScrollDetails.SuperTip = superToolTip26;
            this.ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowScrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ScrollShowDetails_ItemClick);
            // 
            // brGeneratedScrollDetails
            // 
            this.brGeneratedScrollDetails.Caption = "Scroll Generated Details";
            this.brGeneratedScrollDetails.Id = 33;
            this.brGeneratedScrollDetails.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brGeneratedScrollDetails.ImageOptions.Image")));
            this.brGeneratedScrollDetails.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("brGeneratedScrollDetails.ImageOptions.LargeImage")));
            this.brGeneratedScrollDetails.Name = "brGeneratedScrollDetails";
            this.brGeneratedScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.brGeneratedScrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneratedScrollDetails_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1107, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 654);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1107, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 654);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1057, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 654);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnsms
            // 
            this.btnsms.Caption = "SMS";
            this.btnsms.Id = 4;
            this.btnsms.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnsms.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.M));
            this.btnsms.Name = "btnsms";
            toolTipTitleItem17.Text = "&SMS";
            superToolTip28.Items.Add(toolTipTitleItem17);
            this.btnsms.SuperTip = superToolTip28;
            // 
            // btnConfig
            // 
            this.btnConfig.Caption = "Config";
            this.btnConfig.Id = 8;
            this.btnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.btnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.btnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem18.Text = "&Config";
            superToolTip30.Items.Add(toolTipTitleItem18);
            this.btnConfig.SuperTip = superToolTip30;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Configure";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 12;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "SMS";
            this.barSubItem1.Id = 29;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // brScrollGeneratedDetails
            // 
            this.brScrollGeneratedDetails.Caption = "Scroll Generated Details";
            this.brScrollGeneratedDetails.Id = 32;
            this.brScrollGeneratedDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.icons8_south_50;
            this.brScrollGeneratedDetails.Name = "brScrollGeneratedDetails";
            this.brScrollGeneratedDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // FrmSReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1107, 654);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmSReceipt";
            this.ShowIcon = false;
            this.ShowMdiChildCaptionInParentTitle = true;
            this.Text = "SReceipt";
            this.Load += new System.EventHandler(this.FrmSReceipt_Load);
            this.Shown += new System.EventHandler(this.FrmSReceipt_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSReceipt_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashACC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReceipts)).EndInit();
            this.tbReceipts.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyGridView gviewCR;
        private System.ComponentModel.Container components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.DateEdit deLedgerDate;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraEditors.SimpleButton btnDenominationDetails;
        private DevExpress.XtraEditors.TextEdit txtInstrumentDetails;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDetails;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDate;
        private DevExpress.XtraEditors.TextEdit txtInstrumentName;
        private DevExpress.XtraEditors.LabelControl lblInstrumentName;
        private DevExpress.XtraEditors.LookUpEdit lueCashMode;
        private DevExpress.XtraEditors.LookUpEdit lueTransferType;
        private DevExpress.XtraEditors.LabelControl lblPaymentmode;
        private DevExpress.XtraEditors.LabelControl lblTransferType;
        private DevExpress.XtraEditors.LookUpEdit luePaymentMode;
        private DevExpress.XtraEditors.LabelControl lblCashmode;
        private DevExpress.XtraEditors.TextEdit txtSCNo;
        private DevExpress.XtraEditors.LabelControl lblScrollNo;
        private DevExpress.XtraEditors.LookUpEdit lueCashACC;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl lblCashAcc;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraTab.XtraTabControl tbReceipts;
        private DevExpress.XtraTab.XtraTabPage tbREcPay;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarSubItem btnprint;
        private DevExpress.XtraBars.BarSubItem btSMS;
        private DevExpress.XtraBars.BarButtonItem btnmail;
        private DevExpress.XtraBars.BarButtonItem btndraft;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarSubItem btConfig;
        private DevExpress.XtraBars.BarButtonItem ConfigureSettings;
        private DevExpress.XtraBars.BarButtonItem CreateModifySMSMessages;
        private DevExpress.XtraBars.BarButtonItem FixSizeAllColumns;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem btnpreview;
        private DevExpress.XtraBars.BarSubItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem CashReceipts;
        private DevExpress.XtraBars.BarButtonItem bbtnShowPendingScrolls;
        private DevExpress.XtraBars.BarButtonItem BtnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarButtonItem brGeneratedScrollDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnsms;
        private DevExpress.XtraBars.BarSubItem btnConfig;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem brScrollGeneratedDetails;

        private DevExpress.XtraEditors.LabelControl lblLedgerDate;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblDate;
    }
}
