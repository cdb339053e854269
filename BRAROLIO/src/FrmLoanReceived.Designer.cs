namespace BRAROLIO
{
    public partial class FrmLoanReceived : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoanReceived));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lueGIAccountNo = new DevExpress.XtraEditors.LookUpEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tcOpeningDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOpeningDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningPenalInterest = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningPenalInterest = new DevExpress.XtraEditors.LabelControl();
            this.gbShortOtherLoans = new DevExpress.XtraEditors.GroupControl();
            this.GcShortOtherLoans = new DevExpress.XtraGrid.GridControl();
            this.gvOtherLoans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.brReceipts = new DevExpress.XtraBars.BarButtonItem();
            this.Charge = new DevExpress.XtraBars.BarButtonItem();
            this.brTransfers = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtPaidPenalty = new DevExpress.XtraEditors.TextEdit();
            this.lblPaidPenalty = new DevExpress.XtraEditors.LabelControl();
            this.txtIntPendings = new DevExpress.XtraEditors.TextEdit();
            this.lblIntPendings = new DevExpress.XtraEditors.LabelControl();
            this.lblPenalLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.dePenalLastIntCalDate = new DevExpress.XtraEditors.DateEdit();
            this.deLICD = new DevExpress.XtraEditors.DateEdit();
            this.txtPrinciplePending = new DevExpress.XtraEditors.TextEdit();
            this.lblPrinciplePending = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingInstallments = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInstallments = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningBalance = new DevExpress.XtraEditors.LabelControl();
            this.tpPayments = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpBills = new DevExpress.XtraTab.XtraTabPage();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbCharges = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCutomerImage = new DevExpress.XtraTab.XtraTabPage();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.deFristEMIDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFristEMIDate = new DevExpress.XtraEditors.LabelControl();
            this.luePintRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPintRate = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditor = new DevExpress.XtraEditors.LabelControl();
            this.lueCreditor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLoanPercentage = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanPercentage = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRoundOffIntrest = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffIntrest = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffPrinciple = new DevExpress.XtraEditors.LabelControl();
            this.txtDownPayment = new DevExpress.XtraEditors.TextEdit();
            this.lblDownPayment = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffEMI = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.lblIRR = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcOpeningDetails)).BeginInit();
            this.tcOpeningDetails.SuspendLayout();
            this.xtpOpeningDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningPenalInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbShortOtherLoans)).BeginInit();
            this.gbShortOtherLoans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcShortOtherLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidPenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntPendings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinciplePending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).BeginInit();
            this.tpPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            this.xtpTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.xtpCutomerImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFristEMIDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFristEMIDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePintRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCreditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffIntrest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffPrinciple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcOpeningDetails, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1158, 590);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblGiAccountNo);
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1150, 32);
            this.panel1.TabIndex = 2;
            // 
            // lblGiAccountNo
            // 
            this.lblGiAccountNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiAccountNo.Appearance.Options.UseFont = true;
            this.lblGiAccountNo.Location = new System.Drawing.Point(172, 9);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(64, 16);
            this.lblGiAccountNo.TabIndex = 69;
            this.lblGiAccountNo.Text = "Account No";
            // 
            // lueGIAccountNo
            // 
            this.lueGIAccountNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueGIAccountNo.Location = new System.Drawing.Point(245, 5);
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueGIAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueGIAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGIAccountNo.Properties.NullText = "Select";
            this.lueGIAccountNo.Size = new System.Drawing.Size(245, 22);
            this.lueGIAccountNo.TabIndex = 70;
            this.lueGIAccountNo.Tag = "140002";
            this.lueGIAccountNo.EditValueChanged += new System.EventHandler(this.lueGIAccountNo_EditValueChanged);
            this.lueGIAccountNo.Leave += new System.EventHandler(this.lueGIAccountNo_Leave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(699, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(451, 32);
            this.panel3.TabIndex = 1;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(360, 9);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 16);
            this.lblMVno.TabIndex = 24;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(412, 2);
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 23;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(319, 2);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(34, 28);
            this.pedBackward.TabIndex = 22;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(4, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(71, 18);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(92, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(114, 24);
            this.txtVSeries.TabIndex = 0;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(212, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 1;
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNo_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(91, 4);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(5, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(121, 23);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Loan Received";
            // 
            // tcOpeningDetails
            // 
            this.tcOpeningDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcOpeningDetails.Appearance.Options.UseFont = true;
            this.tcOpeningDetails.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcOpeningDetails.AppearancePage.Header.Options.UseFont = true;
            this.tcOpeningDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcOpeningDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcOpeningDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOpeningDetails.Location = new System.Drawing.Point(4, 247);
            this.tcOpeningDetails.Name = "tcOpeningDetails";
            this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
            this.tcOpeningDetails.Size = new System.Drawing.Size(1150, 339);
            this.tcOpeningDetails.TabIndex = 1;
            this.tcOpeningDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpOpeningDetails,
            this.tbInstallments,
            this.tpPayments,
            this.tpBills,
            this.xtpTransfers,
            this.tbCharges,
            this.xtpCutomerImage});
            // 
            // tbInstallments
            // 
            this.tbInstallments.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInstallments.Appearance.Header.Options.UseFont = true;
            this.tbInstallments.Name = "tbInstallments";
            this.tbInstallments.Size = new System.Drawing.Size(1144, 308);
            this.tbInstallments.Tag = "Installments";
            this.tbInstallments.Text = "Installments";
            // 
            // xtpOpeningDetails
            // 
            this.xtpOpeningDetails.Controls.Add(this.txtReceivedAmount);
            this.xtpOpeningDetails.Controls.Add(this.lblReceivedAmount);
            this.xtpOpeningDetails.Controls.Add(this.txtOpeningPenalInterest);
            this.xtpOpeningDetails.Controls.Add(this.lblOpeningPenalInterest);
            this.xtpOpeningDetails.Controls.Add(this.gbShortOtherLoans);
            this.xtpOpeningDetails.Controls.Add(this.txtPaidPenalty);
            this.xtpOpeningDetails.Controls.Add(this.lblPaidPenalty);
            this.xtpOpeningDetails.Controls.Add(this.txtIntPendings);
            this.xtpOpeningDetails.Controls.Add(this.lblIntPendings);
            this.xtpOpeningDetails.Controls.Add(this.lblPenalLastIntCalDate);
            this.xtpOpeningDetails.Controls.Add(this.lblLastIntCalDate);
            this.xtpOpeningDetails.Controls.Add(this.dePenalLastIntCalDate);
            this.xtpOpeningDetails.Controls.Add(this.deLICD);
            this.xtpOpeningDetails.Controls.Add(this.txtPrinciplePending);
            this.xtpOpeningDetails.Controls.Add(this.lblPrinciplePending);
            this.xtpOpeningDetails.Controls.Add(this.txtPendingInstallments);
            this.xtpOpeningDetails.Controls.Add(this.lblPendingInstallments);
            this.xtpOpeningDetails.Controls.Add(this.txtOpeningBalance);
            this.xtpOpeningDetails.Controls.Add(this.lblOpeningBalance);
            this.xtpOpeningDetails.Name = "xtpOpeningDetails";
            this.xtpOpeningDetails.Size = new System.Drawing.Size(1144, 308);
            this.xtpOpeningDetails.Text = "Opening Details";
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.EditValue = "0.00";
            this.txtReceivedAmount.Location = new System.Drawing.Point(172, 38);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceivedAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceivedAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceivedAmount.Size = new System.Drawing.Size(192, 24);
            this.txtReceivedAmount.TabIndex = 57;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.AccessibleDescription = "1";
            this.lblReceivedAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Appearance.Options.UseFont = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(12, 43);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(119, 20);
            this.lblReceivedAmount.TabIndex = 74;
            this.lblReceivedAmount.Tag = "Received Amount";
            this.lblReceivedAmount.Text = "Received Amount";
            // 
            // txtOpeningPenalInterest
            // 
            this.txtOpeningPenalInterest.EditValue = "0.00";
            this.txtOpeningPenalInterest.Location = new System.Drawing.Point(173, 65);
            this.txtOpeningPenalInterest.Name = "txtOpeningPenalInterest";
            this.txtOpeningPenalInterest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningPenalInterest.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningPenalInterest.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningPenalInterest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOpeningPenalInterest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOpeningPenalInterest.Size = new System.Drawing.Size(192, 24);
            this.txtOpeningPenalInterest.TabIndex = 58;
            // 
            // lblOpeningPenalInterest
            // 
            this.lblOpeningPenalInterest.AccessibleDescription = "1";
            this.lblOpeningPenalInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningPenalInterest.Appearance.Options.UseFont = true;
            this.lblOpeningPenalInterest.Location = new System.Drawing.Point(12, 66);
            this.lblOpeningPenalInterest.Name = "lblOpeningPenalInterest";
            this.lblOpeningPenalInterest.Size = new System.Drawing.Size(152, 20);
            this.lblOpeningPenalInterest.TabIndex = 73;
            this.lblOpeningPenalInterest.Tag = "Opening Penal Interest";
            this.lblOpeningPenalInterest.Text = "Opening Penal Interest";
            // 
            // gbShortOtherLoans
            // 
            this.gbShortOtherLoans.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbShortOtherLoans.AppearanceCaption.Options.UseFont = true;
            this.gbShortOtherLoans.Controls.Add(this.GcShortOtherLoans);
            this.gbShortOtherLoans.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbShortOtherLoans.Location = new System.Drawing.Point(576, 0);
            this.gbShortOtherLoans.Name = "gbShortOtherLoans";
            this.gbShortOtherLoans.ShowCaption = false;
            this.gbShortOtherLoans.Size = new System.Drawing.Size(568, 308);
            this.gbShortOtherLoans.TabIndex = 72;
            this.gbShortOtherLoans.Text = "Other Loans";
            this.gbShortOtherLoans.Visible = false;
            // 
            // GcShortOtherLoans
            // 
            this.GcShortOtherLoans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcShortOtherLoans.Location = new System.Drawing.Point(2, 2);
            this.GcShortOtherLoans.MainView = this.gvOtherLoans;
            this.GcShortOtherLoans.MenuManager = this.barManager1;
            this.GcShortOtherLoans.Name = "GcShortOtherLoans";
            this.GcShortOtherLoans.Size = new System.Drawing.Size(564, 304);
            this.GcShortOtherLoans.TabIndex = 48;
            this.GcShortOtherLoans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherLoans});
            // 
            // gvOtherLoans
            // 
            this.gvOtherLoans.GridControl = this.GcShortOtherLoans;
            this.gvOtherLoans.Name = "gvOtherLoans";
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
            this.btnSMS,
            this.tbtnMail,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnPrintPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.btnDelete,
            this.brConfig,
            this.brSMS,
            this.brFixSizeColumns,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brGeneralInfo,
            this.brVoucherNo,
            this.Installments,
            this.Charge,
            this.brReceipts,
            this.brTransfers});
            this.barManager1.MaxItemId = 23;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1040, 150);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnPrint, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSMS, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnConfig, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbtnHelp, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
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
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 3;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 12;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 13;
            this.brSMS.Name = "brSMS";
            this.brSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSMS_ItemClick);
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size All Columns";
            this.brFixSizeColumns.Id = 14;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            this.brFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeColumns_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 15;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 16;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brReceipts),
            new DevExpress.XtraBars.LinkPersistInfo(this.Charge),
            new DevExpress.XtraBars.LinkPersistInfo(this.brTransfers)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 17;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 18;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 19;
            this.Installments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            // 
            // brReceipts
            // 
            this.brReceipts.Caption = "Receipts";
            this.brReceipts.Id = 21;
            this.brReceipts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.brReceipts.Name = "brReceipts";
            this.brReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brReceipts_ItemClick);
            // 
            // Charge
            // 
            this.Charge.Caption = "Charge";
            this.Charge.Id = 20;
            this.Charge.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.Charge.Name = "Charge";
            this.Charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Charge_ItemClick);
            // 
            // brTransfers
            // 
            this.brTransfers.Caption = "Transfers";
            this.brTransfers.Id = 22;
            this.brTransfers.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Control)));
            this.brTransfers.Name = "brTransfers";
            this.brTransfers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brTransfers_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 10;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 11;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 590);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 590);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1158, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(43, 590);
            // 
            // txtPaidPenalty
            // 
            this.txtPaidPenalty.EditValue = "0.00";
            this.txtPaidPenalty.Location = new System.Drawing.Point(173, 197);
            this.txtPaidPenalty.Name = "txtPaidPenalty";
            this.txtPaidPenalty.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaidPenalty.Properties.Appearance.Options.UseFont = true;
            this.txtPaidPenalty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaidPenalty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaidPenalty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPaidPenalty.Size = new System.Drawing.Size(192, 24);
            this.txtPaidPenalty.TabIndex = 63;
            // 
            // lblPaidPenalty
            // 
            this.lblPaidPenalty.AccessibleDescription = "1";
            this.lblPaidPenalty.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidPenalty.Appearance.Options.UseFont = true;
            this.lblPaidPenalty.Location = new System.Drawing.Point(12, 200);
            this.lblPaidPenalty.Name = "lblPaidPenalty";
            this.lblPaidPenalty.Size = new System.Drawing.Size(69, 20);
            this.lblPaidPenalty.TabIndex = 71;
            this.lblPaidPenalty.Tag = "Paid Penal";
            this.lblPaidPenalty.Text = "Paid Penal";
            // 
            // txtIntPendings
            // 
            this.txtIntPendings.EditValue = "0.00";
            this.txtIntPendings.Location = new System.Drawing.Point(173, 171);
            this.txtIntPendings.Name = "txtIntPendings";
            this.txtIntPendings.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntPendings.Properties.Appearance.Options.UseFont = true;
            this.txtIntPendings.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntPendings.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntPendings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIntPendings.Size = new System.Drawing.Size(192, 24);
            this.txtIntPendings.TabIndex = 62;
            // 
            // lblIntPendings
            // 
            this.lblIntPendings.AccessibleDescription = "1";
            this.lblIntPendings.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntPendings.Appearance.Options.UseFont = true;
            this.lblIntPendings.Location = new System.Drawing.Point(12, 174);
            this.lblIntPendings.Name = "lblIntPendings";
            this.lblIntPendings.Size = new System.Drawing.Size(83, 20);
            this.lblIntPendings.TabIndex = 70;
            this.lblIntPendings.Tag = "Paid Interest";
            this.lblIntPendings.Text = "Paid Interest";
            // 
            // lblPenalLastIntCalDate
            // 
            this.lblPenalLastIntCalDate.AccessibleDescription = "1";
            this.lblPenalLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenalLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblPenalLastIntCalDate.Location = new System.Drawing.Point(12, 226);
            this.lblPenalLastIntCalDate.Name = "lblPenalLastIntCalDate";
            this.lblPenalLastIntCalDate.Size = new System.Drawing.Size(123, 20);
            this.lblPenalLastIntCalDate.TabIndex = 69;
            this.lblPenalLastIntCalDate.Tag = "Penal Last Int Cal Date";
            this.lblPenalLastIntCalDate.Text = "Pnl Last Int Cal Dt";
            // 
            // lblLastIntCalDate
            // 
            this.lblLastIntCalDate.AccessibleDescription = "1";
            this.lblLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblLastIntCalDate.Location = new System.Drawing.Point(12, 119);
            this.lblLastIntCalDate.Name = "lblLastIntCalDate";
            this.lblLastIntCalDate.Size = new System.Drawing.Size(111, 20);
            this.lblLastIntCalDate.TabIndex = 68;
            this.lblLastIntCalDate.Tag = "Last Int Cal Date";
            this.lblLastIntCalDate.Text = "Last Int Cal Date";
            // 
            // dePenalLastIntCalDate
            // 
            this.dePenalLastIntCalDate.EditValue = null;
            this.dePenalLastIntCalDate.Location = new System.Drawing.Point(173, 224);
            this.dePenalLastIntCalDate.Name = "dePenalLastIntCalDate";
            this.dePenalLastIntCalDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dePenalLastIntCalDate.Properties.Appearance.Options.UseFont = true;
            this.dePenalLastIntCalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePenalLastIntCalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePenalLastIntCalDate.Size = new System.Drawing.Size(192, 24);
            this.dePenalLastIntCalDate.TabIndex = 64;
            // 
            // deLICD
            // 
            this.deLICD.EditValue = null;
            this.deLICD.Location = new System.Drawing.Point(173, 117);
            this.deLICD.Name = "deLICD";
            this.deLICD.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deLICD.Properties.Appearance.Options.UseFont = true;
            this.deLICD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Size = new System.Drawing.Size(192, 24);
            this.deLICD.TabIndex = 60;
            // 
            // txtPrinciplePending
            // 
            this.txtPrinciplePending.EditValue = "0.00";
            this.txtPrinciplePending.Location = new System.Drawing.Point(173, 91);
            this.txtPrinciplePending.Name = "txtPrinciplePending";
            this.txtPrinciplePending.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrinciplePending.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrinciplePending.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrinciplePending.Properties.Appearance.Options.UseFont = true;
            this.txtPrinciplePending.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrinciplePending.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrinciplePending.Properties.ReadOnly = true;
            this.txtPrinciplePending.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrinciplePending.Size = new System.Drawing.Size(192, 24);
            this.txtPrinciplePending.TabIndex = 59;
            // 
            // lblPrinciplePending
            // 
            this.lblPrinciplePending.AccessibleDescription = "1";
            this.lblPrinciplePending.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinciplePending.Appearance.Options.UseFont = true;
            this.lblPrinciplePending.Location = new System.Drawing.Point(12, 94);
            this.lblPrinciplePending.Name = "lblPrinciplePending";
            this.lblPrinciplePending.Size = new System.Drawing.Size(92, 20);
            this.lblPrinciplePending.TabIndex = 67;
            this.lblPrinciplePending.Tag = "Paid Principle";
            this.lblPrinciplePending.Text = "Paid Principle";
            // 
            // txtPendingInstallments
            // 
            this.txtPendingInstallments.EditValue = "0";
            this.txtPendingInstallments.Location = new System.Drawing.Point(173, 145);
            this.txtPendingInstallments.Name = "txtPendingInstallments";
            this.txtPendingInstallments.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendingInstallments.Properties.Appearance.Options.UseFont = true;
            this.txtPendingInstallments.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPendingInstallments.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPendingInstallments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPendingInstallments.Size = new System.Drawing.Size(192, 24);
            this.txtPendingInstallments.TabIndex = 61;
            // 
            // lblPendingInstallments
            // 
            this.lblPendingInstallments.AccessibleDescription = "1";
            this.lblPendingInstallments.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingInstallments.Appearance.Options.UseFont = true;
            this.lblPendingInstallments.Location = new System.Drawing.Point(12, 147);
            this.lblPendingInstallments.Name = "lblPendingInstallments";
            this.lblPendingInstallments.Size = new System.Drawing.Size(114, 20);
            this.lblPendingInstallments.TabIndex = 66;
            this.lblPendingInstallments.Tag = "Paid Installments";
            this.lblPendingInstallments.Text = "Paid Installments";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.EditValue = "0.00";
            this.txtOpeningBalance.Location = new System.Drawing.Point(173, 12);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOpeningBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOpeningBalance.Size = new System.Drawing.Size(192, 24);
            this.txtOpeningBalance.TabIndex = 56;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.AccessibleDescription = "1";
            this.lblOpeningBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningBalance.Appearance.Options.UseFont = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(12, 13);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(112, 20);
            this.lblOpeningBalance.TabIndex = 65;
            this.lblOpeningBalance.Tag = "Opening Balance";
            this.lblOpeningBalance.Text = "Opening Balance";
            // 
            // tpPayments
            // 
            this.tpPayments.Controls.Add(this.gridReceipts);
            this.tpPayments.Name = "tpPayments";
            this.tpPayments.Size = new System.Drawing.Size(1144, 308);
            this.tpPayments.Tag = "Receipts";
            this.tpPayments.Text = "Receipts";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(1144, 308);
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
            // tpBills
            // 
            this.tpBills.Name = "tpBills";
            this.tpBills.Size = new System.Drawing.Size(1144, 308);
            this.tpBills.Tag = "Bills";
            this.tpBills.Text = "Bills";
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(1144, 308);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1144, 308);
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
            // tbCharges
            // 
            this.tbCharges.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCharges.Appearance.Header.Options.UseFont = true;
            this.tbCharges.Name = "tbCharges";
            this.tbCharges.Size = new System.Drawing.Size(1144, 308);
            this.tbCharges.Tag = "Charges";
            this.tbCharges.Text = "Charges";
            // 
            // xtpCutomerImage
            // 
            this.xtpCutomerImage.Controls.Add(this.Signature);
            this.xtpCutomerImage.Controls.Add(this.Customer);
            this.xtpCutomerImage.Name = "xtpCutomerImage";
            this.xtpCutomerImage.Size = new System.Drawing.Size(1144, 308);
            this.xtpCutomerImage.Tag = "Customer Image";
            this.xtpCutomerImage.Text = "Customer Image";
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(286, 21);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Signature";
            this.Signature.Properties.ReadOnly = true;
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(203, 228);
            this.Signature.TabIndex = 39;
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(49, 22);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(204, 227);
            this.Customer.TabIndex = 38;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.deFristEMIDate);
            this.xtraScrollableControl1.Controls.Add(this.lblFristEMIDate);
            this.xtraScrollableControl1.Controls.Add(this.luePintRate);
            this.xtraScrollableControl1.Controls.Add(this.lblPintRate);
            this.xtraScrollableControl1.Controls.Add(this.lblCreditor);
            this.xtraScrollableControl1.Controls.Add(this.lueCreditor);
            this.xtraScrollableControl1.Controls.Add(this.txtLoanPercentage);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanPercentage);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanEndDate);
            this.xtraScrollableControl1.Controls.Add(this.deLoanEndDate);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.txtDownPayment);
            this.xtraScrollableControl1.Controls.Add(this.lblDownPayment);
            this.xtraScrollableControl1.Controls.Add(this.deEMIDAte);
            this.xtraScrollableControl1.Controls.Add(this.lblEmidate);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lueIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblDirector);
            this.xtraScrollableControl1.Controls.Add(this.lueDirector);
            this.xtraScrollableControl1.Controls.Add(this.txtEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblEMI);
            this.xtraScrollableControl1.Controls.Add(this.lueMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lblIntType);
            this.xtraScrollableControl1.Controls.Add(this.lueIntType);
            this.xtraScrollableControl1.Controls.Add(this.txtTenure);
            this.xtraScrollableControl1.Controls.Add(this.lblTenure);
            this.xtraScrollableControl1.Controls.Add(this.txtIRR);
            this.xtraScrollableControl1.Controls.Add(this.lblIRR);
            this.xtraScrollableControl1.Controls.Add(this.txtLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.txtAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblEMIType);
            this.xtraScrollableControl1.Controls.Add(this.lueEMIType);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanDate);
            this.xtraScrollableControl1.Controls.Add(this.deLoanDate);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lueLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 43);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1150, 197);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // deFristEMIDate
            // 
            this.deFristEMIDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deFristEMIDate.EditValue = null;
            this.deFristEMIDate.Location = new System.Drawing.Point(572, 126);
            this.deFristEMIDate.Name = "deFristEMIDate";
            this.deFristEMIDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deFristEMIDate.Properties.Appearance.Options.UseFont = true;
            this.deFristEMIDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFristEMIDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFristEMIDate.Size = new System.Drawing.Size(106, 26);
            this.deFristEMIDate.TabIndex = 19;
            // 
            // lblFristEMIDate
            // 
            this.lblFristEMIDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFristEMIDate.Appearance.Options.UseFont = true;
            this.lblFristEMIDate.Location = new System.Drawing.Point(480, 130);
            this.lblFristEMIDate.Name = "lblFristEMIDate";
            this.lblFristEMIDate.Size = new System.Drawing.Size(97, 20);
            this.lblFristEMIDate.TabIndex = 89;
            this.lblFristEMIDate.Text = "Frist EMI Date";
            // 
            // luePintRate
            // 
            this.luePintRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePintRate.Location = new System.Drawing.Point(572, 3);
            this.luePintRate.Name = "luePintRate";
            this.luePintRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePintRate.Properties.Appearance.Options.UseFont = true;
            this.luePintRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePintRate.Properties.NullText = "Select";
            this.luePintRate.Size = new System.Drawing.Size(106, 26);
            this.luePintRate.TabIndex = 14;
            this.luePintRate.Tag = "140004";
            // 
            // lblPintRate
            // 
            this.lblPintRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPintRate.Appearance.Options.UseFont = true;
            this.lblPintRate.Location = new System.Drawing.Point(480, 7);
            this.lblPintRate.Name = "lblPintRate";
            this.lblPintRate.Size = new System.Drawing.Size(62, 20);
            this.lblPintRate.TabIndex = 87;
            this.lblPintRate.Text = "Int Rate *";
            // 
            // lblCreditor
            // 
            this.lblCreditor.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCreditor.Appearance.Options.UseFont = true;
            this.lblCreditor.Location = new System.Drawing.Point(7, 98);
            this.lblCreditor.Name = "lblCreditor";
            this.lblCreditor.Size = new System.Drawing.Size(56, 20);
            this.lblCreditor.TabIndex = 84;
            this.lblCreditor.Text = "Creditor";
            // 
            // lueCreditor
            // 
            this.lueCreditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCreditor.Location = new System.Drawing.Point(111, 95);
            this.lueCreditor.Name = "lueCreditor";
            this.lueCreditor.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCreditor.Properties.Appearance.Options.UseFont = true;
            this.lueCreditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCreditor.Properties.NullText = "Select";
            this.lueCreditor.Size = new System.Drawing.Size(117, 26);
            this.lueCreditor.TabIndex = 3;
            this.lueCreditor.Tag = "100001";
            this.lueCreditor.EditValueChanged += new System.EventHandler(this.lueCreditor_EditValueChanged);
            this.lueCreditor.Leave += new System.EventHandler(this.lueCreditor_Leave);
            // 
            // txtLoanPercentage
            // 
            this.txtLoanPercentage.EditValue = "0.00";
            this.txtLoanPercentage.Location = new System.Drawing.Point(348, 150);
            this.txtLoanPercentage.Name = "txtLoanPercentage";
            this.txtLoanPercentage.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtLoanPercentage.Properties.Appearance.Options.UseFont = true;
            this.txtLoanPercentage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanPercentage.Size = new System.Drawing.Size(103, 26);
            this.txtLoanPercentage.TabIndex = 13;
            this.txtLoanPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblLoanPercentage
            // 
            this.lblLoanPercentage.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanPercentage.Appearance.Options.UseFont = true;
            this.lblLoanPercentage.Location = new System.Drawing.Point(256, 151);
            this.lblLoanPercentage.Name = "lblLoanPercentage";
            this.lblLoanPercentage.Size = new System.Drawing.Size(50, 20);
            this.lblLoanPercentage.TabIndex = 83;
            this.lblLoanPercentage.Text = "Loan %";
            // 
            // lblLoanEndDate
            // 
            this.lblLoanEndDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanEndDate.Appearance.Options.UseFont = true;
            this.lblLoanEndDate.Location = new System.Drawing.Point(477, 154);
            this.lblLoanEndDate.Name = "lblLoanEndDate";
            this.lblLoanEndDate.Size = new System.Drawing.Size(99, 20);
            this.lblLoanEndDate.TabIndex = 81;
            this.lblLoanEndDate.Text = "Loan End Date";
            // 
            // deLoanEndDate
            // 
            this.deLoanEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanEndDate.EditValue = null;
            this.deLoanEndDate.Enabled = false;
            this.deLoanEndDate.Location = new System.Drawing.Point(572, 151);
            this.deLoanEndDate.Name = "deLoanEndDate";
            this.deLoanEndDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLoanEndDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanEndDate.Properties.ReadOnly = true;
            this.deLoanEndDate.Size = new System.Drawing.Size(106, 26);
            this.deLoanEndDate.TabIndex = 20;
            // 
            // txtRoundOffIntrest
            // 
            this.txtRoundOffIntrest.EditValue = "";
            this.txtRoundOffIntrest.Location = new System.Drawing.Point(812, 77);
            this.txtRoundOffIntrest.Name = "txtRoundOffIntrest";
            this.txtRoundOffIntrest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffIntrest.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffIntrest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffIntrest.Size = new System.Drawing.Size(128, 26);
            this.txtRoundOffIntrest.TabIndex = 24;
            this.txtRoundOffIntrest.Visible = false;
            this.txtRoundOffIntrest.EditValueChanged += new System.EventHandler(this.txtRoundOffIntrest_EditValueChanged);
            this.txtRoundOffIntrest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtRoundOffIntrest.Leave += new System.EventHandler(this.txtRoundOffIntrest_Leave);
            // 
            // lblRoundOffIntrest
            // 
            this.lblRoundOffIntrest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffIntrest.Appearance.Options.UseFont = true;
            this.lblRoundOffIntrest.Location = new System.Drawing.Point(697, 79);
            this.lblRoundOffIntrest.Name = "lblRoundOffIntrest";
            this.lblRoundOffIntrest.Size = new System.Drawing.Size(118, 20);
            this.lblRoundOffIntrest.TabIndex = 79;
            this.lblRoundOffIntrest.Text = "Round Off Intrest";
            this.lblRoundOffIntrest.Visible = false;
            // 
            // txtRoundOffPrinciple
            // 
            this.txtRoundOffPrinciple.EditValue = "";
            this.txtRoundOffPrinciple.Location = new System.Drawing.Point(812, 53);
            this.txtRoundOffPrinciple.Name = "txtRoundOffPrinciple";
            this.txtRoundOffPrinciple.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffPrinciple.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffPrinciple.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffPrinciple.Size = new System.Drawing.Size(128, 26);
            this.txtRoundOffPrinciple.TabIndex = 23;
            this.txtRoundOffPrinciple.Visible = false;
            this.txtRoundOffPrinciple.EditValueChanged += new System.EventHandler(this.txtRoundOffPrinciple_EditValueChanged);
            this.txtRoundOffPrinciple.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtRoundOffPrinciple.Leave += new System.EventHandler(this.txtRoundOffPrinciple_Leave);
            // 
            // lblRoundOffPrinciple
            // 
            this.lblRoundOffPrinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffPrinciple.Appearance.Options.UseFont = true;
            this.lblRoundOffPrinciple.Location = new System.Drawing.Point(697, 52);
            this.lblRoundOffPrinciple.Name = "lblRoundOffPrinciple";
            this.lblRoundOffPrinciple.Size = new System.Drawing.Size(134, 20);
            this.lblRoundOffPrinciple.TabIndex = 77;
            this.lblRoundOffPrinciple.Text = "Round Off Principle";
            this.lblRoundOffPrinciple.Visible = false;
            // 
            // txtDownPayment
            // 
            this.txtDownPayment.EditValue = "0.00";
            this.txtDownPayment.Location = new System.Drawing.Point(812, 29);
            this.txtDownPayment.Name = "txtDownPayment";
            this.txtDownPayment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtDownPayment.Properties.Appearance.Options.UseFont = true;
            this.txtDownPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDownPayment.Size = new System.Drawing.Size(128, 26);
            this.txtDownPayment.TabIndex = 22;
            this.txtDownPayment.Visible = false;
            // 
            // lblDownPayment
            // 
            this.lblDownPayment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDownPayment.Appearance.Options.UseFont = true;
            this.lblDownPayment.Location = new System.Drawing.Point(697, 28);
            this.lblDownPayment.Name = "lblDownPayment";
            this.lblDownPayment.Size = new System.Drawing.Size(104, 20);
            this.lblDownPayment.TabIndex = 74;
            this.lblDownPayment.Text = "Down Payment";
            this.lblDownPayment.Visible = false;
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deEMIDAte.EditValue = null;
            this.deEMIDAte.Location = new System.Drawing.Point(572, 101);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deEMIDAte.Properties.Appearance.Options.UseFont = true;
            this.deEMIDAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Size = new System.Drawing.Size(106, 26);
            this.deEMIDAte.TabIndex = 18;
            this.deEMIDAte.EditValueChanged += new System.EventHandler(this.deEMIDAte_EditValueChanged);
            this.deEMIDAte.Leave += new System.EventHandler(this.deEMIDAte_Leave);
            // 
            // lblEmidate
            // 
            this.lblEmidate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmidate.Appearance.Options.UseFont = true;
            this.lblEmidate.Location = new System.Drawing.Point(480, 105);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(64, 20);
            this.lblEmidate.TabIndex = 72;
            this.lblEmidate.Text = "EMI Date";
            // 
            // txtRoundOffEMI
            // 
            this.txtRoundOffEMI.EditValue = "";
            this.txtRoundOffEMI.Location = new System.Drawing.Point(572, 77);
            this.txtRoundOffEMI.Name = "txtRoundOffEMI";
            this.txtRoundOffEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffEMI.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffEMI.Size = new System.Drawing.Size(106, 26);
            this.txtRoundOffEMI.TabIndex = 17;
            this.txtRoundOffEMI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblRoundOffEMI
            // 
            this.lblRoundOffEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffEMI.Appearance.Options.UseFont = true;
            this.lblRoundOffEMI.Location = new System.Drawing.Point(480, 81);
            this.lblRoundOffEMI.Name = "lblRoundOffEMI";
            this.lblRoundOffEMI.Size = new System.Drawing.Size(100, 20);
            this.lblRoundOffEMI.TabIndex = 71;
            this.lblRoundOffEMI.Text = "RoundOff EMI";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueExecutive.Location = new System.Drawing.Point(812, 5);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExecutive.Properties.NullText = "Select";
            this.lueExecutive.Size = new System.Drawing.Size(128, 26);
            this.lueExecutive.TabIndex = 21;
            this.lueExecutive.Tag = "110003";
            this.lueExecutive.Visible = false;
            this.lueExecutive.EditValueChanged += new System.EventHandler(this.lueExecutive_EditValueChanged);
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Enabled = false;
            this.lueIntRate.Location = new System.Drawing.Point(348, 102);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Properties.ReadOnly = true;
            this.lueIntRate.Size = new System.Drawing.Size(101, 26);
            this.lueIntRate.TabIndex = 11;
            this.lueIntRate.Tag = "140004";
            this.lueIntRate.EditValueChanged += new System.EventHandler(this.lueIntRate_EditValueChanged);
            this.lueIntRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblDirector
            // 
            this.lblDirector.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirector.Appearance.Options.UseFont = true;
            this.lblDirector.Location = new System.Drawing.Point(256, 6);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(55, 20);
            this.lblDirector.TabIndex = 67;
            this.lblDirector.Text = "Director";
            // 
            // lueDirector
            // 
            this.lueDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirector.Location = new System.Drawing.Point(348, 5);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDirector.Properties.Appearance.Options.UseFont = true;
            this.lueDirector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirector.Properties.NullText = "Select";
            this.lueDirector.Size = new System.Drawing.Size(101, 26);
            this.lueDirector.TabIndex = 7;
            this.lueDirector.Tag = "140003";
            this.lueDirector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // txtEMI
            // 
            this.txtEMI.EditValue = "";
            this.txtEMI.Location = new System.Drawing.Point(572, 52);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMI.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEMI.Properties.Appearance.Options.UseFont = true;
            this.txtEMI.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMI.Properties.ReadOnly = true;
            this.txtEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEMI.Size = new System.Drawing.Size(106, 26);
            this.txtEMI.TabIndex = 16;
            this.txtEMI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblEMI
            // 
            this.lblEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMI.Appearance.Options.UseFont = true;
            this.lblEMI.Location = new System.Drawing.Point(479, 59);
            this.lblEMI.Name = "lblEMI";
            this.lblEMI.Size = new System.Drawing.Size(29, 20);
            this.lblEMI.TabIndex = 65;
            this.lblEMI.Text = "EMI";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueMemberName.Location = new System.Drawing.Point(111, 167);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemberName.Properties.Appearance.Options.UseFont = true;
            this.lueMemberName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMemberName.Properties.NullText = "Select";
            this.lueMemberName.Properties.ReadOnly = true;
            this.lueMemberName.Size = new System.Drawing.Size(117, 26);
            this.lueMemberName.TabIndex = 6;
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(256, 104);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(62, 20);
            this.lblIntRate.TabIndex = 60;
            this.lblIntRate.Text = "Int Rate *";
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(697, 6);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 62;
            this.lblExecutive.Text = "Executive";
            this.lblExecutive.Visible = false;
            // 
            // lblIntType
            // 
            this.lblIntType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntType.Appearance.Options.UseFont = true;
            this.lblIntType.Location = new System.Drawing.Point(480, 30);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(56, 20);
            this.lblIntType.TabIndex = 58;
            this.lblIntType.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntType.Location = new System.Drawing.Point(572, 27);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntType.Properties.Appearance.Options.UseFont = true;
            this.lueIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntType.Properties.NullText = "Select";
            this.lueIntType.Size = new System.Drawing.Size(106, 26);
            this.lueIntType.TabIndex = 15;
            this.lueIntType.EditValueChanged += new System.EventHandler(this.lueIntType_EditValueChanged);
            this.lueIntType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntType_KeyDown);
            // 
            // txtTenure
            // 
            this.txtTenure.Enabled = false;
            this.txtTenure.Location = new System.Drawing.Point(348, 78);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.Properties.ReadOnly = true;
            this.txtTenure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTenure.Size = new System.Drawing.Size(101, 26);
            this.txtTenure.TabIndex = 10;
            this.txtTenure.TextChanged += new System.EventHandler(this.txtTenure_TextChanged);
            this.txtTenure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTenure.Appearance.Options.UseFont = true;
            this.lblTenure.Location = new System.Drawing.Point(256, 80);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(57, 20);
            this.lblTenure.TabIndex = 56;
            this.lblTenure.Text = "Tenure *";
            // 
            // txtIRR
            // 
            this.txtIRR.EditValue = "0.00";
            this.txtIRR.Enabled = false;
            this.txtIRR.Location = new System.Drawing.Point(347, 126);
            this.txtIRR.Name = "txtIRR";
            this.txtIRR.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIRR.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtIRR.Properties.Appearance.Options.UseBackColor = true;
            this.txtIRR.Properties.Appearance.Options.UseFont = true;
            this.txtIRR.Properties.ReadOnly = true;
            this.txtIRR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIRR.Size = new System.Drawing.Size(104, 26);
            this.txtIRR.TabIndex = 12;
            this.txtIRR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblIRR
            // 
            this.lblIRR.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIRR.Appearance.Options.UseFont = true;
            this.lblIRR.Location = new System.Drawing.Point(256, 130);
            this.lblIRR.Name = "lblIRR";
            this.lblIRR.Size = new System.Drawing.Size(25, 20);
            this.lblIRR.TabIndex = 55;
            this.lblIRR.Text = "IRR";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.EditValue = "0.00";
            this.txtLoanAmount.Enabled = false;
            this.txtLoanAmount.Location = new System.Drawing.Point(348, 53);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtLoanAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoanAmount.Properties.ReadOnly = true;
            this.txtLoanAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanAmount.Size = new System.Drawing.Size(101, 26);
            this.txtLoanAmount.TabIndex = 9;
            this.txtLoanAmount.TextChanged += new System.EventHandler(this.txtLoanAmount_TextChanged);
            this.txtLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtLoanAmount.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lblLoanAmount
            // 
            this.lblLoanAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanAmount.Appearance.Options.UseFont = true;
            this.lblLoanAmount.Location = new System.Drawing.Point(256, 54);
            this.lblLoanAmount.Name = "lblLoanAmount";
            this.lblLoanAmount.Size = new System.Drawing.Size(103, 20);
            this.lblLoanAmount.TabIndex = 55;
            this.lblLoanAmount.Text = "Loan Amount *";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.EditValue = "";
            this.txtAccountNo.Location = new System.Drawing.Point(111, 143);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNo.Size = new System.Drawing.Size(117, 26);
            this.txtAccountNo.TabIndex = 5;
            this.txtAccountNo.EditValueChanged += new System.EventHandler(this.txtAccountNo_TextChanged);
            this.txtAccountNo.TextChanged += new System.EventHandler(this.txtTenure_TextChanged);
            this.txtAccountNo.Leave += new System.EventHandler(this.txtAccountNo_Leave);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(7, 145);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(90, 20);
            this.lblAccountNo.TabIndex = 53;
            this.lblAccountNo.Text = "Account No *";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(7, 167);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(112, 20);
            this.lblMemberName.TabIndex = 41;
            this.lblMemberName.Text = "Member Name *";
            // 
            // lblLoanAccountNo
            // 
            this.lblLoanAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanAccountNo.Appearance.Options.UseFont = true;
            this.lblLoanAccountNo.Location = new System.Drawing.Point(7, 73);
            this.lblLoanAccountNo.Name = "lblLoanAccountNo";
            this.lblLoanAccountNo.Size = new System.Drawing.Size(90, 20);
            this.lblLoanAccountNo.TabIndex = 4;
            this.lblLoanAccountNo.Text = "Customer No";
            // 
            // lblEMIType
            // 
            this.lblEMIType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMIType.Appearance.Options.UseFont = true;
            this.lblEMIType.Location = new System.Drawing.Point(256, 32);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(76, 20);
            this.lblEMIType.TabIndex = 36;
            this.lblEMIType.Text = "EMI Type *";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueEMIType.Enabled = false;
            this.lueEMIType.Location = new System.Drawing.Point(348, 29);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueEMIType.Properties.Appearance.Options.UseFont = true;
            this.lueEMIType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEMIType.Properties.NullText = "Select";
            this.lueEMIType.Properties.ReadOnly = true;
            this.lueEMIType.Size = new System.Drawing.Size(101, 26);
            this.lueEMIType.TabIndex = 8;
            this.lueEMIType.EditValueChanged += new System.EventHandler(this.lueLoanType_EditValueChanged);
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanDate.Appearance.Options.UseFont = true;
            this.lblLoanDate.Location = new System.Drawing.Point(7, 27);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(68, 20);
            this.lblLoanDate.TabIndex = 34;
            this.lblLoanDate.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanDate.EditValue = null;
            this.deLoanDate.Location = new System.Drawing.Point(111, 28);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLoanDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Size = new System.Drawing.Size(117, 26);
            this.deLoanDate.TabIndex = 1;
            this.deLoanDate.EditValueChanged += new System.EventHandler(this.deLoanDate_EditValueChanged);
            this.deLoanDate.Leave += new System.EventHandler(this.deLoanDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(7, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(31, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(7, 50);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch *";
            // 
            // lblLoanType
            // 
            this.lblLoanType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanType.Appearance.Options.UseFont = true;
            this.lblLoanType.Location = new System.Drawing.Point(7, 123);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.Size = new System.Drawing.Size(80, 20);
            this.lblLoanType.TabIndex = 2;
            this.lblLoanType.Text = "Loan Type *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(111, 52);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(117, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            this.lueBranch.Leave += new System.EventHandler(this.lueLoanType_EditValueChanged);
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(111, 4);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(117, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lueLoanType
            // 
            this.lueLoanType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueLoanType.Location = new System.Drawing.Point(111, 119);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLoanType.Properties.NullText = "Select";
            this.lueLoanType.Size = new System.Drawing.Size(117, 26);
            this.lueLoanType.TabIndex = 4;
            this.lueLoanType.Tag = "100001";
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueLoanType_EditValueChanged);
            this.lueLoanType.DragOver += new System.Windows.Forms.DragEventHandler(this.lueLoanType_DragOver);
            this.lueLoanType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            this.lueLoanType.Leave += new System.EventHandler(this.lueLoanType_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(697, 100);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(812, 101);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(128, 23);
            this.txtRemarks.TabIndex = 25;
            // 
            // FrmLoanReceived
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1201, 590);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoanReceived";
            this.ShowIcon = false;
            this.Text = "Loan Received";
            this.Load += new System.EventHandler(this.FrmLoanReceived_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcOpeningDetails)).EndInit();
            this.tcOpeningDetails.ResumeLayout(false);
            this.xtpOpeningDetails.ResumeLayout(false);
            this.xtpOpeningDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningPenalInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbShortOtherLoans)).EndInit();
            this.gbShortOtherLoans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GcShortOtherLoans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherLoans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidPenalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntPendings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinciplePending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).EndInit();
            this.tpPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).EndInit();
            this.xtpTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.xtpCutomerImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFristEMIDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFristEMIDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePintRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCreditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffIntrest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffPrinciple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LabelControl lblPintRate;
        private DevExpress.XtraEditors.LabelControl lblCreditor;
        private DevExpress.XtraEditors.LookUpEdit lueCreditor;
        private DevExpress.XtraEditors.TextEdit txtLoanPercentage;
        private DevExpress.XtraEditors.LabelControl lblLoanPercentage;
        private DevExpress.XtraEditors.LabelControl lblLoanEndDate;
        private DevExpress.XtraEditors.DateEdit deLoanEndDate;
        private DevExpress.XtraEditors.TextEdit txtRoundOffIntrest;
        private DevExpress.XtraEditors.LabelControl lblRoundOffIntrest;
        private DevExpress.XtraEditors.TextEdit txtRoundOffPrinciple;
        private DevExpress.XtraEditors.LabelControl lblRoundOffPrinciple;
        private DevExpress.XtraEditors.TextEdit txtDownPayment;
        private DevExpress.XtraEditors.LabelControl lblDownPayment;
        private DevExpress.XtraEditors.DateEdit deEMIDAte;
        private DevExpress.XtraEditors.LabelControl lblEmidate;
        private DevExpress.XtraEditors.TextEdit txtRoundOffEMI;
        private DevExpress.XtraEditors.LabelControl lblRoundOffEMI;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl lblEMI;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.TextEdit txtIRR;
        private DevExpress.XtraEditors.LabelControl lblIRR;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblLoanAmount;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblLoanAccountNo;
        private DevExpress.XtraEditors.LabelControl lblEMIType;
        private DevExpress.XtraEditors.LookUpEdit lueEMIType;
        private DevExpress.XtraEditors.LabelControl lblLoanDate;
        private DevExpress.XtraEditors.DateEdit deLoanDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraTab.XtraTabControl tcOpeningDetails;
        private DevExpress.XtraTab.XtraTabPage tbInstallments;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtPaidPenalty;
        private DevExpress.XtraEditors.LabelControl lblPaidPenalty;
        private DevExpress.XtraEditors.TextEdit txtIntPendings;
        private DevExpress.XtraEditors.LabelControl lblIntPendings;
        private DevExpress.XtraEditors.LabelControl lblPenalLastIntCalDate;
        private DevExpress.XtraEditors.LabelControl lblLastIntCalDate;
        private DevExpress.XtraEditors.DateEdit dePenalLastIntCalDate;
        private DevExpress.XtraEditors.DateEdit deLICD;
        private DevExpress.XtraEditors.TextEdit txtPrinciplePending;
        private DevExpress.XtraEditors.LabelControl lblPrinciplePending;
        private DevExpress.XtraEditors.TextEdit txtPendingInstallments;
        private DevExpress.XtraEditors.LabelControl lblPendingInstallments;
        private DevExpress.XtraEditors.TextEdit txtOpeningBalance;
        private DevExpress.XtraEditors.LabelControl lblOpeningBalance;
        private DevExpress.XtraTab.XtraTabPage tpPayments;
        private DevExpress.XtraTab.XtraTabPage tpBills;
        private DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private DevExpress.XtraTab.XtraTabPage tbCharges;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraTab.XtraTabPage xtpOpeningDetails;
        private DevExpress.XtraEditors.GroupControl gbShortOtherLoans;
        private DevExpress.XtraGrid.GridControl GcShortOtherLoans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherLoans;
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem Charge;
        private DevExpress.XtraTab.XtraTabPage xtpCutomerImage;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraBars.BarButtonItem brReceipts;
        private DevExpress.XtraBars.BarButtonItem brTransfers;
        private DevExpress.XtraEditors.TextEdit txtReceivedAmount;
        private DevExpress.XtraEditors.LabelControl lblReceivedAmount;
        private DevExpress.XtraEditors.TextEdit txtOpeningPenalInterest;
        private DevExpress.XtraEditors.LabelControl lblOpeningPenalInterest;
        private DevExpress.XtraEditors.DateEdit deFristEMIDate;
        private DevExpress.XtraEditors.LabelControl lblFristEMIDate;
        private DevExpress.XtraEditors.LookUpEdit luePintRate;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.LookUpEdit lueGIAccountNo;
        private DevExpress.XtraEditors.LabelControl lblGiAccountNo;
    }
}
