using System.Windows.Forms;
namespace BRAROLIO
{
    partial class FrmRecovery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecovery));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tcReceipts = new DevExpress.XtraTab.XtraTabControl();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.xtpAdditionalBills = new DevExpress.XtraTab.XtraTabPage();
            this.GCAdditionalBills = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalBills = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.brDownloadImport = new DevExpress.XtraBars.BarButtonItem();
            this.brImportAdditionalBills = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.brBills = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.tbOtherInfo = new DevExpress.XtraTab.XtraTabPage();
            this.txtEdOther10 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther9 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther8 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther7 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther6 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther5 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther4 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther3 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI1 = new DevExpress.XtraEditors.LabelControl();
            this.tbSegments = new DevExpress.XtraTab.XtraTabPage();
            this.LUECC = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEPC = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEProject = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDep = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.lblPC = new DevExpress.XtraEditors.LabelControl();
            this.lblPro = new DevExpress.XtraEditors.LabelControl();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.lblDiv = new DevExpress.XtraEditors.LabelControl();
            this.tbComments = new DevExpress.XtraTab.XtraTabPage();
            this.txtComment5 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment5 = new DevExpress.XtraEditors.LabelControl();
            this.txtComment4 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment4 = new DevExpress.XtraEditors.LabelControl();
            this.txtComment3 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment3 = new DevExpress.XtraEditors.LabelControl();
            this.txtComment2 = new DevExpress.XtraEditors.TextEdit();
            this.lblComment2 = new DevExpress.XtraEditors.LabelControl();
            this.txtComment1 = new DevExpress.XtraEditors.TextEdit();
            this.lblcomment1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.GCDown = new DevExpress.XtraGrid.GridControl();
            this.GvDown = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtInstrumentDetails = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInstrumentDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.lblAc = new DevExpress.XtraEditors.LabelControl();
            this.lblInstrumentDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtInstrumentName = new DevExpress.XtraEditors.TextEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblInstrumentName = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.lueAc = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCashAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCashAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.lueTransferType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBillref = new DevExpress.XtraEditors.TextEdit();
            this.lblTransferType = new DevExpress.XtraEditors.LabelControl();
            this.lblBillref = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.luePaymentMode = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCashmode = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentmode = new DevExpress.XtraEditors.LabelControl();
            this.lueCashMode = new DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcReceipts)).BeginInit();
            this.tcReceipts.SuspendLayout();
            this.xtpAdditionalBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tbOtherInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).BeginInit();
            this.tbSegments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).BeginInit();
            this.tbComments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcReceipts, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(933, 583);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(925, 33);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblDisplayVNO);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(342, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(583, 33);
            this.panel3.TabIndex = 0;
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDisplayVNO.Appearance.Options.UseFont = true;
            this.lblDisplayVNO.Location = new System.Drawing.Point(44, 9);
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
            this.pedForward.Location = new System.Drawing.Point(86, 2);
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(32, 27);
            this.pedForward.TabIndex = 17;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(4, 3);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(28, 28);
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
            this.lblMVno.Location = new System.Drawing.Point(498, 8);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(161, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(370, 5);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 1;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(251, 5);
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
            this.LUEVSeries.Location = new System.Drawing.Point(251, 5);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 26);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(4, 6);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(78, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Recovery";
            // 
            // tcReceipts
            // 
            this.tcReceipts.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcReceipts.Appearance.Options.UseFont = true;
            this.tcReceipts.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcReceipts.AppearancePage.Header.Options.UseFont = true;
            this.tcReceipts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcReceipts.Location = new System.Drawing.Point(4, 208);
            this.tcReceipts.Name = "tcReceipts";
            this.tcReceipts.SelectedTabPage = this.tbReceipts;
            this.tcReceipts.Size = new System.Drawing.Size(925, 371);
            this.tcReceipts.TabIndex = 1;
            this.tcReceipts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbReceipts,
            this.xtpAdditionalBills,
            this.tbOtherInfo,
            this.tbSegments,
            this.tbComments});
            this.tcReceipts.Tag = "Receipts";
            // 
            // tbReceipts
            // 
            this.tbReceipts.AccessibleDescription = "1";
            this.tbReceipts.AccessibleName = "";
            this.tbReceipts.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbReceipts.Appearance.Header.Options.UseFont = true;
            this.tbReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new System.Drawing.Size(919, 336);
            this.tbReceipts.Tag = "Receipts";
            this.tbReceipts.Text = "Bills";
            this.tbReceipts.TooltipIconType = DevExpress.Utils.ToolTipIconType.Application;
            // 
            // xtpAdditionalBills
            // 
            this.xtpAdditionalBills.Controls.Add(this.GCAdditionalBills);
            this.xtpAdditionalBills.Name = "xtpAdditionalBills";
            this.xtpAdditionalBills.Size = new System.Drawing.Size(919, 336);
            this.xtpAdditionalBills.Tag = "AdditionalBills";
            this.xtpAdditionalBills.Text = "Additional Bills";
            // 
            // GCAdditionalBills
            // 
            this.GCAdditionalBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalBills.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalBills.MainView = this.GVAdditionalBills;
            this.GCAdditionalBills.MenuManager = this.barManager1;
            this.GCAdditionalBills.Name = "GCAdditionalBills";
            this.GCAdditionalBills.Size = new System.Drawing.Size(919, 336);
            this.GCAdditionalBills.TabIndex = 0;
            this.GCAdditionalBills.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalBills});
            // 
            // GVAdditionalBills
            // 
            this.GVAdditionalBills.GridControl = this.GCAdditionalBills;
            this.GVAdditionalBills.Name = "GVAdditionalBills";
            this.GVAdditionalBills.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.GVAdditionalBills.OptionsView.ShowGroupPanel = false;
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
            this.brmSMS,
            this.tbtnMail,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnPrintPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.tbtnDelete,
            this.tbtnDraft,
            this.brGeneralInfo,
            this.brVoucherNo,
            this.brBills,
            this.barButtonItem4,
            this.brConfig,
            this.brSMS,
            this.brFixSizeColumns,
            this.barButtonItem1,
            this.brDownloadImport,
            this.brImportAdditionalBills});
            this.barManager1.MaxItemId = 23;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnEdit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brmSMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnDraft, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnPrintItems_ItemClick);
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "SMS";
            this.brmSMS.Id = 3;
            this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSMS.Name = "brmSMS";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnConfig_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 6;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDownloadImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportAdditionalBills)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 17;
            this.brConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 18;
            this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brSMS.Name = "brSMS";
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size Columns";
            this.brFixSizeColumns.Id = 19;
            this.brFixSizeColumns.ItemAppearance.Hovered.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brFixSizeColumns.ItemAppearance.Hovered.Options.UseFont = true;
            this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            this.brFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeColumns_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Import";
            this.barButtonItem1.Id = 20;
            this.barButtonItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.barButtonItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // brDownloadImport
            // 
            this.brDownloadImport.Caption = "Download Import";
            this.brDownloadImport.Id = 21;
            this.brDownloadImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDownloadImport.ItemAppearance.Normal.Options.UseFont = true;
            this.brDownloadImport.Name = "brDownloadImport";
            this.brDownloadImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DownLoadFormat_ItemClick);
            // 
            // brImportAdditionalBills
            // 
            this.brImportAdditionalBills.Caption = "Import Additional Bills";
            this.brImportAdditionalBills.Id = 22;
            this.brImportAdditionalBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brImportAdditionalBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportAdditionalBills.Name = "brImportAdditionalBills";
            this.brImportAdditionalBills.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.brImportAdditionalBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brImportAdditionalBills_ItemClick);
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "PrintPreview";
            this.tbtnPrintPreview.Id = 7;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 8;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBills)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 13;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 14;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // brBills
            // 
            this.brBills.Caption = "Bills";
            this.brBills.Id = 15;
            this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brBills.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton));
            this.brBills.Name = "brBills";
            this.brBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBills_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 10;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Show_Report;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 11;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton));
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 12;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 583);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(984, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 583);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(933, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(51, 583);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 16;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // tbOtherInfo
            // 
            this.tbOtherInfo.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbOtherInfo.Appearance.Header.Options.UseFont = true;
            this.tbOtherInfo.Controls.Add(this.txtEdOther10);
            this.tbOtherInfo.Controls.Add(this.lblOI10);
            this.tbOtherInfo.Controls.Add(this.txtEdOther9);
            this.tbOtherInfo.Controls.Add(this.lblOI9);
            this.tbOtherInfo.Controls.Add(this.txtEdOther8);
            this.tbOtherInfo.Controls.Add(this.lblOI8);
            this.tbOtherInfo.Controls.Add(this.txtEdOther7);
            this.tbOtherInfo.Controls.Add(this.lblOI7);
            this.tbOtherInfo.Controls.Add(this.txtEdOther6);
            this.tbOtherInfo.Controls.Add(this.lblOI6);
            this.tbOtherInfo.Controls.Add(this.txtEdOther5);
            this.tbOtherInfo.Controls.Add(this.lblOI5);
            this.tbOtherInfo.Controls.Add(this.txtEdOther4);
            this.tbOtherInfo.Controls.Add(this.lblOI4);
            this.tbOtherInfo.Controls.Add(this.txtEdOther3);
            this.tbOtherInfo.Controls.Add(this.lblOI3);
            this.tbOtherInfo.Controls.Add(this.txtEdOther2);
            this.tbOtherInfo.Controls.Add(this.lblOI2);
            this.tbOtherInfo.Controls.Add(this.txtEdOther1);
            this.tbOtherInfo.Controls.Add(this.lblOI1);
            this.tbOtherInfo.Name = "tbOtherInfo";
            this.tbOtherInfo.Size = new System.Drawing.Size(919, 336);
            this.tbOtherInfo.Tag = "Other Info";
            this.tbOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(461, 133);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther10.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther10.Size = new System.Drawing.Size(196, 26);
            this.txtEdOther10.TabIndex = 33;
            // 
            // lblOI10
            // 
            this.lblOI10.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI10.Appearance.Options.UseFont = true;
            this.lblOI10.Location = new System.Drawing.Point(374, 134);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.Size = new System.Drawing.Size(86, 20);
            this.lblOI10.TabIndex = 38;
            this.lblOI10.Tag = "Other Info10";
            this.lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(461, 106);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther9.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther9.Size = new System.Drawing.Size(196, 26);
            this.txtEdOther9.TabIndex = 31;
            // 
            // lblOI9
            // 
            this.lblOI9.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI9.Appearance.Options.UseFont = true;
            this.lblOI9.Location = new System.Drawing.Point(374, 107);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.Size = new System.Drawing.Size(78, 20);
            this.lblOI9.TabIndex = 37;
            this.lblOI9.Tag = "Other Info9";
            this.lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(461, 78);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther8.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther8.Size = new System.Drawing.Size(196, 26);
            this.txtEdOther8.TabIndex = 30;
            // 
            // lblOI8
            // 
            this.lblOI8.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI8.Appearance.Options.UseFont = true;
            this.lblOI8.Location = new System.Drawing.Point(374, 79);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.Size = new System.Drawing.Size(78, 20);
            this.lblOI8.TabIndex = 36;
            this.lblOI8.Tag = "Other Info8";
            this.lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(461, 50);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther7.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther7.Size = new System.Drawing.Size(196, 26);
            this.txtEdOther7.TabIndex = 28;
            // 
            // lblOI7
            // 
            this.lblOI7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI7.Appearance.Options.UseFont = true;
            this.lblOI7.Location = new System.Drawing.Point(374, 51);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.Size = new System.Drawing.Size(78, 20);
            this.lblOI7.TabIndex = 35;
            this.lblOI7.Tag = "Other Info7";
            this.lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(461, 22);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther6.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther6.Size = new System.Drawing.Size(196, 26);
            this.txtEdOther6.TabIndex = 27;
            // 
            // lblOI6
            // 
            this.lblOI6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI6.Appearance.Options.UseFont = true;
            this.lblOI6.Location = new System.Drawing.Point(374, 23);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.Size = new System.Drawing.Size(78, 20);
            this.lblOI6.TabIndex = 34;
            this.lblOI6.Tag = "Other Info6";
            this.lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(120, 138);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther5.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther5.Size = new System.Drawing.Size(213, 26);
            this.txtEdOther5.TabIndex = 26;
            // 
            // lblOI5
            // 
            this.lblOI5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI5.Appearance.Options.UseFont = true;
            this.lblOI5.Location = new System.Drawing.Point(33, 139);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.Size = new System.Drawing.Size(78, 20);
            this.lblOI5.TabIndex = 32;
            this.lblOI5.Tag = "Other Info5";
            this.lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(120, 111);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther4.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther4.Size = new System.Drawing.Size(213, 26);
            this.txtEdOther4.TabIndex = 24;
            // 
            // lblOI4
            // 
            this.lblOI4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI4.Appearance.Options.UseFont = true;
            this.lblOI4.Location = new System.Drawing.Point(33, 112);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.Size = new System.Drawing.Size(78, 20);
            this.lblOI4.TabIndex = 29;
            this.lblOI4.Tag = "Other Info4";
            this.lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(120, 83);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther3.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther3.Size = new System.Drawing.Size(213, 26);
            this.txtEdOther3.TabIndex = 23;
            // 
            // lblOI3
            // 
            this.lblOI3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI3.Appearance.Options.UseFont = true;
            this.lblOI3.Location = new System.Drawing.Point(33, 84);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.Size = new System.Drawing.Size(78, 20);
            this.lblOI3.TabIndex = 25;
            this.lblOI3.Tag = "Other Info3";
            this.lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(120, 55);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther2.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther2.Size = new System.Drawing.Size(213, 26);
            this.txtEdOther2.TabIndex = 21;
            // 
            // lblOI2
            // 
            this.lblOI2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI2.Appearance.Options.UseFont = true;
            this.lblOI2.Location = new System.Drawing.Point(33, 56);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.Size = new System.Drawing.Size(78, 20);
            this.lblOI2.TabIndex = 22;
            this.lblOI2.Tag = "Other Info2";
            this.lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(120, 27);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther1.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther1.Size = new System.Drawing.Size(213, 26);
            this.txtEdOther1.TabIndex = 20;
            // 
            // lblOI1
            // 
            this.lblOI1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI1.Appearance.Options.UseFont = true;
            this.lblOI1.Location = new System.Drawing.Point(33, 28);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.Size = new System.Drawing.Size(78, 20);
            this.lblOI1.TabIndex = 19;
            this.lblOI1.Tag = "Other Info1";
            this.lblOI1.Text = "Other Info1";
            // 
            // tbSegments
            // 
            this.tbSegments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbSegments.Appearance.Header.Options.UseFont = true;
            this.tbSegments.Controls.Add(this.LUECC);
            this.tbSegments.Controls.Add(this.LUEPC);
            this.tbSegments.Controls.Add(this.LUEProject);
            this.tbSegments.Controls.Add(this.LUEDep);
            this.tbSegments.Controls.Add(this.LUEDiv);
            this.tbSegments.Controls.Add(this.lblCC);
            this.tbSegments.Controls.Add(this.lblPC);
            this.tbSegments.Controls.Add(this.lblPro);
            this.tbSegments.Controls.Add(this.lblDept);
            this.tbSegments.Controls.Add(this.lblDiv);
            this.tbSegments.Name = "tbSegments";
            this.tbSegments.Size = new System.Drawing.Size(919, 336);
            this.tbSegments.Tag = "Segments";
            this.tbSegments.Text = "Segments";
            // 
            // LUECC
            // 
            this.LUECC.Location = new System.Drawing.Point(129, 139);
            this.LUECC.Name = "LUECC";
            this.LUECC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUECC.Properties.Appearance.Options.UseFont = true;
            this.LUECC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUECC.Properties.DisplayMember = "Name";
            this.LUECC.Properties.NullText = "Select";
            this.LUECC.Properties.ValueMember = "Id";
            this.LUECC.Size = new System.Drawing.Size(218, 26);
            this.LUECC.TabIndex = 21;
            this.LUECC.Tag = "120005";
            // 
            // LUEPC
            // 
            this.LUEPC.Location = new System.Drawing.Point(129, 112);
            this.LUEPC.Name = "LUEPC";
            this.LUEPC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEPC.Properties.Appearance.Options.UseFont = true;
            this.LUEPC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEPC.Properties.DisplayMember = "Name";
            this.LUEPC.Properties.NullText = "Select";
            this.LUEPC.Properties.ValueMember = "Id";
            this.LUEPC.Size = new System.Drawing.Size(218, 26);
            this.LUEPC.TabIndex = 20;
            this.LUEPC.Tag = "120004";
            // 
            // LUEProject
            // 
            this.LUEProject.Location = new System.Drawing.Point(129, 84);
            this.LUEProject.Name = "LUEProject";
            this.LUEProject.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEProject.Properties.Appearance.Options.UseFont = true;
            this.LUEProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEProject.Properties.DisplayMember = "Name";
            this.LUEProject.Properties.NullText = "Select";
            this.LUEProject.Properties.ValueMember = "Id";
            this.LUEProject.Size = new System.Drawing.Size(218, 26);
            this.LUEProject.TabIndex = 19;
            this.LUEProject.Tag = "120003";
            // 
            // LUEDep
            // 
            this.LUEDep.Location = new System.Drawing.Point(129, 56);
            this.LUEDep.Name = "LUEDep";
            this.LUEDep.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEDep.Properties.Appearance.Options.UseFont = true;
            this.LUEDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDep.Properties.DisplayMember = "Name";
            this.LUEDep.Properties.NullText = "Select";
            this.LUEDep.Properties.ValueMember = "Id";
            this.LUEDep.Size = new System.Drawing.Size(218, 26);
            this.LUEDep.TabIndex = 18;
            this.LUEDep.Tag = "120002";
            // 
            // LUEDiv
            // 
            this.LUEDiv.Location = new System.Drawing.Point(129, 28);
            this.LUEDiv.Name = "LUEDiv";
            this.LUEDiv.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LUEDiv.Properties.Appearance.Options.UseFont = true;
            this.LUEDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDiv.Properties.DisplayMember = "Name";
            this.LUEDiv.Properties.NullText = "Select";
            this.LUEDiv.Properties.ValueMember = "Id";
            this.LUEDiv.Size = new System.Drawing.Size(218, 26);
            this.LUEDiv.TabIndex = 17;
            this.LUEDiv.Tag = "120001";
            // 
            // lblCC
            // 
            this.lblCC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCC.Appearance.Options.UseFont = true;
            this.lblCC.Location = new System.Drawing.Point(33, 139);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(79, 20);
            this.lblCC.TabIndex = 16;
            this.lblCC.Tag = "Cost Center";
            this.lblCC.Text = "Cost Center";
            // 
            // lblPC
            // 
            this.lblPC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPC.Appearance.Options.UseFont = true;
            this.lblPC.Location = new System.Drawing.Point(33, 113);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(86, 20);
            this.lblPC.TabIndex = 15;
            this.lblPC.Tag = "Profit Center";
            this.lblPC.Text = "Profit Center";
            // 
            // lblPro
            // 
            this.lblPro.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPro.Appearance.Options.UseFont = true;
            this.lblPro.Location = new System.Drawing.Point(33, 84);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(46, 20);
            this.lblPro.TabIndex = 14;
            this.lblPro.Tag = "Project";
            this.lblPro.Text = "Project";
            // 
            // lblDept
            // 
            this.lblDept.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDept.Appearance.Options.UseFont = true;
            this.lblDept.Location = new System.Drawing.Point(33, 57);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(81, 20);
            this.lblDept.TabIndex = 13;
            this.lblDept.Tag = "Department";
            this.lblDept.Text = "Department";
            // 
            // lblDiv
            // 
            this.lblDiv.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDiv.Appearance.Options.UseFont = true;
            this.lblDiv.Location = new System.Drawing.Point(33, 31);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(55, 20);
            this.lblDiv.TabIndex = 12;
            this.lblDiv.Tag = "Division";
            this.lblDiv.Text = "Division";
            // 
            // tbComments
            // 
            this.tbComments.Controls.Add(this.txtComment5);
            this.tbComments.Controls.Add(this.lblComment5);
            this.tbComments.Controls.Add(this.txtComment4);
            this.tbComments.Controls.Add(this.lblComment4);
            this.tbComments.Controls.Add(this.txtComment3);
            this.tbComments.Controls.Add(this.lblComment3);
            this.tbComments.Controls.Add(this.txtComment2);
            this.tbComments.Controls.Add(this.lblComment2);
            this.tbComments.Controls.Add(this.txtComment1);
            this.tbComments.Controls.Add(this.lblcomment1);
            this.tbComments.Name = "tbComments";
            this.tbComments.PageVisible = false;
            this.tbComments.Size = new System.Drawing.Size(919, 336);
            this.tbComments.Tag = "Comments";
            this.tbComments.Text = "Comments";
            // 
            // txtComment5
            // 
            this.txtComment5.Location = new System.Drawing.Point(104, 135);
            this.txtComment5.Name = "txtComment5";
            this.txtComment5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtComment5.Properties.Appearance.Options.UseFont = true;
            this.txtComment5.Size = new System.Drawing.Size(202, 26);
            this.txtComment5.TabIndex = 40;
            // 
            // lblComment5
            // 
            this.lblComment5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblComment5.Appearance.Options.UseFont = true;
            this.lblComment5.Location = new System.Drawing.Point(17, 131);
            this.lblComment5.Name = "lblComment5";
            this.lblComment5.Size = new System.Drawing.Size(76, 20);
            this.lblComment5.TabIndex = 42;
            this.lblComment5.Tag = "Comment5";
            this.lblComment5.Text = "Comment5";
            // 
            // txtComment4
            // 
            this.txtComment4.Location = new System.Drawing.Point(104, 107);
            this.txtComment4.Name = "txtComment4";
            this.txtComment4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtComment4.Properties.Appearance.Options.UseFont = true;
            this.txtComment4.Size = new System.Drawing.Size(202, 26);
            this.txtComment4.TabIndex = 38;
            // 
            // lblComment4
            // 
            this.lblComment4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblComment4.Appearance.Options.UseFont = true;
            this.lblComment4.Location = new System.Drawing.Point(17, 105);
            this.lblComment4.Name = "lblComment4";
            this.lblComment4.Size = new System.Drawing.Size(76, 20);
            this.lblComment4.TabIndex = 41;
            this.lblComment4.Tag = "Comment4";
            this.lblComment4.Text = "Comment4";
            // 
            // txtComment3
            // 
            this.txtComment3.Location = new System.Drawing.Point(104, 78);
            this.txtComment3.Name = "txtComment3";
            this.txtComment3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtComment3.Properties.Appearance.Options.UseFont = true;
            this.txtComment3.Size = new System.Drawing.Size(202, 26);
            this.txtComment3.TabIndex = 37;
            // 
            // lblComment3
            // 
            this.lblComment3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblComment3.Appearance.Options.UseFont = true;
            this.lblComment3.Location = new System.Drawing.Point(17, 78);
            this.lblComment3.Name = "lblComment3";
            this.lblComment3.Size = new System.Drawing.Size(76, 20);
            this.lblComment3.TabIndex = 39;
            this.lblComment3.Tag = "Comment3";
            this.lblComment3.Text = "Comment3";
            // 
            // txtComment2
            // 
            this.txtComment2.Location = new System.Drawing.Point(104, 50);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtComment2.Properties.Appearance.Options.UseFont = true;
            this.txtComment2.Size = new System.Drawing.Size(202, 26);
            this.txtComment2.TabIndex = 35;
            // 
            // lblComment2
            // 
            this.lblComment2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblComment2.Appearance.Options.UseFont = true;
            this.lblComment2.Location = new System.Drawing.Point(17, 49);
            this.lblComment2.Name = "lblComment2";
            this.lblComment2.Size = new System.Drawing.Size(76, 20);
            this.lblComment2.TabIndex = 36;
            this.lblComment2.Tag = "Comment2";
            this.lblComment2.Text = "Comment2";
            // 
            // txtComment1
            // 
            this.txtComment1.Location = new System.Drawing.Point(104, 23);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtComment1.Properties.Appearance.Options.UseFont = true;
            this.txtComment1.Size = new System.Drawing.Size(202, 26);
            this.txtComment1.TabIndex = 34;
            // 
            // lblcomment1
            // 
            this.lblcomment1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblcomment1.Appearance.Options.UseFont = true;
            this.lblcomment1.Location = new System.Drawing.Point(17, 23);
            this.lblcomment1.Name = "lblcomment1";
            this.lblcomment1.Size = new System.Drawing.Size(76, 20);
            this.lblcomment1.TabIndex = 33;
            this.lblcomment1.Tag = "Comment1";
            this.lblcomment1.Text = "Comment1";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.GCDown);
            this.xtraScrollableControl1.Controls.Add(this.txtInstrumentDetails);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblInstrumentDetails);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit1);
            this.xtraScrollableControl1.Controls.Add(this.lblAc);
            this.xtraScrollableControl1.Controls.Add(this.lblInstrumentDate);
            this.xtraScrollableControl1.Controls.Add(this.lblCurrency);
            this.xtraScrollableControl1.Controls.Add(this.txtInstrumentName);
            this.xtraScrollableControl1.Controls.Add(this.txtExchangeRate);
            this.xtraScrollableControl1.Controls.Add(this.lblInstrumentName);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.txtAmount);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit);
            this.xtraScrollableControl1.Controls.Add(this.lblAmount);
            this.xtraScrollableControl1.Controls.Add(this.lueAc);
            this.xtraScrollableControl1.Controls.Add(this.lueCashAccount);
            this.xtraScrollableControl1.Controls.Add(this.lueCurrency);
            this.xtraScrollableControl1.Controls.Add(this.lblCashAccount);
            this.xtraScrollableControl1.Controls.Add(this.lblExchangeRate);
            this.xtraScrollableControl1.Controls.Add(this.lueTransferType);
            this.xtraScrollableControl1.Controls.Add(this.txtBillref);
            this.xtraScrollableControl1.Controls.Add(this.lblTransferType);
            this.xtraScrollableControl1.Controls.Add(this.lblBillref);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
            this.xtraScrollableControl1.Controls.Add(this.luePaymentMode);
            this.xtraScrollableControl1.Controls.Add(this.lblCashmode);
            this.xtraScrollableControl1.Controls.Add(this.lblPaymentmode);
            this.xtraScrollableControl1.Controls.Add(this.lueCashMode);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 44);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(925, 157);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // GCDown
            // 
            this.GCDown.Location = new System.Drawing.Point(703, 110);
            this.GCDown.MainView = this.GvDown;
            this.GCDown.MenuManager = this.barManager1;
            this.GCDown.Name = "GCDown";
            this.GCDown.Size = new System.Drawing.Size(60, 28);
            this.GCDown.TabIndex = 33;
            this.GCDown.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GvDown});
            this.GCDown.Visible = false;
            // 
            // GvDown
            // 
            this.GvDown.GridControl = this.GCDown;
            this.GvDown.Name = "GvDown";
            // 
            // txtInstrumentDetails
            // 
            this.txtInstrumentDetails.Location = new System.Drawing.Point(432, 102);
            this.txtInstrumentDetails.Name = "txtInstrumentDetails";
            this.txtInstrumentDetails.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstrumentDetails.Properties.Appearance.Options.UseFont = true;
            this.txtInstrumentDetails.Size = new System.Drawing.Size(185, 26);
            this.txtInstrumentDetails.TabIndex = 10;
            this.txtInstrumentDetails.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(13, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // lblInstrumentDetails
            // 
            this.lblInstrumentDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentDetails.Appearance.Options.UseFont = true;
            this.lblInstrumentDetails.Location = new System.Drawing.Point(324, 105);
            this.lblInstrumentDetails.Name = "lblInstrumentDetails";
            this.lblInstrumentDetails.Size = new System.Drawing.Size(124, 20);
            this.lblInstrumentDetails.TabIndex = 32;
            this.lblInstrumentDetails.Tag = "Instrument Details";
            this.lblInstrumentDetails.Text = "Instrument Details";
            this.lblInstrumentDetails.Visible = false;
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(13, 29);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // dateEdit1
            // 
            this.dateEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(432, 78);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit1.Properties.Appearance.Options.UseFont = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(185, 26);
            this.dateEdit1.TabIndex = 9;
            this.dateEdit1.Visible = false;
            // 
            // lblAc
            // 
            this.lblAc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAc.Appearance.Options.UseFont = true;
            this.lblAc.Location = new System.Drawing.Point(13, 103);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(62, 20);
            this.lblAc.TabIndex = 2;
            this.lblAc.Tag = "Account*";
            this.lblAc.Text = "Account*";
            // 
            // lblInstrumentDate
            // 
            this.lblInstrumentDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentDate.Appearance.Options.UseFont = true;
            this.lblInstrumentDate.Location = new System.Drawing.Point(324, 79);
            this.lblInstrumentDate.Name = "lblInstrumentDate";
            this.lblInstrumentDate.Size = new System.Drawing.Size(110, 20);
            this.lblInstrumentDate.TabIndex = 30;
            this.lblInstrumentDate.Tag = "Instrument Date";
            this.lblInstrumentDate.Text = "Instrument Date";
            this.lblInstrumentDate.Visible = false;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(13, 54);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(73, 20);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Tag = "Currency *";
            this.lblCurrency.Text = "Currency *";
            this.lblCurrency.Visible = false;
            // 
            // txtInstrumentName
            // 
            this.txtInstrumentName.Location = new System.Drawing.Point(432, 54);
            this.txtInstrumentName.Name = "txtInstrumentName";
            this.txtInstrumentName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInstrumentName.Properties.Appearance.Options.UseFont = true;
            this.txtInstrumentName.Size = new System.Drawing.Size(184, 26);
            this.txtInstrumentName.TabIndex = 8;
            this.txtInstrumentName.Visible = false;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "1.00";
            this.txtExchangeRate.Location = new System.Drawing.Point(113, 75);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeRate.Size = new System.Drawing.Size(184, 26);
            this.txtExchangeRate.TabIndex = 3;
            this.txtExchangeRate.Visible = false;
            // 
            // lblInstrumentName
            // 
            this.lblInstrumentName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInstrumentName.Appearance.Options.UseFont = true;
            this.lblInstrumentName.Location = new System.Drawing.Point(324, 56);
            this.lblInstrumentName.Name = "lblInstrumentName";
            this.lblInstrumentName.Size = new System.Drawing.Size(99, 20);
            this.lblInstrumentName.TabIndex = 28;
            this.lblInstrumentName.Tag = "Instrument No";
            this.lblInstrumentName.Text = "Instrument No";
            this.lblInstrumentName.Visible = false;
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(113, 27);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(184, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "";
            this.txtAmount.Location = new System.Drawing.Point(432, 30);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount.Properties.Mask.EditMask = "d";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Size = new System.Drawing.Size(185, 26);
            this.txtAmount.TabIndex = 7;
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(113, 3);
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
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new System.Drawing.Point(324, 31);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(66, 20);
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Tag = "Amount *";
            this.lblAmount.Text = "Amount *";
            // 
            // lueAc
            // 
            this.lueAc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAc.Location = new System.Drawing.Point(113, 100);
            this.lueAc.Name = "lueAc";
            this.lueAc.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAc.Properties.Appearance.Options.UseFont = true;
            this.lueAc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAc.Properties.NullText = "Select";
            this.lueAc.Size = new System.Drawing.Size(184, 26);
            this.lueAc.TabIndex = 4;
            this.lueAc.Tag = "100001";
            this.lueAc.EditValueChanged += new System.EventHandler(this.lueAc_EditValueChanged);
            this.lueAc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAc_KeyDown);
            this.lueAc.Leave += new System.EventHandler(this.lueAc_Leave);
            // 
            // lueCashAccount
            // 
            this.lueCashAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCashAccount.Location = new System.Drawing.Point(432, 6);
            this.lueCashAccount.Name = "lueCashAccount";
            this.lueCashAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCashAccount.Properties.Appearance.Options.UseFont = true;
            this.lueCashAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashAccount.Properties.NullText = "Select";
            this.lueCashAccount.Size = new System.Drawing.Size(184, 26);
            this.lueCashAccount.TabIndex = 6;
            this.lueCashAccount.Tag = "100001";
            this.lueCashAccount.EditValueChanged += new System.EventHandler(this.lueCashAccount_EditValueChanged);
            this.lueCashAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCashAccount_KeyDown);
            this.lueCashAccount.Leave += new System.EventHandler(this.lueCashAccount_Leave);
            // 
            // lueCurrency
            // 
            this.lueCurrency.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCurrency.Location = new System.Drawing.Point(113, 51);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCurrency.Properties.Appearance.Options.UseFont = true;
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCurrency.Properties.NullText = "Select";
            this.lueCurrency.Size = new System.Drawing.Size(184, 26);
            this.lueCurrency.TabIndex = 2;
            this.lueCurrency.Tag = "110002";
            this.lueCurrency.Visible = false;
            this.lueCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCurrency_KeyDown);
            // 
            // lblCashAccount
            // 
            this.lblCashAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCashAccount.Appearance.Options.UseFont = true;
            this.lblCashAccount.Location = new System.Drawing.Point(324, 7);
            this.lblCashAccount.Name = "lblCashAccount";
            this.lblCashAccount.Size = new System.Drawing.Size(131, 20);
            this.lblCashAccount.TabIndex = 25;
            this.lblCashAccount.Tag = "Recovery Account *";
            this.lblCashAccount.Text = "Recovery Account *";
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExchangeRate.Appearance.Options.UseFont = true;
            this.lblExchangeRate.Location = new System.Drawing.Point(13, 79);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(107, 20);
            this.lblExchangeRate.TabIndex = 9;
            this.lblExchangeRate.Tag = "Exchange Rate *";
            this.lblExchangeRate.Text = "Exchange Rate *";
            this.lblExchangeRate.Visible = false;
            // 
            // lueTransferType
            // 
            this.lueTransferType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueTransferType.Location = new System.Drawing.Point(113, 124);
            this.lueTransferType.Name = "lueTransferType";
            this.lueTransferType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueTransferType.Properties.Appearance.Options.UseFont = true;
            this.lueTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTransferType.Properties.NullText = "Select";
            this.lueTransferType.Size = new System.Drawing.Size(184, 26);
            this.lueTransferType.TabIndex = 5;
            this.lueTransferType.Visible = false;
            // 
            // txtBillref
            // 
            this.txtBillref.Location = new System.Drawing.Point(432, 127);
            this.txtBillref.Name = "txtBillref";
            this.txtBillref.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtBillref.Properties.Appearance.Options.UseFont = true;
            this.txtBillref.Size = new System.Drawing.Size(185, 26);
            this.txtBillref.TabIndex = 11;
            this.txtBillref.Visible = false;
            // 
            // lblTransferType
            // 
            this.lblTransferType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTransferType.Appearance.Options.UseFont = true;
            this.lblTransferType.Location = new System.Drawing.Point(13, 126);
            this.lblTransferType.Name = "lblTransferType";
            this.lblTransferType.Size = new System.Drawing.Size(92, 20);
            this.lblTransferType.TabIndex = 23;
            this.lblTransferType.Tag = "Transfer Type";
            this.lblTransferType.Text = "Transfer Type";
            this.lblTransferType.Visible = false;
            // 
            // lblBillref
            // 
            this.lblBillref.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBillref.Appearance.Options.UseFont = true;
            this.lblBillref.Location = new System.Drawing.Point(324, 131);
            this.lblBillref.Name = "lblBillref";
            this.lblBillref.Size = new System.Drawing.Size(47, 20);
            this.lblBillref.TabIndex = 11;
            this.lblBillref.Tag = "Bill Ref";
            this.lblBillref.Text = "Bill Ref";
            this.lblBillref.Visible = false;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(644, 78);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(645, 56);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 12;
            this.lblExecutive.Tag = "Executive";
            this.lblExecutive.Text = "Executive";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(734, 80);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(185, 24);
            this.txtRemarks.TabIndex = 15;
            // 
            // lueExecutive
            // 
            this.lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueExecutive.Location = new System.Drawing.Point(734, 55);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExecutive.Properties.NullText = "Select";
            this.lueExecutive.Size = new System.Drawing.Size(185, 26);
            this.lueExecutive.TabIndex = 14;
            this.lueExecutive.Tag = "110003";
            this.lueExecutive.EditValueChanged += new System.EventHandler(this.lueExecutive_EditValueChanged);
            this.lueExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueExecutive_KeyDown);
            this.lueExecutive.Leave += new System.EventHandler(this.lueExecutive_Leave);
            // 
            // luePaymentMode
            // 
            this.luePaymentMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePaymentMode.Location = new System.Drawing.Point(734, 31);
            this.luePaymentMode.Name = "luePaymentMode";
            this.luePaymentMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePaymentMode.Properties.Appearance.Options.UseFont = true;
            this.luePaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePaymentMode.Properties.NullText = "Select";
            this.luePaymentMode.Size = new System.Drawing.Size(185, 26);
            this.luePaymentMode.TabIndex = 13;
            this.luePaymentMode.Visible = false;
            this.luePaymentMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePaymentMode_KeyDown);
            // 
            // lblCashmode
            // 
            this.lblCashmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCashmode.Appearance.Options.UseFont = true;
            this.lblCashmode.Location = new System.Drawing.Point(643, 10);
            this.lblCashmode.Name = "lblCashmode";
            this.lblCashmode.Size = new System.Drawing.Size(76, 20);
            this.lblCashmode.TabIndex = 16;
            this.lblCashmode.Tag = "Cash Mode";
            this.lblCashmode.Text = "Cash Mode";
            this.lblCashmode.Visible = false;
            // 
            // lblPaymentmode
            // 
            this.lblPaymentmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPaymentmode.Appearance.Options.UseFont = true;
            this.lblPaymentmode.Location = new System.Drawing.Point(644, 34);
            this.lblPaymentmode.Name = "lblPaymentmode";
            this.lblPaymentmode.Size = new System.Drawing.Size(102, 20);
            this.lblPaymentmode.TabIndex = 18;
            this.lblPaymentmode.Tag = "Payment Mode";
            this.lblPaymentmode.Text = "Payment Mode";
            this.lblPaymentmode.Visible = false;
            // 
            // lueCashMode
            // 
            this.lueCashMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCashMode.Location = new System.Drawing.Point(734, 7);
            this.lueCashMode.Name = "lueCashMode";
            this.lueCashMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCashMode.Properties.Appearance.Options.UseFont = true;
            this.lueCashMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCashMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("online", "Online")});
            this.lueCashMode.Properties.NullText = "Select";
            this.lueCashMode.Size = new System.Drawing.Size(185, 26);
            this.lueCashMode.TabIndex = 12;
            this.lueCashMode.Visible = false;
            this.lueCashMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCashMode_KeyDown);
            // 
            // FrmRecovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 583);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmRecovery";
            this.ShowIcon = false;
            this.Text = "Recovery";
            this.Load += new System.EventHandler(this.FrmRecovery_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.tcReceipts)).EndInit();
            this.tcReceipts.ResumeLayout(false);
            this.xtpAdditionalBills.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tbOtherInfo.ResumeLayout(false);
            this.tbOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).EndInit();
            this.tbSegments.ResumeLayout(false);
            this.tbSegments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).EndInit();
            this.tbComments.ResumeLayout(false);
            this.tbComments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GvDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.Container components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraTab.XtraTabControl tcReceipts;
        private DevExpress.XtraTab.XtraTabPage tbReceipts;
        private DevExpress.XtraTab.XtraTabPage xtpAdditionalBills;
        private DevExpress.XtraGrid.GridControl GCAdditionalBills;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalBills;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem brDownloadImport;
        private DevExpress.XtraBars.BarButtonItem brImportAdditionalBills;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem brBills;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraTab.XtraTabPage tbComments;
        private DevExpress.XtraEditors.TextEdit txtComment5;
        private DevExpress.XtraEditors.LabelControl lblComment5;
        private DevExpress.XtraEditors.TextEdit txtComment4;
        private DevExpress.XtraEditors.LabelControl lblComment4;
        private DevExpress.XtraEditors.TextEdit txtComment3;
        private DevExpress.XtraEditors.LabelControl lblComment3;
        private DevExpress.XtraEditors.TextEdit txtComment2;
        private DevExpress.XtraEditors.LabelControl lblComment2;
        private DevExpress.XtraEditors.TextEdit txtComment1;
        private DevExpress.XtraEditors.LabelControl lblcomment1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraGrid.GridControl GCDown;
        private DevExpress.XtraGrid.Views.Grid.GridView GvDown;
        private DevExpress.XtraEditors.TextEdit txtInstrumentDetails;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDetails;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl lblAc;
        private DevExpress.XtraEditors.LabelControl lblInstrumentDate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtInstrumentName;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblInstrumentName;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.LookUpEdit lueAc;
        private DevExpress.XtraEditors.LookUpEdit lueCashAccount;
        private DevExpress.XtraEditors.LookUpEdit lueCurrency;
        private DevExpress.XtraEditors.LabelControl lblCashAccount;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LookUpEdit lueTransferType;
        private DevExpress.XtraEditors.TextEdit txtBillref;
        private DevExpress.XtraEditors.LabelControl lblTransferType;
        private DevExpress.XtraEditors.LabelControl lblBillref;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit luePaymentMode;
        private DevExpress.XtraEditors.LabelControl lblCashmode;
        private DevExpress.XtraEditors.LabelControl lblPaymentmode;
        private DevExpress.XtraEditors.LookUpEdit lueCashMode;
    }
}
