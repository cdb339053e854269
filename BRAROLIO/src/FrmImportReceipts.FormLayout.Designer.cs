namespace BRAROLIO
{
    public partial class FrmImportReceipts : DevExpress.XtraEditors.XtraForm
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportReceipts));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblLedgerDate = new DevExpress.XtraEditors.LabelControl();
            this.deLedgerDate = new DevExpress.XtraEditors.DateEdit();
            this.lueFormatType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormatType = new DevExpress.XtraEditors.LabelControl();
            this.lueCashACC = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCashAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnSImport = new System.Windows.Forms.Button();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.LUEExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExcutive = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbJournal = new DevExpress.XtraTab.XtraTabPage();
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
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDownloadImport = new DevExpress.XtraBars.BarButtonItem();
            this.Preview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.brImportReceipts = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblImport = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashACC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(895, 585);
            this.tableLayoutPanel1.TabIndex = 3;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(887, 34);
            this.panel1.TabIndex = 1;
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
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(346, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(541, 34);
            this.panel3.TabIndex = 0;
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDisplayVNO.Appearance.Options.UseFont = true;
            this.lblDisplayVNO.Location = new System.Drawing.Point(42, 12);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Size = new System.Drawing.Size(0, 16);
            this.lblDisplayVNO.TabIndex = 18;
            this.lblDisplayVNO.Visible = false;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(79, 4);
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 17;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(2, 5);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(27, 28);
            this.pedBackward.TabIndex = 16;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new System.Drawing.Point(467, 11);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 10;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(353, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVNumber.Properties.Mask.EditMask = "n0";
            this.txtVNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtVNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 6;
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(143, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(233, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 4;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(232, 4);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(117, 26);
            this.LUEVSeries.TabIndex = 5;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(7, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(132, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Import Receipts";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblImport);
            this.panel2.Controls.Add(this.lueType);
            this.panel2.Controls.Add(this.lblType);
            this.panel2.Controls.Add(this.lblLedgerDate);
            this.panel2.Controls.Add(this.deLedgerDate);
            this.panel2.Controls.Add(this.lueFormatType);
            this.panel2.Controls.Add(this.lblFormatType);
            this.panel2.Controls.Add(this.lueCashACC);
            this.panel2.Controls.Add(this.lblCashAcc);
            this.panel2.Controls.Add(this.btnSImport);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.LUEExecutive);
            this.panel2.Controls.Add(this.lblExcutive);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.LUEBranch);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(887, 144);
            this.panel2.TabIndex = 2;
            // 
            // lblLedgerDate
            // 
            this.lblLedgerDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLedgerDate.Appearance.Options.UseFont = true;
            this.lblLedgerDate.Location = new System.Drawing.Point(23, 36);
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
            this.deLedgerDate.Location = new System.Drawing.Point(127, 32);
            this.deLedgerDate.Name = "deLedgerDate";
            this.deLedgerDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLedgerDate.Properties.Appearance.Options.UseFont = true;
            this.deLedgerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Size = new System.Drawing.Size(202, 26);
            this.deLedgerDate.TabIndex = 1;
            this.deLedgerDate.Visible = false;
            this.deLedgerDate.EditValueChanged += new System.EventHandler(this.deLedgerDate_EditValueChanged);
            this.deLedgerDate.Leave += new System.EventHandler(this.deLedgerDate_Leave);
            // 
            // lueFormatType
            // 
            this.lueFormatType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueFormatType.Location = new System.Drawing.Point(125, 115);
            this.lueFormatType.Name = "lueFormatType";
            this.lueFormatType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueFormatType.Properties.Appearance.Options.UseFont = true;
            this.lueFormatType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFormatType.Properties.NullText = "Select";
            this.lueFormatType.Size = new System.Drawing.Size(204, 26);
            this.lueFormatType.TabIndex = 4;
            this.lueFormatType.Tag = "140003";
            // 
            // lblFormatType
            // 
            this.lblFormatType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFormatType.Appearance.Options.UseFont = true;
            this.lblFormatType.Location = new System.Drawing.Point(21, 118);
            this.lblFormatType.Name = "lblFormatType";
            this.lblFormatType.Size = new System.Drawing.Size(91, 20);
            this.lblFormatType.TabIndex = 42;
            this.lblFormatType.Tag = "Format Type*";
            this.lblFormatType.Text = "Format Type*";
            // 
            // lueCashACC
            // 
            this.lueCashACC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCashACC.Location = new System.Drawing.Point(127, 86);
            this.lueCashACC.Name = "lueCashACC";
            this.lueCashACC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCashACC.Properties.Appearance.Options.UseFont = true;
            this.lueCashACC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashACC.Properties.NullText = "Select";
            this.lueCashACC.Size = new System.Drawing.Size(202, 26);
            this.lueCashACC.TabIndex = 3;
            this.lueCashACC.Tag = "100001";
            // 
            // lblCashAcc
            // 
            this.lblCashAcc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCashAcc.Appearance.Options.UseFont = true;
            this.lblCashAcc.Location = new System.Drawing.Point(21, 89);
            this.lblCashAcc.Name = "lblCashAcc";
            this.lblCashAcc.Size = new System.Drawing.Size(99, 20);
            this.lblCashAcc.TabIndex = 22;
            this.lblCashAcc.Tag = "Cash Account*";
            this.lblCashAcc.Text = "Cash Account*";
            // 
            // btnSImport
            // 
            this.btnSImport.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnSImport.Location = new System.Drawing.Point(474, 97);
            this.btnSImport.Name = "btnSImport";
            this.btnSImport.Size = new System.Drawing.Size(78, 31);
            this.btnSImport.TabIndex = 8;
            this.btnSImport.Text = "Import";
            this.btnSImport.UseVisualStyleBackColor = true;
            this.btnSImport.Click += new System.EventHandler(this.btnSImport_Click);
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(470, 62);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.memoRemarks.Properties.Appearance.Options.UseFont = true;
            this.memoRemarks.Properties.MaxLength = 100;
            this.memoRemarks.Size = new System.Drawing.Size(210, 29);
            this.memoRemarks.TabIndex = 7;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(371, 67);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // LUEExecutive
            // 
            this.LUEExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LUEExecutive.Location = new System.Drawing.Point(468, 3);
            this.LUEExecutive.Name = "LUEExecutive";
            this.LUEExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEExecutive.Properties.Appearance.Options.UseFont = true;
            this.LUEExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEExecutive.Properties.NullText = "Select";
            this.LUEExecutive.Size = new System.Drawing.Size(204, 26);
            this.LUEExecutive.TabIndex = 5;
            this.LUEExecutive.Tag = "110003";
            this.LUEExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEExecutive_KeyDown);
            // 
            // lblExcutive
            // 
            this.lblExcutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExcutive.Appearance.Options.UseFont = true;
            this.lblExcutive.Location = new System.Drawing.Point(364, 6);
            this.lblExcutive.Name = "lblExcutive";
            this.lblExcutive.Size = new System.Drawing.Size(64, 20);
            this.lblExcutive.TabIndex = 12;
            this.lblExcutive.Tag = "Executive";
            this.lblExcutive.Text = "Executive";
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(127, 5);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(203, 26);
            this.dateEdit.TabIndex = 0;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // LUEBranch
            // 
            this.LUEBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LUEBranch.Location = new System.Drawing.Point(127, 59);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEBranch.Properties.Appearance.Options.UseFont = true;
            this.LUEBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEBranch.Properties.NullText = "";
            this.LUEBranch.Size = new System.Drawing.Size(203, 26);
            this.LUEBranch.TabIndex = 2;
            this.LUEBranch.Tag = "110001";
            this.LUEBranch.EditValueChanged += new System.EventHandler(this.LUEBranch_EditValueChanged);
            this.LUEBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEBranch_KeyDown);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(23, 63);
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
            this.lblDate.Location = new System.Drawing.Point(23, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 196);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbJournal;
            this.xtraTabControl1.Size = new System.Drawing.Size(887, 385);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbJournal});
            this.xtraTabControl1.Tag = "Journal";
            // 
            // tbJournal
            // 
            this.tbJournal.AccessibleDescription = "1";
            this.tbJournal.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbJournal.Appearance.Header.Options.UseFont = true;
            this.tbJournal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbJournal.Name = "tbJournal";
            this.tbJournal.Size = new System.Drawing.Size(881, 350);
            this.tbJournal.Tag = "ImportReceipts";
            this.tbJournal.Text = "Import Receipts";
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
            this.btnImport,
            this.GeneralInfo,
            this.VoucherNo,
            this.brImportReceipts,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brDownloadImport});
            this.barManager1.MaxItemId = 23;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(922, 167);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnMail, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnDraft, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnRefresh, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.Preview, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnClear, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnReport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnDelete, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brmSMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.Offset = 1;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "&Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "&Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "&Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "&Mail";
            this.tbtnMail.Id = 3;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "&Draft";
            this.tbtnDraft.Id = 4;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "&Refresh";
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R));
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "&Config";
            this.tbtnConfig.Id = 6;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixAllSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDownloadImport)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // ConfigSettings
            // 
            this.ConfigSettings.Caption = "Configure Settings ";
            this.ConfigSettings.Id = 13;
            this.ConfigSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.ConfigSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.ConfigSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.ConfigSettings.Name = "ConfigSettings";
            this.ConfigSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigSettings_ItemClick);
            // 
            // CreateOrModifyMsgs
            // 
            this.CreateOrModifyMsgs.Caption = "Create/Modify SMS Messages";
            this.CreateOrModifyMsgs.Id = 14;
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.CreateOrModifyMsgs.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateOrModifyMsgs.Name = "CreateOrModifyMsgs";
            this.CreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateOrModifyMsgs_ItemClick);
            // 
            // FixAllSizeColumns
            // 
            this.FixAllSizeColumns.Caption = "Fix All Size Columns";
            this.FixAllSizeColumns.Id = 15;
            this.FixAllSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.FixAllSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.FixAllSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.FixAllSizeColumns.Name = "FixAllSizeColumns";
            this.FixAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FixAllSizeColumns_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 16;
            this.btnImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnImport.ItemAppearance.Normal.Options.UseFont = true;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 20;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 21;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // brDownloadImport
            // 
            this.brDownloadImport.Caption = "Download Import";
            this.brDownloadImport.Id = 22;
            this.brDownloadImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDownloadImport.ItemAppearance.Normal.Options.UseFont = true;
            this.brDownloadImport.Name = "brDownloadImport";
            this.brDownloadImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownLoadFormat_ItemClick);
            // 
            // Preview
            // 
            this.Preview.Caption = "PrintPreview";
            this.Preview.Id = 7;
            this.Preview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.Preview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.Preview.Name = "Preview";
            this.Preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Preview_ItemClick);
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "&Help";
            this.tbtnHelp.Id = 8;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportReceipts)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Caption = "General Info";
            this.GeneralInfo.Id = 17;
            this.GeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.GeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.GeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.LButton));
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 18;
            this.VoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.VoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.RButton));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // brImportReceipts
            // 
            this.brImportReceipts.Caption = "Import Receipts";
            this.brImportReceipts.Id = 19;
            this.brImportReceipts.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brImportReceipts.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportReceipts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton));
            this.brImportReceipts.Name = "brImportReceipts";
            this.brImportReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.JournalEntries_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "&Clear";
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Show&Report";
            this.tbtnReport.Id = 10;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 11;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton));
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "SMS";
            this.brmSMS.Id = 12;
            this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.M));
            this.brmSMS.Name = "brmSMS";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(938, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 585);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(938, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 585);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(895, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(43, 585);
            // 
            // lueType
            // 
            this.lueType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueType.Location = new System.Drawing.Point(468, 33);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "Select";
            this.lueType.Size = new System.Drawing.Size(204, 26);
            this.lueType.TabIndex = 6;
            this.lueType.Tag = "140003";
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(364, 36);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(39, 20);
            this.lblType.TabIndex = 217;
            this.lblType.Tag = "Type*";
            this.lblType.Text = "Type*";
            // 
            // lblImport
            // 
            this.lblImport.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblImport.Appearance.Options.UseFont = true;
            this.lblImport.Location = new System.Drawing.Point(390, 108);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(0, 20);
            this.lblImport.TabIndex = 218;
            this.lblImport.Tag = "";
            // 
            // FrmImportReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 585);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmImportReceipts";
            this.ShowIcon = false;
            this.Text = "Import Receipts";
            this.Load += new System.EventHandler(this.FrmImportReceipts_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashACC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
