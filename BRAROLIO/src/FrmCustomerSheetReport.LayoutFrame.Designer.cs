namespace BRAROLIO
{
    partial class FrmCustomerSheetReport
    {
        /// <summary>
        /// The frame that the other parts fill: the account header
        /// and the customer's photo above the tabs and the summary, the tabs, and the general
        /// details tab's controls at the places the other parts give them.
        /// </summary>
        void InitializeComponentPart1()
        {
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 868F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbSummary, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1183, 620);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panelControl2: the account and the dates of the sheet, then what the account fills
            // 
            this.panelControl2.Controls.Add(this.lueAccountNo);
            this.panelControl2.Controls.Add(this.deLedgerDate);
            this.panelControl2.Controls.Add(this.deDate);
            this.panelControl2.Controls.Add(this.lueBranch);
            this.panelControl2.Controls.Add(this.lueAccountType);
            this.panelControl2.Controls.Add(this.lueMemberNo);
            this.panelControl2.Controls.Add(this.lueMemberName);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.TabIndex = 0;
            this.lueAccountNo.Location = new System.Drawing.Point(12, 12);
            this.lueAccountNo.Name = "lueAccountNo";
            this.lueAccountNo.Properties.NullText = "Account No";
            this.lueAccountNo.Size = new System.Drawing.Size(300, 26);
            this.lueAccountNo.TabIndex = 0;
            this.deLedgerDate.Location = new System.Drawing.Point(324, 12);
            this.deLedgerDate.Name = "deLedgerDate";
            this.deLedgerDate.Size = new System.Drawing.Size(172, 26);
            this.deLedgerDate.TabIndex = 1;
            this.deDate.Location = new System.Drawing.Point(508, 12);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(172, 26);
            this.deDate.TabIndex = 2;
            this.lueBranch.Location = new System.Drawing.Point(12, 50);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.ReadOnly = true;
            this.lueBranch.Size = new System.Drawing.Size(300, 26);
            this.lueBranch.TabIndex = 3;
            this.lueAccountType.Location = new System.Drawing.Point(324, 50);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Properties.ReadOnly = true;
            this.lueAccountType.Size = new System.Drawing.Size(356, 26);
            this.lueAccountType.TabIndex = 4;
            this.lueMemberNo.Location = new System.Drawing.Point(12, 88);
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Properties.ReadOnly = true;
            this.lueMemberNo.Size = new System.Drawing.Size(300, 26);
            this.lueMemberNo.TabIndex = 5;
            this.lueMemberName.Location = new System.Drawing.Point(324, 88);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Properties.ReadOnly = true;
            this.lueMemberName.Size = new System.Drawing.Size(356, 26);
            this.lueMemberName.TabIndex = 6;
            // 
            // panelControl1: the customer's photo
            // 
            this.panelControl1.Controls.Add(this.Customer);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.TabIndex = 1;
            this.Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Customer.Name = "Customer";
            this.Customer.Properties.ReadOnly = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpGeneralDetails,
            this.xtpLedgerDetails,
            this.xtpScheduleDetails,
            this.xtpEMIPaidDetails,
            this.xtpDepositDetails,
            this.xtpMortigageDetails,
            this.xtpOrnamentDetails,
            this.xtpCustomerProperties,
            this.xtpVehicleDetails,
            this.xtpVehicleInsuranceDetails});
            // 
            // xtpGeneralDetails
            // 
            this.xtpGeneralDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblLoanDate, this.deLoanDate, this.labelControl1, this.dateEdit1, this.lblPurpose, this.luePurpose,
            this.lblTenure, this.txtTenure, this.lblIntRate, this.lueIntRate, this.lblEmidate, this.deEMIDAte, this.lblEMI, this.txtEMI,
            this.lblRelationName, this.pnlRelationName, this.lblAddress1, this.txtAddress1, this.lblAddress2, this.txtAddress2,
            this.lblAddress3, this.txtAddress3, this.lblCity, this.lueCity, this.lblTaluk, this.lueTaluk, this.lblPIN, this.txtPIN,
            this.lblDistrict, this.lueDistrict, this.lblState, this.lueState, this.lblCountry, this.lueCountry, this.txtMobile1});
            this.xtpGeneralDetails.Name = "xtpGeneralDetails";
            this.xtpGeneralDetails.Size = new System.Drawing.Size(856, 414);
            this.xtpGeneralDetails.Text = "General Details";
        }
    }
}
