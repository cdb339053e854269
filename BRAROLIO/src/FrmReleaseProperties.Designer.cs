namespace BRAROLIO
{
    partial class FrmReleaseProperties
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Paccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pamount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accountno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentdetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.instrumentno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repPaccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repPamount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repinstrumentdate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repinstrumentdetails = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repinstrumentno = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.reprowid = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tcMemderDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbProperties = new DevExpress.XtraTab.XtraTabPage();
            this.xtpPayment = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOtherInfo = new DevExpress.XtraTab.XtraTabPage();
            this.gcSoldDetails = new DevExpress.XtraEditors.GroupControl();
            this.GCReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccountNo = new BRAROLIO.CustomSearchLookUpEditEdit();
            this.lblAgstSeizeNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAgstSeizeNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSeizeDate = new DevExpress.XtraEditors.LabelControl();
            this.deSeizeDate = new DevExpress.XtraEditors.DateEdit();
            this.lblReleaseDate = new DevExpress.XtraEditors.LabelControl();
            this.deReleaseDate = new DevExpress.XtraEditors.DateEdit();
            this.lblNoOfDays = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfDays = new DevExpress.XtraEditors.TextEdit();
            this.lblRatePerDay = new DevExpress.XtraEditors.LabelControl();
            this.txtRatePerDay = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblChargesAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueReleaseAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRComment = new DevExpress.XtraEditors.LabelControl();
            this.memRComment = new DevExpress.XtraEditors.MemoEdit();
            this.lblVehicleName = new DevExpress.XtraEditors.LabelControl();
            this.lueVehicleName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblColour = new DevExpress.XtraEditors.LabelControl();
            this.lueColour = new DevExpress.XtraEditors.LookUpEdit();
            this.lblChassisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtChassisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEngineNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEngineNo = new DevExpress.XtraEditors.TextEdit();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.lblOthers1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOthers1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSoldCustomer = new DevExpress.XtraEditors.LabelControl();
            this.txtSoldCustomer = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.lblSComment = new DevExpress.XtraEditors.LabelControl();
            this.memsComment = new DevExpress.XtraEditors.MemoEdit();
            this.lblOI1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther3 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther4 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther5 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI6 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther6 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI7 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther7 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI8 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther8 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther9 = new DevExpress.XtraEditors.TextEdit();
            this.lblOI10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdOther10 = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.btnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.brCongifSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixColumnSizes = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.brReleaseDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brPayment = new DevExpress.XtraBars.BarButtonItem();
            this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.tcMemderDetails.SuspendLayout();
            this.tbProperties.SuspendLayout();
            this.xtpPayment.SuspendLayout();
            this.xtpOtherInfo.SuspendLayout();
            this.gcSoldDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tcMemderDetails, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(820, 624);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 29);
            this.panel3.TabIndex = 5;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.cmbAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAgstSeizeNo);
            this.xtraScrollableControl1.Controls.Add(this.txtAgstSeizeNo);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomer);
            this.xtraScrollableControl1.Controls.Add(this.lueCustomer);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lueLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // tcMemderDetails
            // 
            this.tcMemderDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMemderDetails.Name = "tcMemderDetails";
            this.tcMemderDetails.SelectedTabPage = this.tbProperties;
            this.tcMemderDetails.TabIndex = 1;
            this.tcMemderDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbProperties,
            this.xtpPayment,
            this.xtpOtherInfo});
            // 
            // tbProperties
            // 
            this.tbProperties.Controls.Add(this.lblType);
            this.tbProperties.Controls.Add(this.lueType);
            this.tbProperties.Controls.Add(this.lblSeizeDate);
            this.tbProperties.Controls.Add(this.deSeizeDate);
            this.tbProperties.Controls.Add(this.lblReleaseDate);
            this.tbProperties.Controls.Add(this.deReleaseDate);
            this.tbProperties.Controls.Add(this.lblNoOfDays);
            this.tbProperties.Controls.Add(this.txtNoOfDays);
            this.tbProperties.Controls.Add(this.lblRatePerDay);
            this.tbProperties.Controls.Add(this.txtRatePerDay);
            this.tbProperties.Controls.Add(this.lblAmount);
            this.tbProperties.Controls.Add(this.txtAmount);
            this.tbProperties.Controls.Add(this.lblChargesAccount);
            this.tbProperties.Controls.Add(this.lueReleaseAccount);
            this.tbProperties.Controls.Add(this.lblRComment);
            this.tbProperties.Controls.Add(this.memRComment);
            this.tbProperties.Controls.Add(this.lblVehicleName);
            this.tbProperties.Controls.Add(this.lueVehicleName);
            this.tbProperties.Controls.Add(this.lblColour);
            this.tbProperties.Controls.Add(this.lueColour);
            this.tbProperties.Controls.Add(this.lblChassisNo);
            this.tbProperties.Controls.Add(this.txtChassisNo);
            this.tbProperties.Controls.Add(this.lblEngineNo);
            this.tbProperties.Controls.Add(this.txtEngineNo);
            this.tbProperties.Controls.Add(this.lblModel);
            this.tbProperties.Controls.Add(this.txtModel);
            this.tbProperties.Controls.Add(this.lblOthers1);
            this.tbProperties.Controls.Add(this.txtOthers1);
            this.tbProperties.Controls.Add(this.gcSoldDetails);
            this.tbProperties.Name = "tbProperties";
            this.tbProperties.Size = new System.Drawing.Size(806, 410);
            this.tbProperties.Tag = "Release Details";
            this.tbProperties.Text = "Release Details";
            // 
            // gcSoldDetails
            // 
            this.gcSoldDetails.Controls.Add(this.lblSoldCustomer);
            this.gcSoldDetails.Controls.Add(this.txtSoldCustomer);
            this.gcSoldDetails.Controls.Add(this.lblMobile1);
            this.gcSoldDetails.Controls.Add(this.txtMobile1);
            this.gcSoldDetails.Controls.Add(this.lblAddress1);
            this.gcSoldDetails.Controls.Add(this.txtAddress1);
            this.gcSoldDetails.Controls.Add(this.lblAddress2);
            this.gcSoldDetails.Controls.Add(this.txtAddress2);
            this.gcSoldDetails.Controls.Add(this.lblAddress3);
            this.gcSoldDetails.Controls.Add(this.txtAddress3);
            this.gcSoldDetails.Controls.Add(this.lblSComment);
            this.gcSoldDetails.Controls.Add(this.memsComment);
            this.gcSoldDetails.Location = new System.Drawing.Point(390, 180);
            this.gcSoldDetails.Name = "gcSoldDetails";
            this.gcSoldDetails.Size = new System.Drawing.Size(345, 220);
            this.gcSoldDetails.TabIndex = 14;
            this.gcSoldDetails.Text = "Sold Details";
            // 
            // xtpPayment
            // 
            this.xtpPayment.Controls.Add(this.GCReceipts);
            this.xtpPayment.Name = "xtpPayment";
            this.xtpPayment.Size = new System.Drawing.Size(806, 410);
            this.xtpPayment.Tag = "Payment";
            this.xtpPayment.Text = "Payment";
            // 
            // GCReceipts
            // 
            this.GCReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCReceipts.MainView = this.gViewReceipts;
            this.GCReceipts.Name = "GCReceipts";
            this.GCReceipts.TabIndex = 0;
            this.GCReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.GCReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // xtpOtherInfo
            // 
            this.xtpOtherInfo.Controls.Add(this.lblOI1);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther1);
            this.xtpOtherInfo.Controls.Add(this.lblOI2);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther2);
            this.xtpOtherInfo.Controls.Add(this.lblOI3);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther3);
            this.xtpOtherInfo.Controls.Add(this.lblOI4);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther4);
            this.xtpOtherInfo.Controls.Add(this.lblOI5);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther5);
            this.xtpOtherInfo.Controls.Add(this.lblOI6);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther6);
            this.xtpOtherInfo.Controls.Add(this.lblOI7);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther7);
            this.xtpOtherInfo.Controls.Add(this.lblOI8);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther8);
            this.xtpOtherInfo.Controls.Add(this.lblOI9);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther9);
            this.xtpOtherInfo.Controls.Add(this.lblOI10);
            this.xtpOtherInfo.Controls.Add(this.txtEdOther10);
            this.xtpOtherInfo.Name = "xtpOtherInfo";
            this.xtpOtherInfo.Size = new System.Drawing.Size(806, 410);
            this.xtpOtherInfo.Tag = "Other Info";
            this.xtpOtherInfo.Text = "Other Info";
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(11, 5);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.TabIndex = 12;
            this.lblMVno.Text = "";
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(84, 3);
            this.lblVN.Name = "lblVN";
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(176, 2);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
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
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.Visible = false;
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(302, 2);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 7;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Location = new System.Drawing.Point(4, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Release";
            this.lblCaption.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(12, 6);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(116, 3);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(210, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(12, 32);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch *";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(116, 30);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(210, 26);
            this.lueBranch.TabIndex = 1;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            this.lueBranch.Leave += new System.EventHandler(this.lueBranch_Leave);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(12, 58);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.TabIndex = 2;
            this.lblAccountNo.Text = "Account No*";
            // 
            // cmbAccountNo
            // 
            this.cmbAccountNo.Location = new System.Drawing.Point(116, 56);
            this.cmbAccountNo.Name = "cmbAccountNo";
            this.cmbAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.cmbAccountNo.Properties.Appearance.Options.UseFont = true;
            this.cmbAccountNo.Size = new System.Drawing.Size(210, 26);
            this.cmbAccountNo.TabIndex = 2;
            this.cmbAccountNo.EditValueChanged += new System.EventHandler(this.cmbAccountNo_EditValueChanged);
            this.cmbAccountNo.Leave += new System.EventHandler(this.cmbAccountNo_Leave);
            // 
            // lblAgstSeizeNo
            // 
            this.lblAgstSeizeNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAgstSeizeNo.Appearance.Options.UseFont = true;
            this.lblAgstSeizeNo.Location = new System.Drawing.Point(12, 84);
            this.lblAgstSeizeNo.Name = "lblAgstSeizeNo";
            this.lblAgstSeizeNo.TabIndex = 3;
            this.lblAgstSeizeNo.Text = "Agst Seize No";
            // 
            // txtAgstSeizeNo
            // 
            this.txtAgstSeizeNo.Location = new System.Drawing.Point(116, 82);
            this.txtAgstSeizeNo.Name = "txtAgstSeizeNo";
            this.txtAgstSeizeNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAgstSeizeNo.Properties.Appearance.Options.UseFont = true;
            this.txtAgstSeizeNo.Properties.ReadOnly = true;
            this.txtAgstSeizeNo.Size = new System.Drawing.Size(210, 26);
            this.txtAgstSeizeNo.TabIndex = 3;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(416, 5);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TabIndex = 4;
            this.lblCustomer.Text = "Customer*";
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(497, 3);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCustomer.Properties.Appearance.Options.UseFont = true;
            this.lueCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCustomer.Properties.NullText = "Select";
            this.lueCustomer.Properties.ReadOnly = true;
            this.lueCustomer.Size = new System.Drawing.Size(210, 26);
            this.lueCustomer.TabIndex = 4;
            this.lueCustomer.Tag = "110001";
            // 
            // lblLoanType
            // 
            this.lblLoanType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanType.Appearance.Options.UseFont = true;
            this.lblLoanType.Location = new System.Drawing.Point(416, 33);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.TabIndex = 5;
            this.lblLoanType.Text = "Loan Type*";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(497, 31);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLoanType.Properties.NullText = "Select";
            this.lueLoanType.Properties.ReadOnly = true;
            this.lueLoanType.Size = new System.Drawing.Size(210, 26);
            this.lueLoanType.TabIndex = 5;
            this.lueLoanType.Tag = "110001";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(416, 61);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.TabIndex = 7;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(497, 59);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(210, 50);
            this.txtRemarks.TabIndex = 7;
            // 
            // lblType
            // 
            this.lblType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(12, 10);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Type*";
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(140, 8);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "Select";
            this.lueType.Size = new System.Drawing.Size(210, 26);
            this.lueType.TabIndex = 0;
            this.lueType.EditValueChanged += new System.EventHandler(this.lueType_EditValueChanged);
            this.lueType.Leave += new System.EventHandler(this.lueType_Leave);
            // 
            // lblSeizeDate
            // 
            this.lblSeizeDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSeizeDate.Appearance.Options.UseFont = true;
            this.lblSeizeDate.Location = new System.Drawing.Point(12, 38);
            this.lblSeizeDate.Name = "lblSeizeDate";
            this.lblSeizeDate.TabIndex = 1;
            this.lblSeizeDate.Text = "Seize Date";
            // 
            // deSeizeDate
            // 
            this.deSeizeDate.Location = new System.Drawing.Point(140, 36);
            this.deSeizeDate.Name = "deSeizeDate";
            this.deSeizeDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deSeizeDate.Properties.Appearance.Options.UseFont = true;
            this.deSeizeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deSeizeDate.Properties.ReadOnly = true;
            this.deSeizeDate.Size = new System.Drawing.Size(210, 26);
            this.deSeizeDate.TabIndex = 1;
            this.deSeizeDate.EditValueChanged += new System.EventHandler(this.deSeizeDate_EditValueChanged);
            this.deSeizeDate.Leave += new System.EventHandler(this.deSeizeDate_Leave);
            // 
            // lblReleaseDate
            // 
            this.lblReleaseDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblReleaseDate.Appearance.Options.UseFont = true;
            this.lblReleaseDate.Location = new System.Drawing.Point(12, 66);
            this.lblReleaseDate.Name = "lblReleaseDate";
            this.lblReleaseDate.TabIndex = 2;
            this.lblReleaseDate.Text = "Release Date*";
            // 
            // deReleaseDate
            // 
            this.deReleaseDate.Location = new System.Drawing.Point(140, 64);
            this.deReleaseDate.Name = "deReleaseDate";
            this.deReleaseDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deReleaseDate.Properties.Appearance.Options.UseFont = true;
            this.deReleaseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deReleaseDate.Size = new System.Drawing.Size(210, 26);
            this.deReleaseDate.TabIndex = 2;
            this.deReleaseDate.EditValueChanged += new System.EventHandler(this.deSeizeDate_EditValueChanged);
            this.deReleaseDate.Leave += new System.EventHandler(this.deSeizeDate_Leave);
            // 
            // lblNoOfDays
            // 
            this.lblNoOfDays.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblNoOfDays.Appearance.Options.UseFont = true;
            this.lblNoOfDays.Location = new System.Drawing.Point(12, 94);
            this.lblNoOfDays.Name = "lblNoOfDays";
            this.lblNoOfDays.TabIndex = 3;
            this.lblNoOfDays.Text = "No Of Days";
            // 
            // txtNoOfDays
            // 
            this.txtNoOfDays.Location = new System.Drawing.Point(140, 92);
            this.txtNoOfDays.Name = "txtNoOfDays";
            this.txtNoOfDays.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtNoOfDays.Properties.Appearance.Options.UseFont = true;
            this.txtNoOfDays.Properties.ReadOnly = true;
            this.txtNoOfDays.Size = new System.Drawing.Size(210, 26);
            this.txtNoOfDays.TabIndex = 3;
            // 
            // lblRatePerDay
            // 
            this.lblRatePerDay.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRatePerDay.Appearance.Options.UseFont = true;
            this.lblRatePerDay.Location = new System.Drawing.Point(12, 122);
            this.lblRatePerDay.Name = "lblRatePerDay";
            this.lblRatePerDay.TabIndex = 4;
            this.lblRatePerDay.Text = "Rate Per Day";
            // 
            // txtRatePerDay
            // 
            this.txtRatePerDay.Location = new System.Drawing.Point(140, 120);
            this.txtRatePerDay.Name = "txtRatePerDay";
            this.txtRatePerDay.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRatePerDay.Properties.Appearance.Options.UseFont = true;
            this.txtRatePerDay.Size = new System.Drawing.Size(210, 26);
            this.txtRatePerDay.TabIndex = 4;
            this.txtRatePerDay.EditValueChanged += new System.EventHandler(this.txtRatePerDay_EditValueChanged);
            this.txtRatePerDay.Leave += new System.EventHandler(this.txtRatePerDay_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new System.Drawing.Point(12, 150);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.TabIndex = 5;
            this.lblAmount.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(140, 148);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(210, 26);
            this.txtAmount.TabIndex = 5;
            // 
            // lblChargesAccount
            // 
            this.lblChargesAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChargesAccount.Appearance.Options.UseFont = true;
            this.lblChargesAccount.Location = new System.Drawing.Point(12, 178);
            this.lblChargesAccount.Name = "lblChargesAccount";
            this.lblChargesAccount.TabIndex = 6;
            this.lblChargesAccount.Text = "Charges Account";
            // 
            // lueReleaseAccount
            // 
            this.lueReleaseAccount.Location = new System.Drawing.Point(140, 176);
            this.lueReleaseAccount.Name = "lueReleaseAccount";
            this.lueReleaseAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueReleaseAccount.Properties.Appearance.Options.UseFont = true;
            this.lueReleaseAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReleaseAccount.Properties.NullText = "Select";
            this.lueReleaseAccount.Size = new System.Drawing.Size(210, 26);
            this.lueReleaseAccount.TabIndex = 6;
            this.lueReleaseAccount.Tag = "110001";
            this.lueReleaseAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // lblRComment
            // 
            this.lblRComment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRComment.Appearance.Options.UseFont = true;
            this.lblRComment.Location = new System.Drawing.Point(12, 206);
            this.lblRComment.Name = "lblRComment";
            this.lblRComment.TabIndex = 7;
            this.lblRComment.Text = "Comment";
            // 
            // memRComment
            // 
            this.memRComment.Location = new System.Drawing.Point(140, 204);
            this.memRComment.Name = "memRComment";
            this.memRComment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.memRComment.Properties.Appearance.Options.UseFont = true;
            this.memRComment.Size = new System.Drawing.Size(210, 50);
            this.memRComment.TabIndex = 7;
            // 
            // lblVehicleName
            // 
            this.lblVehicleName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVehicleName.Appearance.Options.UseFont = true;
            this.lblVehicleName.Location = new System.Drawing.Point(390, 10);
            this.lblVehicleName.Name = "lblVehicleName";
            this.lblVehicleName.TabIndex = 8;
            this.lblVehicleName.Text = "Vehicle Name";
            // 
            // lueVehicleName
            // 
            this.lueVehicleName.Location = new System.Drawing.Point(510, 8);
            this.lueVehicleName.Name = "lueVehicleName";
            this.lueVehicleName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueVehicleName.Properties.Appearance.Options.UseFont = true;
            this.lueVehicleName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVehicleName.Properties.NullText = "Select";
            this.lueVehicleName.Properties.ReadOnly = true;
            this.lueVehicleName.Size = new System.Drawing.Size(210, 26);
            this.lueVehicleName.TabIndex = 8;
            this.lueVehicleName.Tag = "140016";
            // 
            // lblColour
            // 
            this.lblColour.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblColour.Appearance.Options.UseFont = true;
            this.lblColour.Location = new System.Drawing.Point(390, 38);
            this.lblColour.Name = "lblColour";
            this.lblColour.TabIndex = 9;
            this.lblColour.Text = "Colour";
            // 
            // lueColour
            // 
            this.lueColour.Location = new System.Drawing.Point(510, 36);
            this.lueColour.Name = "lueColour";
            this.lueColour.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueColour.Properties.Appearance.Options.UseFont = true;
            this.lueColour.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueColour.Properties.NullText = "Select";
            this.lueColour.Properties.ReadOnly = true;
            this.lueColour.Size = new System.Drawing.Size(210, 26);
            this.lueColour.TabIndex = 9;
            this.lueColour.Tag = "140017";
            // 
            // lblChassisNo
            // 
            this.lblChassisNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChassisNo.Appearance.Options.UseFont = true;
            this.lblChassisNo.Location = new System.Drawing.Point(390, 66);
            this.lblChassisNo.Name = "lblChassisNo";
            this.lblChassisNo.TabIndex = 10;
            this.lblChassisNo.Text = "Chassis No";
            // 
            // txtChassisNo
            // 
            this.txtChassisNo.Location = new System.Drawing.Point(510, 64);
            this.txtChassisNo.Name = "txtChassisNo";
            this.txtChassisNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtChassisNo.Properties.Appearance.Options.UseFont = true;
            this.txtChassisNo.Properties.ReadOnly = true;
            this.txtChassisNo.Size = new System.Drawing.Size(210, 26);
            this.txtChassisNo.TabIndex = 10;
            // 
            // lblEngineNo
            // 
            this.lblEngineNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEngineNo.Appearance.Options.UseFont = true;
            this.lblEngineNo.Location = new System.Drawing.Point(390, 94);
            this.lblEngineNo.Name = "lblEngineNo";
            this.lblEngineNo.TabIndex = 11;
            this.lblEngineNo.Text = "Engine No";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.Location = new System.Drawing.Point(510, 92);
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEngineNo.Properties.Appearance.Options.UseFont = true;
            this.txtEngineNo.Properties.ReadOnly = true;
            this.txtEngineNo.Size = new System.Drawing.Size(210, 26);
            this.txtEngineNo.TabIndex = 11;
            // 
            // lblModel
            // 
            this.lblModel.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblModel.Appearance.Options.UseFont = true;
            this.lblModel.Location = new System.Drawing.Point(390, 122);
            this.lblModel.Name = "lblModel";
            this.lblModel.TabIndex = 12;
            this.lblModel.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(510, 120);
            this.txtModel.Name = "txtModel";
            this.txtModel.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtModel.Properties.Appearance.Options.UseFont = true;
            this.txtModel.Properties.ReadOnly = true;
            this.txtModel.Size = new System.Drawing.Size(210, 26);
            this.txtModel.TabIndex = 12;
            // 
            // lblOthers1
            // 
            this.lblOthers1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOthers1.Appearance.Options.UseFont = true;
            this.lblOthers1.Location = new System.Drawing.Point(390, 150);
            this.lblOthers1.Name = "lblOthers1";
            this.lblOthers1.TabIndex = 13;
            this.lblOthers1.Text = "Others1";
            // 
            // txtOthers1
            // 
            this.txtOthers1.Location = new System.Drawing.Point(510, 148);
            this.txtOthers1.Name = "txtOthers1";
            this.txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtOthers1.Properties.Appearance.Options.UseFont = true;
            this.txtOthers1.Properties.ReadOnly = true;
            this.txtOthers1.Size = new System.Drawing.Size(210, 26);
            this.txtOthers1.TabIndex = 13;
            // 
            // lblSoldCustomer
            // 
            this.lblSoldCustomer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSoldCustomer.Appearance.Options.UseFont = true;
            this.lblSoldCustomer.Location = new System.Drawing.Point(10, 32);
            this.lblSoldCustomer.Name = "lblSoldCustomer";
            this.lblSoldCustomer.TabIndex = 0;
            this.lblSoldCustomer.Text = "Customer";
            // 
            // txtSoldCustomer
            // 
            this.txtSoldCustomer.Location = new System.Drawing.Point(120, 30);
            this.txtSoldCustomer.Name = "txtSoldCustomer";
            this.txtSoldCustomer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSoldCustomer.Properties.Appearance.Options.UseFont = true;
            this.txtSoldCustomer.Size = new System.Drawing.Size(210, 26);
            this.txtSoldCustomer.TabIndex = 0;
            // 
            // lblMobile1
            // 
            this.lblMobile1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMobile1.Appearance.Options.UseFont = true;
            this.lblMobile1.Location = new System.Drawing.Point(10, 60);
            this.lblMobile1.Name = "lblMobile1";
            this.lblMobile1.TabIndex = 1;
            this.lblMobile1.Text = "Mobile";
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new System.Drawing.Point(120, 58);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtMobile1.Properties.Appearance.Options.UseFont = true;
            this.txtMobile1.Size = new System.Drawing.Size(210, 26);
            this.txtMobile1.TabIndex = 1;
            // 
            // lblAddress1
            // 
            this.lblAddress1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAddress1.Appearance.Options.UseFont = true;
            this.lblAddress1.Location = new System.Drawing.Point(10, 88);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = "Address1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(120, 86);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAddress1.Properties.Appearance.Options.UseFont = true;
            this.txtAddress1.Size = new System.Drawing.Size(210, 26);
            this.txtAddress1.TabIndex = 2;
            // 
            // lblAddress2
            // 
            this.lblAddress2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAddress2.Appearance.Options.UseFont = true;
            this.lblAddress2.Location = new System.Drawing.Point(10, 116);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.TabIndex = 3;
            this.lblAddress2.Text = "Address2";
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(120, 114);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAddress2.Properties.Appearance.Options.UseFont = true;
            this.txtAddress2.Size = new System.Drawing.Size(210, 26);
            this.txtAddress2.TabIndex = 3;
            // 
            // lblAddress3
            // 
            this.lblAddress3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAddress3.Appearance.Options.UseFont = true;
            this.lblAddress3.Location = new System.Drawing.Point(10, 144);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.TabIndex = 4;
            this.lblAddress3.Text = "Address3";
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(120, 142);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAddress3.Properties.Appearance.Options.UseFont = true;
            this.txtAddress3.Size = new System.Drawing.Size(210, 26);
            this.txtAddress3.TabIndex = 4;
            // 
            // lblSComment
            // 
            this.lblSComment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSComment.Appearance.Options.UseFont = true;
            this.lblSComment.Location = new System.Drawing.Point(10, 172);
            this.lblSComment.Name = "lblSComment";
            this.lblSComment.TabIndex = 5;
            this.lblSComment.Text = "Comment";
            // 
            // memsComment
            // 
            this.memsComment.Location = new System.Drawing.Point(120, 170);
            this.memsComment.Name = "memsComment";
            this.memsComment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.memsComment.Properties.Appearance.Options.UseFont = true;
            this.memsComment.Size = new System.Drawing.Size(210, 40);
            this.memsComment.TabIndex = 5;
            // 
            // lblOI1
            // 
            this.lblOI1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI1.Appearance.Options.UseFont = true;
            this.lblOI1.Location = new System.Drawing.Point(15, 11);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.TabIndex = 1;
            this.lblOI1.Text = "Other Info1";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(130, 8);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther1.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther1.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther1.TabIndex = 2;
            // 
            // lblOI2
            // 
            this.lblOI2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI2.Appearance.Options.UseFont = true;
            this.lblOI2.Location = new System.Drawing.Point(15, 39);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.TabIndex = 3;
            this.lblOI2.Text = "Other Info2";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(130, 36);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther2.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther2.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther2.TabIndex = 4;
            // 
            // lblOI3
            // 
            this.lblOI3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI3.Appearance.Options.UseFont = true;
            this.lblOI3.Location = new System.Drawing.Point(15, 67);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.TabIndex = 5;
            this.lblOI3.Text = "Other Info3";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(130, 64);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther3.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther3.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther3.TabIndex = 6;
            // 
            // lblOI4
            // 
            this.lblOI4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI4.Appearance.Options.UseFont = true;
            this.lblOI4.Location = new System.Drawing.Point(15, 95);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.TabIndex = 7;
            this.lblOI4.Text = "Other Info4";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(130, 92);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther4.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther4.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther4.TabIndex = 8;
            // 
            // lblOI5
            // 
            this.lblOI5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI5.Appearance.Options.UseFont = true;
            this.lblOI5.Location = new System.Drawing.Point(15, 123);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.TabIndex = 9;
            this.lblOI5.Text = "Other Info5";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(130, 120);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther5.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther5.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther5.TabIndex = 10;
            // 
            // lblOI6
            // 
            this.lblOI6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI6.Appearance.Options.UseFont = true;
            this.lblOI6.Location = new System.Drawing.Point(15, 151);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.TabIndex = 11;
            this.lblOI6.Text = "Other Info6";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(130, 148);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther6.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther6.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther6.TabIndex = 12;
            // 
            // lblOI7
            // 
            this.lblOI7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI7.Appearance.Options.UseFont = true;
            this.lblOI7.Location = new System.Drawing.Point(15, 179);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.TabIndex = 13;
            this.lblOI7.Text = "Other Info7";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(130, 176);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther7.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther7.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther7.TabIndex = 14;
            // 
            // lblOI8
            // 
            this.lblOI8.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI8.Appearance.Options.UseFont = true;
            this.lblOI8.Location = new System.Drawing.Point(15, 207);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.TabIndex = 15;
            this.lblOI8.Text = "Other Info8";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(130, 204);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther8.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther8.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther8.TabIndex = 16;
            // 
            // lblOI9
            // 
            this.lblOI9.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI9.Appearance.Options.UseFont = true;
            this.lblOI9.Location = new System.Drawing.Point(15, 235);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.TabIndex = 17;
            this.lblOI9.Text = "Other Info9";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(130, 232);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther9.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther9.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther9.TabIndex = 18;
            // 
            // lblOI10
            // 
            this.lblOI10.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOI10.Appearance.Options.UseFont = true;
            this.lblOI10.Location = new System.Drawing.Point(15, 263);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.TabIndex = 19;
            this.lblOI10.Text = "Other Info10";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(130, 260);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEdOther10.Properties.Appearance.Options.UseFont = true;
            this.txtEdOther10.Size = new System.Drawing.Size(210, 26);
            this.txtEdOther10.TabIndex = 20;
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
            this.btnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.btnReport,
            this.tbtnDelete,
            this.brCongifSettings,
            this.btnSMS,
            this.brFixColumnSizes,
            this.brGeneralInfo,
            this.brVoucherNo,
            this.brReleaseDetails,
            this.brPayment,
            this.brOtherInfo});
            this.barManager1.MaxItemId = 21;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "SMS";
            this.brmSMS.Id = 3;
            this.brmSMS.Name = "brmSMS";
            // 
            // btnMail
            // 
            this.btnMail.Caption = "Mail";
            this.btnMail.Id = 4;
            this.btnMail.Name = "btnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brCongifSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixColumnSizes)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnPreview
            // 
            this.tbtnPreview.Caption = "Preview";
            this.tbtnPreview.Id = 8;
            this.tbtnPreview.Name = "tbtnPreview";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 9;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brReleaseDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPayment),
            new DevExpress.XtraBars.LinkPersistInfo(this.brOtherInfo)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 10;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // btnReport
            // 
            this.btnReport.Caption = "Report";
            this.btnReport.Id = 11;
            this.btnReport.Name = "btnReport";
            this.btnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 12;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // brCongifSettings
            // 
            this.brCongifSettings.Caption = "Configure Settings";
            this.brCongifSettings.Id = 13;
            this.brCongifSettings.Name = "brCongifSettings";
            this.brCongifSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brCongifSettings_ItemClick);
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "Create/Modify SMS Messages";
            this.btnSMS.Id = 14;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSMS_ItemClick);
            // 
            // brFixColumnSizes
            // 
            this.brFixColumnSizes.Caption = "Fix Size All Columns";
            this.brFixColumnSizes.Id = 15;
            this.brFixColumnSizes.Name = "brFixColumnSizes";
            this.brFixColumnSizes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixColumnSizes_ItemClick);
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 16;
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 17;
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // brReleaseDetails
            // 
            this.brReleaseDetails.Caption = "Release Details";
            this.brReleaseDetails.Id = 18;
            this.brReleaseDetails.Name = "brReleaseDetails";
            this.brReleaseDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brReleaseDetails_ItemClick);
            // 
            // brPayment
            // 
            this.brPayment.Caption = "Payment";
            this.brPayment.Id = 19;
            this.brPayment.Name = "brPayment";
            this.brPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPayment_ItemClick);
            // 
            // brOtherInfo
            // 
            this.brOtherInfo.Caption = "Other Info";
            this.brOtherInfo.Id = 20;
            this.brOtherInfo.Name = "brOtherInfo";
            this.brOtherInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brOtherInfo_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 624);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(871, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(820, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(51, 624);
            // 
            // Paccount
            // 
            this.Paccount.Name = "Paccount";
            // 
            // Pamount
            // 
            this.Pamount.Name = "Pamount";
            // 
            // accountno
            // 
            this.accountno.Name = "accountno";
            // 
            // instrumentdate
            // 
            this.instrumentdate.Name = "instrumentdate";
            // 
            // instrumentdetails
            // 
            this.instrumentdetails.Name = "instrumentdetails";
            // 
            // instrumentno
            // 
            this.instrumentno.Name = "instrumentno";
            // 
            // rowid
            // 
            this.rowid.Name = "rowid";
            // 
            // FrmReleaseProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(871, 624);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmReleaseProperties";
            this.ShowIcon = false;
            this.Text = "Release";
            this.Load += new System.EventHandler(this.FrmReleaseProperties_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.gcSoldDetails.ResumeLayout(false);
            this.tbProperties.ResumeLayout(false);
            this.xtpPayment.ResumeLayout(false);
            this.xtpOtherInfo.ResumeLayout(false);
            this.tcMemderDetails.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn Paccount;
        private DevExpress.XtraGrid.Columns.GridColumn Pamount;
        private DevExpress.XtraGrid.Columns.GridColumn accountno;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentdate;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentdetails;
        private DevExpress.XtraGrid.Columns.GridColumn instrumentno;
        private DevExpress.XtraGrid.Columns.GridColumn rowid;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPaccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repPamount;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repinstrumentdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repinstrumentdetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repinstrumentno;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit reprowid;
        private BRAROLIO.CustomSearchLookUpEditEdit cmbAccountNo;
    }
}
