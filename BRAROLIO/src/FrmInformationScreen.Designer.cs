namespace BRAROLIO
{
    partial class FrmInformationScreen
    {
        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lueAccType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDATE = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbLoans = new DevExpress.XtraEditors.GroupControl();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.deLDueDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblInterest = new DevExpress.XtraEditors.LabelControl();
            this.txtInt = new DevExpress.XtraEditors.TextEdit();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEMiAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lueEmiType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmiAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.lblloanAmt = new DevExpress.XtraEditors.LabelControl();
            this.lblEmiType = new DevExpress.XtraEditors.LabelControl();
            this.gbDeposits = new DevExpress.XtraEditors.GroupControl();
            this.lueIR = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.DeDue = new DevExpress.XtraEditors.DateEdit();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.txtMaturityAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblMaturity = new DevExpress.XtraEditors.LabelControl();
            this.txtIntRate = new DevExpress.XtraEditors.TextEdit();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.PnlPeriod = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDays = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth = new DevExpress.XtraEditors.TextEdit();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbLoans)).BeginInit();
            this.gbLoans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMiAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmiType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeposits)).BeginInit();
            this.gbDeposits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeDue.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaturityAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPeriod)).BeginInit();
            this.PnlPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.OutsetDouble;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 464F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gcDetails, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1003, 540);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.lueAccType);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.deDate);
            this.panel1.Controls.Add(this.lblDATE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(458, 94);
            this.panel1.TabIndex = 0;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnRefresh.Appearance.Options.UseFont = true;
            this.btnRefresh.Location = new System.Drawing.Point(366, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(77, 26);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new System.Drawing.Point(366, 45);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(77, 26);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Text = "Clear";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lueAccType
            // 
            this.lueAccType.Location = new System.Drawing.Point(111, 40);
            this.lueAccType.Name = "lueAccType";
            this.lueAccType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccType.Properties.Appearance.Options.UseFont = true;
            this.lueAccType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccType.Properties.NullText = "Select";
            this.lueAccType.Size = new System.Drawing.Size(214, 26);
            this.lueAccType.TabIndex = 5;
            this.lueAccType.EditValueChanged += new System.EventHandler(this.lueAccType_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(93, 20);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Account Type";
            // 
            // deDate
            // 
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(110, 13);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(215, 26);
            this.deDate.TabIndex = 2;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lblDATE
            // 
            this.lblDATE.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDATE.Appearance.Options.UseFont = true;
            this.lblDATE.Location = new System.Drawing.Point(14, 13);
            this.lblDATE.Name = "lblDATE";
            this.lblDATE.Size = new System.Drawing.Size(31, 20);
            this.lblDATE.TabIndex = 0;
            this.lblDATE.Text = "Date";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbLoans);
            this.panel2.Controls.Add(this.gbDeposits);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(6, 109);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(458, 425);
            this.panel2.TabIndex = 1;
            // 
            // gbLoans
            // 
            this.gbLoans.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.gbLoans.AppearanceCaption.Options.UseFont = true;
            this.gbLoans.Controls.Add(this.lueIntRate);
            this.gbLoans.Controls.Add(this.labelControl5);
            this.gbLoans.Controls.Add(this.deLDueDate);
            this.gbLoans.Controls.Add(this.labelControl7);
            this.gbLoans.Controls.Add(this.lblInterest);
            this.gbLoans.Controls.Add(this.txtInt);
            this.gbLoans.Controls.Add(this.lblIntType);
            this.gbLoans.Controls.Add(this.lueIntType);
            this.gbLoans.Controls.Add(this.txtEMiAmt);
            this.gbLoans.Controls.Add(this.txtLoanAmount);
            this.gbLoans.Controls.Add(this.lueEmiType);
            this.gbLoans.Controls.Add(this.lblEmiAmt);
            this.gbLoans.Controls.Add(this.txtTenure);
            this.gbLoans.Controls.Add(this.lblTenure);
            this.gbLoans.Controls.Add(this.lblloanAmt);
            this.gbLoans.Controls.Add(this.lblEmiType);
            this.gbLoans.Location = new System.Drawing.Point(13, 189);
            this.gbLoans.Name = "gbLoans";
            this.gbLoans.Size = new System.Drawing.Size(430, 223);
            this.gbLoans.TabIndex = 1;
            this.gbLoans.Text = "Loans";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Location = new System.Drawing.Point(143, 55);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Size = new System.Drawing.Size(210, 26);
            this.lueIntRate.TabIndex = 1;
            this.lueIntRate.Tag = "140004";
            this.lueIntRate.EditValueChanged += new System.EventHandler(this.lueIntRate_EditValueChanged);
            this.lueIntRate.Leave += new System.EventHandler(this.lueIntRate_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(25, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 20);
            this.labelControl5.TabIndex = 64;
            this.labelControl5.Text = "Int Rate *";
            // 
            // deLDueDate
            // 
            this.deLDueDate.EditValue = null;
            this.deLDueDate.Location = new System.Drawing.Point(143, 189);
            this.deLDueDate.Name = "deLDueDate";
            this.deLDueDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.deLDueDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLDueDate.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deLDueDate.Properties.Appearance.Options.UseBackColor = true;
            this.deLDueDate.Properties.Appearance.Options.UseFont = true;
            this.deLDueDate.Properties.Appearance.Options.UseForeColor = true;
            this.deLDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLDueDate.Properties.ReadOnly = true;
            this.deLDueDate.Size = new System.Drawing.Size(211, 26);
            this.deLDueDate.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(25, 195);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(63, 20);
            this.labelControl7.TabIndex = 14;
            this.labelControl7.Text = "Due Date";
            // 
            // lblInterest
            // 
            this.lblInterest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblInterest.Appearance.Options.UseFont = true;
            this.lblInterest.Location = new System.Drawing.Point(28, 237);
            this.lblInterest.Name = "lblInterest";
            this.lblInterest.Size = new System.Drawing.Size(74, 16);
            this.lblInterest.TabIndex = 12;
            this.lblInterest.Text = "Interest Rate";
            this.lblInterest.Visible = false;
            // 
            // txtInt
            // 
            this.txtInt.EditValue = "0.00";
            this.txtInt.Location = new System.Drawing.Point(147, 227);
            this.txtInt.Name = "txtInt";
            this.txtInt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInt.Properties.Appearance.Options.UseFont = true;
            this.txtInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInt.Size = new System.Drawing.Size(211, 22);
            this.txtInt.TabIndex = 6;
            this.txtInt.Visible = false;
            this.txtInt.Leave += new System.EventHandler(this.txtInt_Leave);
            // 
            // lblIntType
            // 
            this.lblIntType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntType.Appearance.Options.UseFont = true;
            this.lblIntType.Location = new System.Drawing.Point(25, 87);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(56, 20);
            this.lblIntType.TabIndex = 63;
            this.lblIntType.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntType.Location = new System.Drawing.Point(143, 81);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntType.Properties.Appearance.Options.UseFont = true;
            this.lueIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntType.Properties.NullText = "Select";
            this.lueIntType.Size = new System.Drawing.Size(210, 26);
            this.lueIntType.TabIndex = 2;
            this.lueIntType.EditValueChanged += new System.EventHandler(this.lueIntType_EditValueChanged);
            this.lueIntType.Leave += new System.EventHandler(this.lueIntType_Leave);
            // 
            // txtEMiAmt
            // 
            this.txtEMiAmt.EditValue = "0.00";
            this.txtEMiAmt.Location = new System.Drawing.Point(143, 162);
            this.txtEMiAmt.Name = "txtEMiAmt";
            this.txtEMiAmt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMiAmt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtEMiAmt.Properties.Appearance.Options.UseFont = true;
            this.txtEMiAmt.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMiAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEMiAmt.Size = new System.Drawing.Size(211, 26);
            this.txtEMiAmt.TabIndex = 5;
            this.txtEMiAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.EditValue = "0.00";
            this.txtLoanAmount.Location = new System.Drawing.Point(143, 108);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtLoanAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoanAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanAmount.Size = new System.Drawing.Size(210, 26);
            this.txtLoanAmount.TabIndex = 3;
            this.txtLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtLoanAmount.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lueEmiType
            // 
            this.lueEmiType.Location = new System.Drawing.Point(143, 28);
            this.lueEmiType.Name = "lueEmiType";
            this.lueEmiType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueEmiType.Properties.Appearance.Options.UseFont = true;
            this.lueEmiType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEmiType.Properties.NullText = "Select";
            this.lueEmiType.Size = new System.Drawing.Size(210, 26);
            this.lueEmiType.TabIndex = 0;
            // 
            // lblEmiAmt
            // 
            this.lblEmiAmt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmiAmt.Appearance.Options.UseFont = true;
            this.lblEmiAmt.Location = new System.Drawing.Point(25, 164);
            this.lblEmiAmt.Name = "lblEmiAmt";
            this.lblEmiAmt.Size = new System.Drawing.Size(89, 20);
            this.lblEmiAmt.TabIndex = 14;
            this.lblEmiAmt.Text = "EMI Amount";
            // 
            // txtTenure
            // 
            this.txtTenure.EditValue = "0";
            this.txtTenure.Location = new System.Drawing.Point(143, 135);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTenure.Size = new System.Drawing.Size(211, 26);
            this.txtTenure.TabIndex = 4;
            this.txtTenure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtTenure.Leave += new System.EventHandler(this.txtTenure_Leave);
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTenure.Appearance.Options.UseFont = true;
            this.lblTenure.Location = new System.Drawing.Point(25, 139);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(47, 20);
            this.lblTenure.TabIndex = 10;
            this.lblTenure.Text = "Tenure";
            // 
            // lblloanAmt
            // 
            this.lblloanAmt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblloanAmt.Appearance.Options.UseFont = true;
            this.lblloanAmt.Location = new System.Drawing.Point(25, 113);
            this.lblloanAmt.Name = "lblloanAmt";
            this.lblloanAmt.Size = new System.Drawing.Size(93, 20);
            this.lblloanAmt.TabIndex = 6;
            this.lblloanAmt.Text = "Loan Amount";
            // 
            // lblEmiType
            // 
            this.lblEmiType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmiType.Appearance.Options.UseFont = true;
            this.lblEmiType.Location = new System.Drawing.Point(25, 36);
            this.lblEmiType.Name = "lblEmiType";
            this.lblEmiType.Size = new System.Drawing.Size(66, 20);
            this.lblEmiType.TabIndex = 4;
            this.lblEmiType.Text = "EMI Type";
            // 
            // gbDeposits
            // 
            this.gbDeposits.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.gbDeposits.AppearanceCaption.Options.UseFont = true;
            this.gbDeposits.Controls.Add(this.lueIR);
            this.gbDeposits.Controls.Add(this.labelControl6);
            this.gbDeposits.Controls.Add(this.DeDue);
            this.gbDeposits.Controls.Add(this.lblDueDate);
            this.gbDeposits.Controls.Add(this.txtMaturityAmt);
            this.gbDeposits.Controls.Add(this.lblMaturity);
            this.gbDeposits.Controls.Add(this.txtIntRate);
            this.gbDeposits.Controls.Add(this.lblIntRate);
            this.gbDeposits.Controls.Add(this.PnlPeriod);
            this.gbDeposits.Controls.Add(this.lblPeriod);
            this.gbDeposits.Controls.Add(this.txtAmount);
            this.gbDeposits.Controls.Add(this.lblAmount);
            this.gbDeposits.Location = new System.Drawing.Point(13, 16);
            this.gbDeposits.Name = "gbDeposits";
            this.gbDeposits.Size = new System.Drawing.Size(430, 166);
            this.gbDeposits.TabIndex = 0;
            this.gbDeposits.Text = "Deposits";
            // 
            // lueIR
            // 
            this.lueIR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIR.Location = new System.Drawing.Point(142, 80);
            this.lueIR.Name = "lueIR";
            this.lueIR.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIR.Properties.Appearance.Options.UseFont = true;
            this.lueIR.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIR.Properties.NullText = "Select";
            this.lueIR.Size = new System.Drawing.Size(211, 26);
            this.lueIR.TabIndex = 2;
            this.lueIR.Tag = "140004";
            this.lueIR.EditValueChanged += new System.EventHandler(this.lueIR_EditValueChanged);
            this.lueIR.Leave += new System.EventHandler(this.lueIR_Leave);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(20, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(62, 20);
            this.labelControl6.TabIndex = 64;
            this.labelControl6.Text = "Int Rate *";
            // 
            // DeDue
            // 
            this.DeDue.EditValue = null;
            this.DeDue.Location = new System.Drawing.Point(142, 135);
            this.DeDue.Name = "DeDue";
            this.DeDue.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.DeDue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.DeDue.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.DeDue.Properties.Appearance.Options.UseBackColor = true;
            this.DeDue.Properties.Appearance.Options.UseFont = true;
            this.DeDue.Properties.Appearance.Options.UseForeColor = true;
            this.DeDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DeDue.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DeDue.Properties.ReadOnly = true;
            this.DeDue.Size = new System.Drawing.Size(211, 26);
            this.DeDue.TabIndex = 4;
            // 
            // lblDueDate
            // 
            this.lblDueDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDueDate.Appearance.Options.UseFont = true;
            this.lblDueDate.Location = new System.Drawing.Point(20, 135);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(63, 20);
            this.lblDueDate.TabIndex = 14;
            this.lblDueDate.Text = "Due Date";
            // 
            // txtMaturityAmt
            // 
            this.txtMaturityAmt.EditValue = "0.00";
            this.txtMaturityAmt.Location = new System.Drawing.Point(142, 108);
            this.txtMaturityAmt.Name = "txtMaturityAmt";
            this.txtMaturityAmt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMaturityAmt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtMaturityAmt.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtMaturityAmt.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaturityAmt.Properties.Appearance.Options.UseFont = true;
            this.txtMaturityAmt.Properties.Appearance.Options.UseForeColor = true;
            this.txtMaturityAmt.Properties.ReadOnly = true;
            this.txtMaturityAmt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaturityAmt.Size = new System.Drawing.Size(211, 26);
            this.txtMaturityAmt.TabIndex = 3;
            this.txtMaturityAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            // 
            // lblMaturity
            // 
            this.lblMaturity.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMaturity.Appearance.Options.UseFont = true;
            this.lblMaturity.Location = new System.Drawing.Point(20, 111);
            this.lblMaturity.Name = "lblMaturity";
            this.lblMaturity.Size = new System.Drawing.Size(119, 20);
            this.lblMaturity.TabIndex = 12;
            this.lblMaturity.Text = "Maturity Amount";
            // 
            // txtIntRate
            // 
            this.txtIntRate.EditValue = "0.00";
            this.txtIntRate.Location = new System.Drawing.Point(142, 166);
            this.txtIntRate.Name = "txtIntRate";
            this.txtIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtIntRate.Properties.Appearance.Options.UseFont = true;
            this.txtIntRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIntRate.Size = new System.Drawing.Size(211, 26);
            this.txtIntRate.TabIndex = 5;
            this.txtIntRate.Visible = false;
            this.txtIntRate.Leave += new System.EventHandler(this.txtIR_Leave);
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(20, 165);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(83, 20);
            this.lblIntRate.TabIndex = 10;
            this.lblIntRate.Text = "Interest Rate";
            this.lblIntRate.Visible = false;
            // 
            // PnlPeriod
            // 
            this.PnlPeriod.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.PnlPeriod.Appearance.Options.UseFont = true;
            this.PnlPeriod.Controls.Add(this.labelControl3);
            this.PnlPeriod.Controls.Add(this.labelControl2);
            this.PnlPeriod.Controls.Add(this.labelControl4);
            this.PnlPeriod.Controls.Add(this.txtDays);
            this.PnlPeriod.Controls.Add(this.txtMonth);
            this.PnlPeriod.Controls.Add(this.txtYear);
            this.PnlPeriod.Location = new System.Drawing.Point(142, 56);
            this.PnlPeriod.Name = "PnlPeriod";
            this.PnlPeriod.Size = new System.Drawing.Size(211, 22);
            this.PnlPeriod.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(153, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(26, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Days";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(73, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(38, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Months";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(4, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 16);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Years";
            // 
            // txtDays
            // 
            this.txtDays.EditValue = "0";
            this.txtDays.Location = new System.Drawing.Point(179, 0);
            this.txtDays.Name = "txtDays";
            this.txtDays.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.txtDays.Properties.Appearance.Options.UseFont = true;
            this.txtDays.Properties.MaxLength = 3;
            this.txtDays.Size = new System.Drawing.Size(31, 22);
            this.txtDays.TabIndex = 9;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtDays.Leave += new System.EventHandler(this.txtPDays_Leave);
            // 
            // txtMonth
            // 
            this.txtMonth.EditValue = "0";
            this.txtMonth.Location = new System.Drawing.Point(111, 0);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.txtMonth.Properties.Appearance.Options.UseFont = true;
            this.txtMonth.Properties.MaxLength = 2;
            this.txtMonth.Size = new System.Drawing.Size(39, 22);
            this.txtMonth.TabIndex = 8;
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtMonth.Leave += new System.EventHandler(this.txtPMonth_Leave);
            // 
            // txtYear
            // 
            this.txtYear.EditValue = "0";
            this.txtYear.Location = new System.Drawing.Point(37, 0);
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 8.25F);
            this.txtYear.Properties.Appearance.Options.UseFont = true;
            this.txtYear.Size = new System.Drawing.Size(33, 22);
            this.txtYear.TabIndex = 7;
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtYear.Leave += new System.EventHandler(this.txtPYear_Leave);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPeriod.Appearance.Options.UseFont = true;
            this.lblPeriod.Location = new System.Drawing.Point(20, 58);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(43, 20);
            this.lblPeriod.TabIndex = 6;
            this.lblPeriod.Text = "Period";
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "0.00";
            this.txtAmount.Location = new System.Drawing.Point(142, 28);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(211, 26);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtDepositAmount_Leave);
            // 
            // lblAmount
            // 
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new System.Drawing.Point(20, 34);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(56, 20);
            this.lblAmount.TabIndex = 4;
            this.lblAmount.Text = "Amount";
            // 
            // gcDetails
            // 
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetails.Location = new System.Drawing.Point(473, 6);
            this.gcDetails.MainView = this.gvDetails;
            this.gcDetails.Name = "gcDetails";
            this.tableLayoutPanel1.SetRowSpan(this.gcDetails, 2);
            this.gcDetails.Size = new System.Drawing.Size(524, 528);
            this.gcDetails.TabIndex = 2;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetails});
            // 
            // gvDetails
            // 
            this.gvDetails.GridControl = this.gcDetails;
            this.gvDetails.Name = "gvDetails";
            this.gvDetails.OptionsView.ShowGroupPanel = false;
            // 
            // FrmInformationScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 540);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmInformationScreen";
            this.ShowIcon = false;
            this.Text = "Information Screen";
            this.Load += new System.EventHandler(this.FrmInformationSchema_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbLoans)).EndInit();
            this.gbLoans.ResumeLayout(false);
            this.gbLoans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMiAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEmiType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDeposits)).EndInit();
            this.gbDeposits.ResumeLayout(false);
            this.gbDeposits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeDue.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaturityAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPeriod)).EndInit();
            this.PnlPeriod.ResumeLayout(false);
            this.PnlPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
