namespace BRAROLIO
{
    public partial class FrmNewMaster
    {
        private void InitializeComponentPart6()
        {
            this.lblPostAccount2.Appearance.Options.UseFont = true;
            this.lblPostAccount2.Location = new System.Drawing.Point(35, 127);
            this.lblPostAccount2.Name = "lblPostAccount2";
            this.lblPostAccount2.Size = new System.Drawing.Size(96, 20);
            this.lblPostAccount2.TabIndex = 116;
            this.lblPostAccount2.Text = "Post Account2";
            // 
            // luePostAccount2
            // 
            this.luePostAccount2.Location = new System.Drawing.Point(163, 122);
            this.luePostAccount2.Name = "luePostAccount2";
            this.luePostAccount2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePostAccount2.Properties.Appearance.Options.UseFont = true;
            this.luePostAccount2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePostAccount2.Properties.NullText = "Select";
            this.luePostAccount2.Size = new System.Drawing.Size(277, 26);
            this.luePostAccount2.TabIndex = 115;
            this.luePostAccount2.Tag = "100001";
            this.luePostAccount2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount2_KeyDown);
            // 
            // lblPostAccount1
            // 
            this.lblPostAccount1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostAccount1.Appearance.Options.UseFont = true;
            this.lblPostAccount1.Location = new System.Drawing.Point(35, 68);
            this.lblPostAccount1.Name = "lblPostAccount1";
            this.lblPostAccount1.Size = new System.Drawing.Size(96, 20);
            this.lblPostAccount1.TabIndex = 114;
            this.lblPostAccount1.Text = "Post Account1";
            // 
            // luePostAccount1
            // 
            this.luePostAccount1.Location = new System.Drawing.Point(163, 64);
            this.luePostAccount1.Name = "luePostAccount1";
            this.luePostAccount1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePostAccount1.Properties.Appearance.Options.UseFont = true;
            this.luePostAccount1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePostAccount1.Properties.NullText = "Select";
            this.luePostAccount1.Size = new System.Drawing.Size(277, 26);
            this.luePostAccount1.TabIndex = 113;
            this.luePostAccount1.Tag = "100001";
            this.luePostAccount1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);
            // 
            // txtAmount3
            // 
            this.txtAmount3.EditValue = "0.00";
            this.txtAmount3.Location = new System.Drawing.Point(163, 151);
            this.txtAmount3.Name = "txtAmount3";
            this.txtAmount3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount3.Properties.Appearance.Options.UseFont = true;
            this.txtAmount3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount3.Size = new System.Drawing.Size(277, 26);
            this.txtAmount3.TabIndex = 109;
            // 
            // lblAmount3
            // 
            this.lblAmount3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount3.Appearance.Options.UseFont = true;
            this.lblAmount3.Location = new System.Drawing.Point(35, 154);
            this.lblAmount3.Name = "lblAmount3";
            this.lblAmount3.Size = new System.Drawing.Size(68, 20);
            this.lblAmount3.TabIndex = 112;
            this.lblAmount3.Text = "Amount 3";
            // 
            // txtAmount2
            // 
            this.txtAmount2.EditValue = "0.00";
            this.txtAmount2.Location = new System.Drawing.Point(163, 93);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount2.Properties.Appearance.Options.UseFont = true;
            this.txtAmount2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount2.Size = new System.Drawing.Size(277, 26);
            this.txtAmount2.TabIndex = 108;
            // 
            // lblAmount2
            // 
            this.lblAmount2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount2.Appearance.Options.UseFont = true;
            this.lblAmount2.Location = new System.Drawing.Point(35, 98);
            this.lblAmount2.Name = "lblAmount2";
            this.lblAmount2.Size = new System.Drawing.Size(68, 20);
            this.lblAmount2.TabIndex = 111;
            this.lblAmount2.Text = "Amount 2";
            // 
            // txtAmount1
            // 
            this.txtAmount1.EditValue = "0.00";
            this.txtAmount1.Location = new System.Drawing.Point(163, 35);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount1.Properties.Appearance.Options.UseFont = true;
            this.txtAmount1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount1.Size = new System.Drawing.Size(277, 26);
            this.txtAmount1.TabIndex = 107;
            // 
            // lblAmount1
            // 
            this.lblAmount1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount1.Appearance.Options.UseFont = true;
            this.lblAmount1.Location = new System.Drawing.Point(34, 39);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new System.Drawing.Size(68, 20);
            this.lblAmount1.TabIndex = 110;
            this.lblAmount1.Text = "Amount 1";
            // 
            // tbNomineedEtails
            // 
            this.tbNomineedEtails.Controls.Add(this.pnlRlName);
            this.tbNomineedEtails.Controls.Add(this.txtRelation);
            this.tbNomineedEtails.Controls.Add(this.txtAge1);
            this.tbNomineedEtails.Controls.Add(this.txtOthers1);
            this.tbNomineedEtails.Controls.Add(this.txtOthers2);
            this.tbNomineedEtails.Controls.Add(this.deDateOfBirth);
            this.tbNomineedEtails.Controls.Add(this.lblAge1);
            this.tbNomineedEtails.Controls.Add(this.lblOthers2);
            this.tbNomineedEtails.Controls.Add(this.lblOthers1);
            this.tbNomineedEtails.Controls.Add(this.lblRelation);
            this.tbNomineedEtails.Controls.Add(this.lblDateOfBirth);
            this.tbNomineedEtails.Controls.Add(this.lblNomineeName);
            this.tbNomineedEtails.Name = "tbNomineedEtails";
            this.tbNomineedEtails.Size = new System.Drawing.Size(911, 245);
            this.tbNomineedEtails.Text = "Nominee Details";
            // 
            // pnlRlName
            // 
            this.pnlRlName.Controls.Add(this.txtSal2);
            this.pnlRlName.Controls.Add(this.txtNomineeName);
            this.pnlRlName.Location = new System.Drawing.Point(148, 44);
            this.pnlRlName.Name = "pnlRlName";
            this.pnlRlName.Size = new System.Drawing.Size(388, 28);
            this.pnlRlName.TabIndex = 86;
            // 
            // txtSal2
            // 
            this.txtSal2.EditValue = "Mr";
            this.txtSal2.Location = new System.Drawing.Point(3, 1);
            this.txtSal2.Name = "txtSal2";
            this.txtSal2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSal2.Properties.Appearance.Options.UseFont = true;
            this.txtSal2.Size = new System.Drawing.Size(52, 26);
            this.txtSal2.TabIndex = 41;
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.Location = new System.Drawing.Point(56, 2);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNomineeName.Properties.Appearance.Options.UseFont = true;
            this.txtNomineeName.Size = new System.Drawing.Size(332, 26);
            this.txtNomineeName.TabIndex = 42;
            // 
            // txtRelation
            // 
            this.txtRelation.Location = new System.Drawing.Point(148, 130);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRelation.Properties.Appearance.Options.UseFont = true;
            this.txtRelation.Size = new System.Drawing.Size(388, 26);
            this.txtRelation.TabIndex = 89;
            // 
            // txtAge1
            // 
            this.txtAge1.Location = new System.Drawing.Point(148, 102);
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAge1.Properties.Appearance.Options.UseFont = true;
            this.txtAge1.Size = new System.Drawing.Size(388, 26);
            this.txtAge1.TabIndex = 88;
            // 
            // txtOthers1
            // 
            this.txtOthers1.Location = new System.Drawing.Point(148, 157);
            this.txtOthers1.Name = "txtOthers1";
            this.txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOthers1.Properties.Appearance.Options.UseFont = true;
            this.txtOthers1.Properties.MaxLength = 100;
            this.txtOthers1.Size = new System.Drawing.Size(388, 26);
            this.txtOthers1.TabIndex = 90;
            // 
            // txtOthers2
            // 
            this.txtOthers2.Location = new System.Drawing.Point(148, 184);
            this.txtOthers2.Name = "txtOthers2";
            this.txtOthers2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOthers2.Properties.Appearance.Options.UseFont = true;
            this.txtOthers2.Properties.MaxLength = 100;
            this.txtOthers2.Size = new System.Drawing.Size(388, 26);
            this.txtOthers2.TabIndex = 91;
            // 
            // deDateOfBirth
            // 
            this.deDateOfBirth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDateOfBirth.EditValue = null;
            this.deDateOfBirth.Location = new System.Drawing.Point(148, 74);
            this.deDateOfBirth.Name = "deDateOfBirth";
            this.deDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDateOfBirth.Properties.Appearance.Options.UseFont = true;
            this.deDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfBirth.Size = new System.Drawing.Size(388, 26);
            this.deDateOfBirth.TabIndex = 87;
            // 
            // lblAge1
            // 
            this.lblAge1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge1.Appearance.Options.UseFont = true;
            this.lblAge1.Location = new System.Drawing.Point(28, 101);
            this.lblAge1.Name = "lblAge1";
            this.lblAge1.Size = new System.Drawing.Size(26, 20);
            this.lblAge1.TabIndex = 85;
            this.lblAge1.Text = "Age";
            // 
            // lblOthers2
            // 
            this.lblOthers2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthers2.Appearance.Options.UseFont = true;
            this.lblOthers2.Location = new System.Drawing.Point(28, 184);
            this.lblOthers2.Name = "lblOthers2";
            this.lblOthers2.Size = new System.Drawing.Size(53, 20);
            this.lblOthers2.TabIndex = 79;
            this.lblOthers2.Text = "Others2";
            // 
            // lblOthers1
            // 
            this.lblOthers1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOthers1.Appearance.Options.UseFont = true;
            this.lblOthers1.Location = new System.Drawing.Point(28, 157);
            this.lblOthers1.Name = "lblOthers1";
            this.lblOthers1.Size = new System.Drawing.Size(53, 20);
            this.lblOthers1.TabIndex = 78;
            this.lblOthers1.Text = "Others1";
            // 
            // lblRelation
            // 
            this.lblRelation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelation.Appearance.Options.UseFont = true;
            this.lblRelation.Location = new System.Drawing.Point(28, 129);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(54, 20);
            this.lblRelation.TabIndex = 76;
            this.lblRelation.Text = "Relation";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateOfBirth.Appearance.Options.UseFont = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(28, 73);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(89, 20);
            this.lblDateOfBirth.TabIndex = 75;
            this.lblDateOfBirth.Text = "Date Of Birth";
            // 
            // lblNomineeName
            // 
            this.lblNomineeName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomineeName.Appearance.Options.UseFont = true;
            this.lblNomineeName.Location = new System.Drawing.Point(28, 43);
            this.lblNomineeName.Name = "lblNomineeName";
            this.lblNomineeName.Size = new System.Drawing.Size(105, 20);
            this.lblNomineeName.TabIndex = 74;
            this.lblNomineeName.Text = "Nominee Name";
            // 
            // tbBankDetailsss
            // 
            this.tbBankDetailsss.Controls.Add(this.txIfsc);
            this.tbBankDetailsss.Controls.Add(this.txBranch);
            this.tbBankDetailsss.Controls.Add(this.txtANo);
            this.tbBankDetailsss.Controls.Add(this.txBank);
            this.tbBankDetailsss.Controls.Add(this.txtBranch);
            this.tbBankDetailsss.Controls.Add(this.txtifscCode);
            this.tbBankDetailsss.Controls.Add(this.lblIFSC);
            this.tbBankDetailsss.Controls.Add(this.lblBranch);
            this.tbBankDetailsss.Controls.Add(this.txtAccNo);
            this.tbBankDetailsss.Controls.Add(this.lblAccountNo);
            this.tbBankDetailsss.Controls.Add(this.txtBankName);
            this.tbBankDetailsss.Controls.Add(this.lblBankName);
            this.tbBankDetailsss.Name = "tbBankDetailsss";
            this.tbBankDetailsss.Size = new System.Drawing.Size(911, 245);
            this.tbBankDetailsss.Text = "Bank Details";
            this.tbBankDetailsss.Paint += new System.Windows.Forms.PaintEventHandler(this.tbBankDetailsss_Paint);
            // 
            // txIfsc
            // 
            this.txIfsc.Location = new System.Drawing.Point(392, 129);
            this.txIfsc.Name = "txIfsc";
            this.txIfsc.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txIfsc.Properties.Appearance.Options.UseFont = true;
            this.txIfsc.Size = new System.Drawing.Size(225, 26);
            this.txIfsc.TabIndex = 99;
            // 
            // txBranch
            // 
            this.txBranch.Location = new System.Drawing.Point(392, 101);
            this.txBranch.Name = "txBranch";
            this.txBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txBranch.Properties.Appearance.Options.UseFont = true;
            this.txBranch.Size = new System.Drawing.Size(225, 26);
            this.txBranch.TabIndex = 97;
            // 
            // txtANo
            // 
            this.txtANo.Location = new System.Drawing.Point(392, 72);
            this.txtANo.Name = "txtANo";
            this.txtANo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtANo.Properties.Appearance.Options.UseFont = true;
            this.txtANo.Size = new System.Drawing.Size(225, 26);
            this.txtANo.TabIndex = 95;
            // 
            // txBank
            // 
            this.txBank.Location = new System.Drawing.Point(392, 43);
            this.txBank.Name = "txBank";
            this.txBank.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txBank.Properties.Appearance.Options.UseFont = true;
            this.txBank.Size = new System.Drawing.Size(225, 26);
            this.txBank.TabIndex = 93;
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(148, 99);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBranch.Properties.Appearance.Options.UseFont = true;
            this.txtBranch.Size = new System.Drawing.Size(225, 26);
            this.txtBranch.TabIndex = 96;
            // 
            // txtifscCode
            // 
            this.txtifscCode.Location = new System.Drawing.Point(148, 127);
            this.txtifscCode.Name = "txtifscCode";
            this.txtifscCode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtifscCode.Properties.Appearance.Options.UseFont = true;
            this.txtifscCode.Size = new System.Drawing.Size(225, 26);
            this.txtifscCode.TabIndex = 98;
            // 
            // lblIFSC
            // 
            this.lblIFSC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIFSC.Appearance.Options.UseFont = true;
            this.lblIFSC.Location = new System.Drawing.Point(22, 130);
            this.lblIFSC.Name = "lblIFSC";
            this.lblIFSC.Size = new System.Drawing.Size(72, 20);
            this.lblIFSC.TabIndex = 103;
            this.lblIFSC.Text = "IFSC Code";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(22, 102);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 20);
            this.lblBranch.TabIndex = 102;
            this.lblBranch.Text = "Branch";
            // 
            // txtAccNo
            // 
            this.txtAccNo.Location = new System.Drawing.Point(148, 71);
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccNo.Properties.Appearance.Options.UseFont = true;
            this.txtAccNo.Size = new System.Drawing.Size(225, 26);
            this.txtAccNo.TabIndex = 94;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(22, 73);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(117, 20);
            this.lblAccountNo.TabIndex = 101;
            this.lblAccountNo.Text = "Account Number";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(148, 43);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankName.Properties.Appearance.Options.UseFont = true;
            this.txtBankName.Size = new System.Drawing.Size(225, 26);
            this.txtBankName.TabIndex = 92;
            // 
            // lblBankName
            // 
            this.lblBankName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBankName.Appearance.Options.UseFont = true;
            this.lblBankName.Location = new System.Drawing.Point(22, 45);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(78, 20);
            this.lblBankName.TabIndex = 100;
            this.lblBankName.Text = "Bank Name";
            // 
            // tpPersonalDetails
            // 
            this.tpPersonalDetails.Controls.Add(this.lblRationNumber);
            this.tpPersonalDetails.Controls.Add(this.txtLRationNumber);
            this.tpPersonalDetails.Controls.Add(this.txtRationNumber);
            this.tpPersonalDetails.Controls.Add(this.lblLCitizenType);
            this.tpPersonalDetails.Controls.Add(this.txtCitizenType);
            this.tpPersonalDetails.Controls.Add(this.lueCitizenType);
            this.tpPersonalDetails.Controls.Add(this.lblCitizenType);
            this.tpPersonalDetails.Controls.Add(this.lueReligion);
            this.tpPersonalDetails.Controls.Add(this.lbAadhar);
            this.tpPersonalDetails.Controls.Add(this.dateDOB);
            this.tpPersonalDetails.Controls.Add(this.txPanNo);
            this.tpPersonalDetails.Controls.Add(this.txAdharno);
            this.tpPersonalDetails.Controls.Add(this.txAge);
            this.tpPersonalDetails.Controls.Add(this.txtReligion);
            this.tpPersonalDetails.Controls.Add(this.txtSubCaste);
            this.tpPersonalDetails.Controls.Add(this.txtCaste);
            this.tpPersonalDetails.Controls.Add(this.txtFarmerType);
            this.tpPersonalDetails.Controls.Add(this.txtGender);
            this.tpPersonalDetails.Controls.Add(this.txtPANNo);
            this.tpPersonalDetails.Controls.Add(this.lblPANNo);
            this.tpPersonalDetails.Controls.Add(this.txtAadharNo);
            this.tpPersonalDetails.Controls.Add(this.lueSubCaste);
            this.tpPersonalDetails.Controls.Add(this.lblSubCaste);
            this.tpPersonalDetails.Controls.Add(this.lblDOB);
            this.tpPersonalDetails.Controls.Add(this.deDOB);
            this.tpPersonalDetails.Controls.Add(this.lblReligion);
            this.tpPersonalDetails.Controls.Add(this.lblFarmerType);
            this.tpPersonalDetails.Controls.Add(this.lblGender);
            this.tpPersonalDetails.Controls.Add(this.lblAge);
            this.tpPersonalDetails.Controls.Add(this.lueCaste);
            this.tpPersonalDetails.Controls.Add(this.txtAge);
            this.tpPersonalDetails.Controls.Add(this.lblCaste);
            this.tpPersonalDetails.Controls.Add(this.lueFarmerType);
            this.tpPersonalDetails.Controls.Add(this.lueGender);
            this.tpPersonalDetails.Name = "tpPersonalDetails";
            this.tpPersonalDetails.Size = new System.Drawing.Size(911, 245);
            this.tpPersonalDetails.Text = "Personal Details";
            // 
            // lblRationNumber
            // 
            this.lblRationNumber.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRationNumber.Appearance.Options.UseFont = true;
            this.lblRationNumber.Location = new System.Drawing.Point(16, 292);
            this.lblRationNumber.Name = "lblRationNumber";
            this.lblRationNumber.Size = new System.Drawing.Size(104, 20);
            this.lblRationNumber.TabIndex = 134;
            this.lblRationNumber.Text = "Ration Number";
            // 
            // txtLRationNumber
            // 
            this.txtLRationNumber.Location = new System.Drawing.Point(438, 288);
            this.txtLRationNumber.Name = "txtLRationNumber";
            this.txtLRationNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRationNumber.Properties.Appearance.Options.UseFont = true;
            this.txtLRationNumber.Size = new System.Drawing.Size(206, 26);
            this.txtLRationNumber.TabIndex = 133;
            this.txtLRationNumber.Visible = false;
            // 
            // txtRationNumber
            // 
            this.txtRationNumber.Location = new System.Drawing.Point(154, 290);
            this.txtRationNumber.Name = "txtRationNumber";
            this.txtRationNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRationNumber.Properties.Appearance.Options.UseFont = true;
            this.txtRationNumber.Properties.MaxLength = 12;
            this.txtRationNumber.Size = new System.Drawing.Size(263, 26);
            this.txtRationNumber.TabIndex = 132;
            // 
            // lblLCitizenType
            // 
            this.lblLCitizenType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLCitizenType.Appearance.Options.UseFont = true;
            this.lblLCitizenType.Location = new System.Drawing.Point(653, 252);
            this.lblLCitizenType.Name = "lblLCitizenType";
            this.lblLCitizenType.Size = new System.Drawing.Size(0, 20);
            this.lblLCitizenType.TabIndex = 131;
            // 
            // txtCitizenType
            // 
            this.txtCitizenType.Location = new System.Drawing.Point(438, 259);
            this.txtCitizenType.Name = "txtCitizenType";
            this.txtCitizenType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCitizenType.Properties.Appearance.Options.UseFont = true;
            this.txtCitizenType.Size = new System.Drawing.Size(206, 26);
            this.txtCitizenType.TabIndex = 129;
            this.txtCitizenType.Visible = false;
            // 
            // lueCitizenType
            // 
            this.lueCitizenType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCitizenType.Location = new System.Drawing.Point(154, 262);
            this.lueCitizenType.Name = "lueCitizenType";
            this.lueCitizenType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCitizenType.Properties.Appearance.Options.UseFont = true;
            this.lueCitizenType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCitizenType.Properties.NullText = "Select";
            this.lueCitizenType.Size = new System.Drawing.Size(263, 26);
            this.lueCitizenType.TabIndex = 128;
            this.lueCitizenType.Tag = "140007";
            // 
            // lblCitizenType
            // 
            this.lblCitizenType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCitizenType.Appearance.Options.UseFont = true;
            this.lblCitizenType.Location = new System.Drawing.Point(16, 265);
            this.lblCitizenType.Name = "lblCitizenType";
            this.lblCitizenType.Size = new System.Drawing.Size(84, 20);
            this.lblCitizenType.TabIndex = 130;
            this.lblCitizenType.Text = "Citizen Type";
            // 
            // lueReligion
            // 
            this.lueReligion.Location = new System.Drawing.Point(154, 149);
            this.lueReligion.Name = "lueReligion";
            this.lueReligion.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueReligion.Properties.Appearance.Options.UseFont = true;
            this.lueReligion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReligion.Properties.NullText = "Select";
            this.lueReligion.Size = new System.Drawing.Size(263, 26);
            this.lueReligion.TabIndex = 113;
            this.lueReligion.Tag = "140008";
            // 
            // lbAadhar
            // 
            this.lbAadhar.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAadhar.Appearance.Options.UseFont = true;
            this.lbAadhar.Location = new System.Drawing.Point(16, 179);
            this.lbAadhar.Name = "lbAadhar";
            this.lbAadhar.Size = new System.Drawing.Size(73, 20);
            this.lbAadhar.TabIndex = 127;
            this.lbAadhar.Text = "Aadhar No";
            // 
            // dateDOB
            // 
            this.dateDOB.Enabled = false;
            this.dateDOB.Location = new System.Drawing.Point(438, 10);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDOB.Properties.Appearance.Options.UseFont = true;
            this.dateDOB.Size = new System.Drawing.Size(206, 26);
            this.dateDOB.TabIndex = 102;
            // 
            // txPanNo
            // 
            this.txPanNo.Location = new System.Drawing.Point(438, 205);
            this.txPanNo.Name = "txPanNo";
            this.txPanNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txPanNo.Properties.Appearance.Options.UseFont = true;
            this.txPanNo.Size = new System.Drawing.Size(206, 26);
            this.txPanNo.TabIndex = 126;
            // 
            // txAdharno
            // 
            this.txAdharno.Location = new System.Drawing.Point(438, 179);
            this.txAdharno.Name = "txAdharno";
            this.txAdharno.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdharno.Properties.Appearance.Options.UseFont = true;
            this.txAdharno.Size = new System.Drawing.Size(206, 26);
            this.txAdharno.TabIndex = 125;
            // 
            // txAge
            // 
            this.txAge.Enabled = false;
            this.txAge.Location = new System.Drawing.Point(438, 40);
            this.txAge.Name = "txAge";
            this.txAge.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAge.Properties.Appearance.Options.UseFont = true;
            this.txAge.Size = new System.Drawing.Size(206, 26);
            this.txAge.TabIndex = 104;
            // 
            // txtReligion
            // 
            this.txtReligion.Location = new System.Drawing.Point(438, 152);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReligion.Properties.Appearance.Options.UseFont = true;
            this.txtReligion.Size = new System.Drawing.Size(206, 26);
            this.txtReligion.TabIndex = 114;
            // 
            // txtSubCaste
            // 
            this.txtSubCaste.Location = new System.Drawing.Point(438, 233);
            this.txtSubCaste.Name = "txtSubCaste";
            this.txtSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubCaste.Properties.Appearance.Options.UseFont = true;
            this.txtSubCaste.Size = new System.Drawing.Size(206, 26);
            this.txtSubCaste.TabIndex = 112;
            this.txtSubCaste.Visible = false;
            // 
            // txtCaste
            // 
            this.txtCaste.Location = new System.Drawing.Point(438, 124);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaste.Properties.Appearance.Options.UseFont = true;
            this.txtCaste.Size = new System.Drawing.Size(206, 26);
            this.txtCaste.TabIndex = 110;
            // 
            // txtFarmerType
            // 
            this.txtFarmerType.Location = new System.Drawing.Point(438, 96);
            this.txtFarmerType.Name = "txtFarmerType";
            this.txtFarmerType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerType.Properties.Appearance.Options.UseFont = true;
            this.txtFarmerType.Size = new System.Drawing.Size(206, 26);
            this.txtFarmerType.TabIndex = 108;
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(438, 69);
            this.txtGender.Name = "txtGender";
            this.txtGender.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGender.Properties.Appearance.Options.UseFont = true;
            this.txtGender.Size = new System.Drawing.Size(206, 26);
            this.txtGender.TabIndex = 106;
            // 
            // txtPANNo
            // 
            this.txtPANNo.Location = new System.Drawing.Point(154, 204);
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPANNo.Properties.Appearance.Options.UseFont = true;
            this.txtPANNo.Properties.MaxLength = 10;
            this.txtPANNo.Size = new System.Drawing.Size(263, 26);
            this.txtPANNo.TabIndex = 116;
            // 
            // lblPANNo
            // 
            this.lblPANNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPANNo.Appearance.Options.UseFont = true;
            this.lblPANNo.Location = new System.Drawing.Point(16, 206);
            this.lblPANNo.Name = "lblPANNo";
            this.lblPANNo.Size = new System.Drawing.Size(49, 20);
            this.lblPANNo.TabIndex = 124;
            this.lblPANNo.Text = "Pan No";
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.Location = new System.Drawing.Point(154, 177);
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAadharNo.Properties.Appearance.Options.UseFont = true;
            this.txtAadharNo.Properties.MaxLength = 12;
            this.txtAadharNo.Size = new System.Drawing.Size(263, 26);
            this.txtAadharNo.TabIndex = 115;
            // 
            // lueSubCaste
            // 
            this.lueSubCaste.Location = new System.Drawing.Point(154, 233);
            this.lueSubCaste.Name = "lueSubCaste";
            this.lueSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSubCaste.Properties.Appearance.Options.UseFont = true;
            this.lueSubCaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSubCaste.Properties.NullText = "Select";
            this.lueSubCaste.Size = new System.Drawing.Size(263, 26);
            this.lueSubCaste.TabIndex = 111;
            this.lueSubCaste.Tag = "140007";
            this.lueSubCaste.Visible = false;
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubCaste.Appearance.Options.UseFont = true;
            this.lblSubCaste.Location = new System.Drawing.Point(16, 235);
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Size = new System.Drawing.Size(67, 20);
            this.lblSubCaste.TabIndex = 123;
            this.lblSubCaste.Text = "Sub Caste";
            this.lblSubCaste.Visible = false;
            // 
            // lblDOB
            // 
            this.lblDOB.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOB.Appearance.Options.UseFont = true;
            this.lblDOB.Location = new System.Drawing.Point(16, 11);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(89, 20);
            this.lblDOB.TabIndex = 118;
            this.lblDOB.Text = "Date Of Birth";
            // 
            // deDOB
            // 
            this.deDOB.EditValue = null;
            this.deDOB.Location = new System.Drawing.Point(154, 8);
            this.deDOB.Name = "deDOB";
            this.deDOB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDOB.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deDOB.Properties.Appearance.Options.UseFont = true;
            this.deDOB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDOB.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDOB.Size = new System.Drawing.Size(263, 26);
            this.deDOB.TabIndex = 101;
            // 
            // lblReligion
            // 
            this.lblReligion.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReligion.Appearance.Options.UseFont = true;
            this.lblReligion.Location = new System.Drawing.Point(16, 152);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(54, 20);
            this.lblReligion.TabIndex = 122;
            this.lblReligion.Text = "Religion";
            // 
            // lblFarmerType
            // 
            this.lblFarmerType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFarmerType.Appearance.Options.UseFont = true;
            this.lblFarmerType.Location = new System.Drawing.Point(16, 97);
            this.lblFarmerType.Name = "lblFarmerType";
            this.lblFarmerType.Size = new System.Drawing.Size(85, 20);
            this.lblFarmerType.TabIndex = 119;
            this.lblFarmerType.Text = "Farmer Type";
            // 
            // lblGender
            // 
            this.lblGender.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGender.Appearance.Options.UseFont = true;
            this.lblGender.Location = new System.Drawing.Point(16, 68);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(49, 20);
            this.lblGender.TabIndex = 120;
            this.lblGender.Text = "Gender";
            // 
            // lblAge
            // 
            this.lblAge.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAge.Appearance.Options.UseFont = true;
            this.lblAge.Location = new System.Drawing.Point(16, 39);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(26, 20);
            this.lblAge.TabIndex = 117;
            this.lblAge.Text = "Age";
            // 
            // lueCaste
            // 
            this.lueCaste.Location = new System.Drawing.Point(154, 121);
            this.lueCaste.Name = "lueCaste";
            this.lueCaste.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
