using System;

namespace BRAROLIO
{
    public partial class FrmLoans
    {
        private void InitializeComponentPart5()
        {
            this.GCAdditionalAccounts.MenuManager = this.barManager1;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(434, 426);
            this.GCAdditionalAccounts.TabIndex = 1;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            // 
            // xtpVehicleInsuranceDetails
            // 
            this.xtpVehicleInsuranceDetails.AccessibleDescription = "1";
            this.xtpVehicleInsuranceDetails.AutoScroll = true;
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lueInsurenceName);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.deEndDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.deStartDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblEndDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.peIImg2);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblStartDate);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblCompanyName);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.txtInsuranceNo);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.peIImg1);
            this.xtpVehicleInsuranceDetails.Controls.Add(this.lblInsuranceNo);
            this.xtpVehicleInsuranceDetails.Name = "xtpVehicleInsuranceDetails";
            this.xtpVehicleInsuranceDetails.Size = new System.Drawing.Size(1059, 426);
            this.xtpVehicleInsuranceDetails.Tag = "Insurance Details";
            this.xtpVehicleInsuranceDetails.Text = "Insurance Details";
            // 
            // lueInsurenceName
            // 
            this.lueInsurenceName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueInsurenceName.Location = new System.Drawing.Point(134, 17);
            this.lueInsurenceName.Name = "lueInsurenceName";
            this.lueInsurenceName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueInsurenceName.Properties.Appearance.Options.UseFont = true;
            this.lueInsurenceName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueInsurenceName.Properties.NullText = "Select";
            this.lueInsurenceName.Size = new System.Drawing.Size(283, 26);
            this.lueInsurenceName.TabIndex = 0;
            this.lueInsurenceName.Tag = "140018";
            this.lueInsurenceName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(134, 98);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deEndDate.Properties.Appearance.Options.UseFont = true;
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deEndDate.Size = new System.Drawing.Size(283, 26);
            this.deEndDate.TabIndex = 3;
            this.deEndDate.EditValueChanged += new System.EventHandler(this.deEndDate_EditValueChanged);
            this.deEndDate.Leave += new System.EventHandler(this.deEndDate_Leave);
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(134, 71);
            this.deStartDate.MenuManager = this.barManager1;
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deStartDate.Properties.Appearance.Options.UseFont = true;
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deStartDate.Size = new System.Drawing.Size(283, 26);
            this.deStartDate.TabIndex = 2;
            this.deStartDate.EditValueChanged += new System.EventHandler(this.deStartDate_EditValueChanged);
            this.deStartDate.Leave += new System.EventHandler(this.deStartDate_Leave);
            // 
            // lblEndDate
            // 
            this.lblEndDate.AccessibleDescription = "1";
            this.lblEndDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEndDate.Appearance.Options.UseFont = true;
            this.lblEndDate.Location = new System.Drawing.Point(17, 96);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(62, 20);
            this.lblEndDate.TabIndex = 0;
            this.lblEndDate.Tag = "End Date";
            this.lblEndDate.Text = "End Date";
            // 
            // peIImg2
            // 
            this.peIImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peIImg2.Location = new System.Drawing.Point(603, 12);
            this.peIImg2.Name = "peIImg2";
            this.peIImg2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.peIImg2.Properties.Appearance.Options.UseFont = true;
            this.peIImg2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peIImg2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peIImg2.Properties.ZoomAccelerationFactor = 1D;
            this.peIImg2.Size = new System.Drawing.Size(152, 169);
            this.peIImg2.TabIndex = 5;
            this.peIImg2.TabStop = true;
            this.peIImg2.EditValueChanged += new System.EventHandler(this.peIImg2_EditValueChanged);
            this.peIImg2.DoubleClick += new System.EventHandler(this.peIImg2_DoubleClick);
            // 
            // lblStartDate
            // 
            this.lblStartDate.AccessibleDescription = "1";
            this.lblStartDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblStartDate.Appearance.Options.UseFont = true;
            this.lblStartDate.Location = new System.Drawing.Point(17, 67);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(67, 20);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Tag = "Start Date";
            this.lblStartDate.Text = "Start Date";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AccessibleDescription = "1";
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCompanyName.Appearance.Options.UseFont = true;
            this.lblCompanyName.Location = new System.Drawing.Point(17, 17);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(110, 20);
            this.lblCompanyName.TabIndex = 0;
            this.lblCompanyName.Tag = "Company Name";
            this.lblCompanyName.Text = "Company Name";
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.Location = new System.Drawing.Point(134, 44);
            this.txtInsuranceNo.Name = "txtInsuranceNo";
            this.txtInsuranceNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInsuranceNo.Properties.Appearance.Options.UseFont = true;
            this.txtInsuranceNo.Size = new System.Drawing.Size(283, 26);
            this.txtInsuranceNo.TabIndex = 1;
            // 
            // peIImg1
            // 
            this.peIImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peIImg1.Location = new System.Drawing.Point(447, 12);
            this.peIImg1.Name = "peIImg1";
            this.peIImg1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.peIImg1.Properties.Appearance.Options.UseFont = true;
            this.peIImg1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peIImg1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peIImg1.Properties.ZoomAccelerationFactor = 1D;
            this.peIImg1.Size = new System.Drawing.Size(152, 169);
            this.peIImg1.TabIndex = 4;
            this.peIImg1.TabStop = true;
            this.peIImg1.DoubleClick += new System.EventHandler(this.peIImg1_DoubleClick);
            // 
            // lblInsuranceNo
            // 
            this.lblInsuranceNo.AccessibleDescription = "1";
            this.lblInsuranceNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInsuranceNo.Appearance.Options.UseFont = true;
            this.lblInsuranceNo.Location = new System.Drawing.Point(17, 41);
            this.lblInsuranceNo.Name = "lblInsuranceNo";
            this.lblInsuranceNo.Size = new System.Drawing.Size(89, 20);
            this.lblInsuranceNo.TabIndex = 0;
            this.lblInsuranceNo.Tag = "Insurance No";
            this.lblInsuranceNo.Text = "Insurance No";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.lueCoMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblCoMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblOperativeType);
            this.xtraScrollableControl1.Controls.Add(this.lueOperativeType);
            this.xtraScrollableControl1.Controls.Add(this.txtAppNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAplicationNo);
            this.xtraScrollableControl1.Controls.Add(this.PnlEMIDate);
            this.xtraScrollableControl1.Controls.Add(this.txtSanctionAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblSanctionAmount);
            this.xtraScrollableControl1.Controls.Add(this.chkCopyValue);
            this.xtraScrollableControl1.Controls.Add(this.lblCopyValue);
            this.xtraScrollableControl1.Controls.Add(this.txtInsuranceAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblInsuranceAmount);
            this.xtraScrollableControl1.Controls.Add(this.txtNoOfMembers);
            this.xtraScrollableControl1.Controls.Add(this.lblNoOfMembers);
            this.xtraScrollableControl1.Controls.Add(this.luePenalIntType);
            this.xtraScrollableControl1.Controls.Add(this.lblPenalIntType);
            this.xtraScrollableControl1.Controls.Add(this.lueSecurity);
            this.xtraScrollableControl1.Controls.Add(this.lblSecurity);
            this.xtraScrollableControl1.Controls.Add(this.luePurpose);
            this.xtraScrollableControl1.Controls.Add(this.lblPurpose);
            this.xtraScrollableControl1.Controls.Add(this.lueFarmType);
            this.xtraScrollableControl1.Controls.Add(this.lblFarmType);
            this.xtraScrollableControl1.Controls.Add(this.lueSeason);
            this.xtraScrollableControl1.Controls.Add(this.lblSeason);
            this.xtraScrollableControl1.Controls.Add(this.pnlConsiderCharges);
            this.xtraScrollableControl1.Controls.Add(this.txtGIOldAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblGIOldAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblConsiderCharges);
            this.xtraScrollableControl1.Controls.Add(this.PnlMemberNo);
            this.xtraScrollableControl1.Controls.Add(this.lueMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblHireDetails);
            this.xtraScrollableControl1.Controls.Add(this.btnHireDetails);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.txtPenalIntRate);
            this.xtraScrollableControl1.Controls.Add(this.txtDownPayment);
            this.xtraScrollableControl1.Controls.Add(this.lblPenalIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblDownPayment);
            this.xtraScrollableControl1.Controls.Add(this.lblEmidate);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lueIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblDirector);
            this.xtraScrollableControl1.Controls.Add(this.lueDirector);
            this.xtraScrollableControl1.Controls.Add(this.txtEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.txtTenure);
            this.xtraScrollableControl1.Controls.Add(this.lblTenure);
            this.xtraScrollableControl1.Controls.Add(this.txtLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.txtAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberNo);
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
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1065, 218);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.Click += new System.EventHandler(this.xtraScrollableControl1_Click);

            this.lueCoMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCoMemberName.Location = new System.Drawing.Point(906, 197);
            this.lueCoMemberName.Name = "lueCoMemberName";
            this.lueCoMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCoMemberName.Properties.Appearance.Options.UseFont = true;
            this.lueCoMemberName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueCoMemberName.Properties.NullText = "Select";
            this.lueCoMemberName.Size = new System.Drawing.Size(53, 26);
            this.lueCoMemberName.TabIndex = 111;

            this.lblCoMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCoMemberName.Appearance.Options.UseFont = true;
            this.lblCoMemberName.Location = new System.Drawing.Point(788, 195);
            this.lblCoMemberName.Name = "lblCoMemberName";
            this.lblCoMemberName.Size = new System.Drawing.Size(126, 20);
            this.lblCoMemberName.TabIndex = 112;
            this.lblCoMemberName.Tag = "Co-Member Name";
            this.lblCoMemberName.Text = "Co-Member Name";

            this.lblOperativeType.AccessibleDescription = "1";
            this.lblOperativeType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOperativeType.Appearance.Options.UseFont = true;
            this.lblOperativeType.Location = new System.Drawing.Point(789, 170);
            this.lblOperativeType.Name = "lblOperativeType";
            this.lblOperativeType.Size = new System.Drawing.Size(102, 20);
            this.lblOperativeType.TabIndex = 110;
            this.lblOperativeType.Tag = "Operative Type*";
            this.lblOperativeType.Text = "Operative Type";

            this.lueOperativeType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueOperativeType.Location = new System.Drawing.Point(905, 165);
            this.lueOperativeType.Name = "lueOperativeType";
            this.lueOperativeType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueOperativeType.Properties.Appearance.Options.UseFont = true;
            this.lueOperativeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueOperativeType.Properties.NullText = "Select";
            this.lueOperativeType.Size = new System.Drawing.Size(54, 26);
            this.lueOperativeType.TabIndex = 109;

            this.txtAppNo.EditValue = "";
            this.txtAppNo.Enabled = false;
            this.txtAppNo.Location = new System.Drawing.Point(924, 132);
            this.txtAppNo.Name = "txtAppNo";
            this.txtAppNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAppNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAppNo.Properties.Appearance.Options.UseFont = true;
            this.txtAppNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtAppNo.Properties.ReadOnly = true;
            this.txtAppNo.Size = new System.Drawing.Size(82, 26);
            this.txtAppNo.TabIndex = 107;

            this.lblAplicationNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAplicationNo.Appearance.Options.UseFont = true;
            this.lblAplicationNo.Location = new System.Drawing.Point(788, 137);
            this.lblAplicationNo.Name = "lblAplicationNo";
            this.lblAplicationNo.Size = new System.Drawing.Size(53, 20);
            this.lblAplicationNo.TabIndex = 108;
            this.lblAplicationNo.Tag = "App No";
            this.lblAplicationNo.Text = "App No";
            // 
            // PnlEMIDate
            // 
            this.PnlEMIDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.PnlEMIDate.Appearance.Options.UseFont = true;
            this.PnlEMIDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlEMIDate.Controls.Add(this.chkEMIDate);
            this.PnlEMIDate.Controls.Add(this.deEMIDAte);
            this.PnlEMIDate.Location = new System.Drawing.Point(478, 110);
            this.PnlEMIDate.Name = "PnlEMIDate";
            this.PnlEMIDate.Size = new System.Drawing.Size(66, 28);
            this.PnlEMIDate.TabIndex = 16;
            this.PnlEMIDate.Paint += new System.Windows.Forms.PaintEventHandler(this.PnlEMIDate_Paint);
            // 
            // chkEMIDate
            // 
            this.chkEMIDate.AutoSize = true;
            this.chkEMIDate.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.chkEMIDate.Location = new System.Drawing.Point(186, 2);
            this.chkEMIDate.Name = "chkEMIDate";
            this.chkEMIDate.Size = new System.Drawing.Size(55, 24);
            this.chkEMIDate.TabIndex = 33;
            this.chkEMIDate.Text = "Edit";
            this.chkEMIDate.UseVisualStyleBackColor = true;
            this.chkEMIDate.Visible = false;
            this.chkEMIDate.CheckedChanged += new System.EventHandler(this.chkEMIDate_CheckedChanged);
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deEMIDAte.EditValue = null;
            this.deEMIDAte.Location = new System.Drawing.Point(1, 0);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deEMIDAte.Properties.Appearance.Options.UseFont = true;
            this.deEMIDAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Size = new System.Drawing.Size(179, 26);
            this.deEMIDAte.TabIndex = 16;
            this.deEMIDAte.EditValueChanged += new System.EventHandler(this.deEMIDAte_EditValueChanged);
            this.deEMIDAte.Leave += new System.EventHandler(this.deEMIDAte_Leave);
            // 
            // txtSanctionAmount
            // 
            this.txtSanctionAmount.EditValue = "0.00";
            this.txtSanctionAmount.Location = new System.Drawing.Point(284, 68);
            this.txtSanctionAmount.Name = "txtSanctionAmount";
            this.txtSanctionAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSanctionAmount.Properties.Appearance.Options.UseFont = true;
            this.txtSanctionAmount.Properties.MaxLength = 15;
            this.txtSanctionAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSanctionAmount.Size = new System.Drawing.Size(66, 26);
            this.txtSanctionAmount.TabIndex = 8;
            this.txtSanctionAmount.Visible = false;
            this.txtSanctionAmount.Leave += new System.EventHandler(this.txtSanctionAmount_Leave);
            // 
            // lblSanctionAmount
            // 
            this.lblSanctionAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSanctionAmount.Appearance.Options.UseFont = true;
            this.lblSanctionAmount.Location = new System.Drawing.Point(182, 68);
            this.lblSanctionAmount.Name = "lblSanctionAmount";
            this.lblSanctionAmount.Size = new System.Drawing.Size(118, 20);
            this.lblSanctionAmount.TabIndex = 106;
            this.lblSanctionAmount.Tag = "Sanction Amount";
            this.lblSanctionAmount.Text = "Sanction Amount";
            this.lblSanctionAmount.Visible = false;
            // 
            // chkCopyValue
            // 
            this.chkCopyValue.AutoSize = true;
            this.chkCopyValue.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.chkCopyValue.Location = new System.Drawing.Point(920, 110);
            this.chkCopyValue.Name = "chkCopyValue";
            this.chkCopyValue.Size = new System.Drawing.Size(105, 24);
            this.chkCopyValue.TabIndex = 32;
            this.chkCopyValue.Text = "Copy Value";
            this.chkCopyValue.UseVisualStyleBackColor = true;
            this.chkCopyValue.Visible = false;
            this.chkCopyValue.CheckedChanged += new System.EventHandler(this.chkCopyValue_CheckedChanged);
            // 
            // lblCopyValue
            // 
            this.lblCopyValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCopyValue.Appearance.Options.UseFont = true;
            this.lblCopyValue.Location = new System.Drawing.Point(784, 117);
            this.lblCopyValue.Name = "lblCopyValue";
            this.lblCopyValue.Size = new System.Drawing.Size(0, 20);
            this.lblCopyValue.TabIndex = 104;
            this.lblCopyValue.Tag = "Copy Value";
            this.lblCopyValue.Visible = false;
            // 
            // txtInsuranceAmount
            // 
            this.txtInsuranceAmount.EditValue = "";
            this.txtInsuranceAmount.Location = new System.Drawing.Point(920, 83);
            this.txtInsuranceAmount.Name = "txtInsuranceAmount";
            this.txtInsuranceAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtInsuranceAmount.Properties.Appearance.Options.UseFont = true;
            this.txtInsuranceAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInsuranceAmount.Size = new System.Drawing.Size(82, 26);
            this.txtInsuranceAmount.TabIndex = 31;
            this.txtInsuranceAmount.Visible = false;
            this.txtInsuranceAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLoanSanction_KeyPress);
            // 
            // lblInsuranceAmount
            // 
            this.lblInsuranceAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblInsuranceAmount.Appearance.Options.UseFont = true;
            this.lblInsuranceAmount.Location = new System.Drawing.Point(784, 88);
            this.lblInsuranceAmount.Name = "lblInsuranceAmount";
            this.lblInsuranceAmount.Size = new System.Drawing.Size(125, 20);
            this.lblInsuranceAmount.TabIndex = 102;
            this.lblInsuranceAmount.Tag = "Insurance Amount";
            this.lblInsuranceAmount.Text = "Insurance Amount";
            this.lblInsuranceAmount.Visible = false;
            // 
            // txtNoOfMembers
            // 
            this.txtNoOfMembers.EditValue = "";
            this.txtNoOfMembers.Location = new System.Drawing.Point(920, 56);
            this.txtNoOfMembers.Name = "txtNoOfMembers";
            this.txtNoOfMembers.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtNoOfMembers.Properties.Appearance.Options.UseFont = true;
            this.txtNoOfMembers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNoOfMembers.Size = new System.Drawing.Size(82, 26);
            this.txtNoOfMembers.TabIndex = 30;
            this.txtNoOfMembers.Visible = false;
            this.txtNoOfMembers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblNoOfMembers
            // 
            this.lblNoOfMembers.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblNoOfMembers.Appearance.Options.UseFont = true;
            this.lblNoOfMembers.Location = new System.Drawing.Point(784, 60);
            this.lblNoOfMembers.Name = "lblNoOfMembers";
            this.lblNoOfMembers.Size = new System.Drawing.Size(109, 20);
            this.lblNoOfMembers.TabIndex = 23;
            this.lblNoOfMembers.Tag = "NoOfMembers";
            this.lblNoOfMembers.Text = "No Of Members";
            this.lblNoOfMembers.Visible = false;
            // 
            // luePenalIntType
            // 
            this.luePenalIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePenalIntType.Location = new System.Drawing.Point(479, 4);
            this.luePenalIntType.Name = "luePenalIntType";
            this.luePenalIntType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePenalIntType.Properties.Appearance.Options.UseFont = true;
            this.luePenalIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.luePenalIntType.Properties.NullText = "Select";
            this.luePenalIntType.Size = new System.Drawing.Size(63, 26);
            this.luePenalIntType.TabIndex = 12;
            this.luePenalIntType.Tag = "140027";
            this.luePenalIntType.EditValueChanged += new System.EventHandler(this.luePenalIntType_EditValueChanged);
            // 
            // lblPenalIntType
            // 
            this.lblPenalIntType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPenalIntType.Appearance.Options.UseFont = true;
            this.lblPenalIntType.Location = new System.Drawing.Point(365, 7);
            this.lblPenalIntType.Name = "lblPenalIntType";
            this.lblPenalIntType.Size = new System.Drawing.Size(96, 20);
            this.lblPenalIntType.TabIndex = 98;
            this.lblPenalIntType.Tag = "Penal Int Type";
            this.lblPenalIntType.Text = "Penal Int Type";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSecurity.Location = new System.Drawing.Point(479, 85);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueSecurity.Properties.Appearance.Options.UseFont = true;
            this.lueSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueSecurity.Properties.NullText = "Select";
            this.lueSecurity.Size = new System.Drawing.Size(63, 26);
            this.lueSecurity.TabIndex = 15;
            this.lueSecurity.Tag = "140028";
            this.lueSecurity.Visible = false;
            this.lueSecurity.EditValueChanged += new System.EventHandler(this.lueSecurity_EditValueChanged);
            this.lueSecurity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblSecurity
            // 
            this.lblSecurity.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSecurity.Appearance.Options.UseFont = true;
            this.lblSecurity.Location = new System.Drawing.Point(368, 85);
            this.lblSecurity.Name = "lblSecurity";
            this.lblSecurity.Size = new System.Drawing.Size(55, 20);
            this.lblSecurity.TabIndex = 96;
            this.lblSecurity.Tag = "Security";
            this.lblSecurity.Text = "Security";
            this.lblSecurity.Visible = false;
            // 
            // luePurpose
            // 
            this.luePurpose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePurpose.Location = new System.Drawing.Point(479, 58);
            this.luePurpose.Name = "luePurpose";
            this.luePurpose.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePurpose.Properties.Appearance.Options.UseFont = true;
            this.luePurpose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.luePurpose.Properties.NullText = "Select";
            this.luePurpose.Size = new System.Drawing.Size(63, 26);
            this.luePurpose.TabIndex = 14;
            this.luePurpose.Tag = "140027";
            this.luePurpose.EditValueChanged += new System.EventHandler(this.luePurpose_EditValueChanged);
            this.luePurpose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblPurpose
            // 
            this.lblPurpose.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPurpose.Appearance.Options.UseFont = true;
            this.lblPurpose.Location = new System.Drawing.Point(368, 59);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(54, 20);
            this.lblPurpose.TabIndex = 95;
            this.lblPurpose.Tag = "Purpose";
            this.lblPurpose.Text = "Purpose";
            // 
            // lueFarmType
            // 
            this.lueFarmType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueFarmType.Location = new System.Drawing.Point(691, 57);
            this.lueFarmType.Name = "lueFarmType";
            this.lueFarmType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueFarmType.Properties.Appearance.Options.UseFont = true;
            this.lueFarmType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueFarmType.Properties.NullText = "Select";
            this.lueFarmType.Size = new System.Drawing.Size(82, 26);
            this.lueFarmType.TabIndex = 21;
            this.lueFarmType.Tag = "140026";
            this.lueFarmType.Visible = false;
            this.lueFarmType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblFarmType
            // 
            this.lblFarmType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFarmType.Appearance.Options.UseFont = true;
            this.lblFarmType.Location = new System.Drawing.Point(555, 57);
            this.lblFarmType.Name = "lblFarmType";
            this.lblFarmType.Size = new System.Drawing.Size(72, 20);
            this.lblFarmType.TabIndex = 92;
            this.lblFarmType.Tag = "Farm Type";
            this.lblFarmType.Text = "Farm Type";
            this.lblFarmType.Visible = false;
            // 
            // lueSeason
            // 
            this.lueSeason.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSeason.Location = new System.Drawing.Point(691, 30);
            this.lueSeason.Name = "lueSeason";
            this.lueSeason.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueSeason.Properties.Appearance.Options.UseFont = true;
            this.lueSeason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueSeason.Properties.NullText = "Select";
            this.lueSeason.Size = new System.Drawing.Size(60, 26);
            this.lueSeason.TabIndex = 20;
            this.lueSeason.Tag = "140025";
            this.lueSeason.Visible = false;
            this.lueSeason.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblSeason
            // 
            this.lblSeason.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSeason.Appearance.Options.UseFont = true;
            this.lblSeason.Location = new System.Drawing.Point(578, 31);
            this.lblSeason.Name = "lblSeason";
            this.lblSeason.Size = new System.Drawing.Size(46, 20);
            this.lblSeason.TabIndex = 90;
            this.lblSeason.Tag = "Season";
            this.lblSeason.Text = "Season";
            this.lblSeason.Visible = false;
            // 
            // pnlConsiderCharges
            // 
            this.pnlConsiderCharges.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsiderCharges.Controls.Add(this.ChkConsiderCharges);
            this.pnlConsiderCharges.Controls.Add(this.btnGIDetails);
            this.pnlConsiderCharges.Location = new System.Drawing.Point(920, 1);
            this.pnlConsiderCharges.Name = "pnlConsiderCharges";
            this.pnlConsiderCharges.Size = new System.Drawing.Size(80, 26);
            this.pnlConsiderCharges.TabIndex = 29;
            this.ChkConsiderCharges.Location = new System.Drawing.Point(116, 0);
            this.ChkConsiderCharges.MenuManager = this.barManager1;
            this.ChkConsiderCharges.Name = "ChkConsiderCharges";
            this.ChkConsiderCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.ChkConsiderCharges.Properties.Appearance.Options.UseFont = true;
            this.ChkConsiderCharges.Properties.Caption = "Consider Charges";
            this.ChkConsiderCharges.Size = new System.Drawing.Size(93, 24);
            this.ChkConsiderCharges.TabIndex = 0;
            this.ChkConsiderCharges.Visible = false;
            // 
            // btnGIDetails
            // 
            this.btnGIDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnGIDetails.Appearance.Options.UseFont = true;
            this.btnGIDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGIDetails.Location = new System.Drawing.Point(0, 0);
            this.btnGIDetails.Name = "btnGIDetails";
            this.btnGIDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnGIDetails.Size = new System.Drawing.Size(80, 26);
            this.btnGIDetails.TabIndex = 27;
            this.btnGIDetails.Text = "Details";
            this.btnGIDetails.Click += new System.EventHandler(this.btnGIDetails_Click);
            // 
            // txtGIOldAccountNo
            // 
            this.txtGIOldAccountNo.EditValue = "";
            this.txtGIOldAccountNo.Location = new System.Drawing.Point(691, 172);
            this.txtGIOldAccountNo.Name = "txtGIOldAccountNo";
            this.txtGIOldAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtGIOldAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtGIOldAccountNo.Size = new System.Drawing.Size(80, 26);
            this.txtGIOldAccountNo.TabIndex = 25;
            // 
            // lblGIOldAccountNo
            // 
            this.lblGIOldAccountNo.AccessibleName = "1";
            this.lblGIOldAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblGIOldAccountNo.Appearance.Options.UseFont = true;
            this.lblGIOldAccountNo.Location = new System.Drawing.Point(555, 174);
            this.lblGIOldAccountNo.Name = "lblGIOldAccountNo";
            this.lblGIOldAccountNo.Size = new System.Drawing.Size(109, 20);
            this.lblGIOldAccountNo.TabIndex = 87;
            this.lblGIOldAccountNo.Tag = "Old Account No";
            this.lblGIOldAccountNo.Text = "Old Account No";
            // 
            // lblConsiderCharges
            // 
            this.lblConsiderCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblConsiderCharges.Appearance.Options.UseFont = true;
            this.lblConsiderCharges.Location = new System.Drawing.Point(831, 4);
            this.lblConsiderCharges.Name = "lblConsiderCharges";
            this.lblConsiderCharges.Size = new System.Drawing.Size(0, 20);
            this.lblConsiderCharges.TabIndex = 85;
            this.lblConsiderCharges.Tag = "Details";
            // 
            // PnlMemberNo
            // 
            this.PnlMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.PnlMemberNo.Appearance.Options.UseFont = true;
            this.PnlMemberNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlMemberNo.Controls.Add(this.simpleButton1);
            this.PnlMemberNo.Location = new System.Drawing.Point(120, 115);
            this.PnlMemberNo.Name = "PnlMemberNo";
            this.PnlMemberNo.Size = new System.Drawing.Size(54, 25);
            this.PnlMemberNo.TabIndex = 4;
        }
    }
}
