namespace BRAROLIO
{
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaster));
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCountry.Properties.Appearance.Options.UseFont = true;
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.Properties.NullText = "Select";
            this.lueCountry.Size = new System.Drawing.Size(273, 22);
            this.lueCountry.TabIndex = 19;
            this.lueCountry.Tag = "110007";
            this.lueCountry.EditValueChanged += new System.EventHandler(this.lueCountry_EditValueChanged);
            this.lueCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCountry_KeyDown);
            // 
            // lblAddress3
            // 
            this.lblAddress3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress3.Appearance.Options.UseFont = true;
            this.lblAddress3.Location = new System.Drawing.Point(20, 95);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(53, 16);
            this.lblAddress3.TabIndex = 87;
            this.lblAddress3.Text = "Address3";
            // 
            // lblMobile1
            // 
            this.lblMobile1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile1.Appearance.Options.UseFont = true;
            this.lblMobile1.Location = new System.Drawing.Point(20, 308);
            this.lblMobile1.Name = "lblMobile1";
            this.lblMobile1.Size = new System.Drawing.Size(44, 16);
            this.lblMobile1.TabIndex = 94;
            this.lblMobile1.Text = "Mobile1";
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContactPerson.Appearance.Options.UseFont = true;
            this.lblContactPerson.Location = new System.Drawing.Point(20, 260);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(86, 16);
            this.lblContactPerson.TabIndex = 96;
            this.lblContactPerson.Text = "Contact Person";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Location = new System.Drawing.Point(20, 353);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(31, 16);
            this.lblEmail.TabIndex = 95;
            this.lblEmail.Text = "Email";
            // 
            // lblRelationName
            // 
            this.lblRelationName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRelationName.Appearance.Options.UseFont = true;
            this.lblRelationName.Location = new System.Drawing.Point(20, 29);
            this.lblRelationName.Name = "lblRelationName";
            this.lblRelationName.Size = new System.Drawing.Size(83, 16);
            this.lblRelationName.TabIndex = 84;
            this.lblRelationName.Text = "Relation Name";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.Appearance.Options.UseFont = true;
            this.lblAddress2.Location = new System.Drawing.Point(20, 72);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(53, 16);
            this.lblAddress2.TabIndex = 86;
            this.lblAddress2.Text = "Address2";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 352);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(273, 22);
            this.txtEmail.TabIndex = 29;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(120, 283);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTelephone.Properties.Appearance.Options.UseFont = true;
            this.txtTelephone.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTelephone.Properties.MaxLength = 11;
            this.txtTelephone.Size = new System.Drawing.Size(273, 22);
            this.txtTelephone.TabIndex = 23;
            this.txtTelephone.EditValueChanged += new System.EventHandler(this.txtTelephone_EditValueChanged);
            this.txtTelephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.Appearance.Options.UseFont = true;
            this.lblAddress1.Location = new System.Drawing.Point(20, 49);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(53, 16);
            this.lblAddress1.TabIndex = 85;
            this.lblAddress1.Text = "Address1";
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new System.Drawing.Point(120, 306);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobile1.Properties.Appearance.Options.UseFont = true;
            this.txtMobile1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMobile1.Properties.MaxLength = 10;
            this.txtMobile1.Size = new System.Drawing.Size(273, 22);
            this.txtMobile1.TabIndex = 25;
            this.txtMobile1.EditValueChanged += new System.EventHandler(this.txtMobile1_EditValueChanged);
            this.txtMobile1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // tbProductDetails
            // 
            this.tbProductDetails.Controls.Add(this.txtReOrder);
            this.tbProductDetails.Controls.Add(this.txtMaximum);
            this.tbProductDetails.Controls.Add(this.txtMinimum);
            this.tbProductDetails.Controls.Add(this.lblMinimum);
            this.tbProductDetails.Controls.Add(this.lblReOrder);
            this.tbProductDetails.Controls.Add(this.lblMaximum);
            this.tbProductDetails.Name = "tbProductDetails";
            this.tbProductDetails.Size = new System.Drawing.Size(829, 652);
            this.tbProductDetails.Tag = "Re-Order Details";
            this.tbProductDetails.Text = "Re-Order Details";
            // 
            // txtReOrder
            // 
            this.txtReOrder.Location = new System.Drawing.Point(149, 72);
            this.txtReOrder.Name = "txtReOrder";
            this.txtReOrder.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReOrder.Properties.Appearance.Options.UseFont = true;
            this.txtReOrder.Size = new System.Drawing.Size(217, 26);
            this.txtReOrder.TabIndex = 3;
            // 
            // txtMaximum
            // 
            this.txtMaximum.Location = new System.Drawing.Point(149, 44);
            this.txtMaximum.Name = "txtMaximum";
            this.txtMaximum.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaximum.Properties.Appearance.Options.UseFont = true;
            this.txtMaximum.Size = new System.Drawing.Size(217, 26);
            this.txtMaximum.TabIndex = 2;
            this.txtMaximum.Leave += new System.EventHandler(this.txtMaximum_Leave);
            // 
            // txtMinimum
            // 
            this.txtMinimum.Location = new System.Drawing.Point(149, 16);
            this.txtMinimum.Name = "txtMinimum";
            this.txtMinimum.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinimum.Properties.Appearance.Options.UseFont = true;
            this.txtMinimum.Size = new System.Drawing.Size(217, 26);
            this.txtMinimum.TabIndex = 1;
            // 
            // lblMinimum
            // 
            this.lblMinimum.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinimum.Appearance.Options.UseFont = true;
            this.lblMinimum.Location = new System.Drawing.Point(32, 16);
            this.lblMinimum.Name = "lblMinimum";
            this.lblMinimum.Size = new System.Drawing.Size(108, 20);
            this.lblMinimum.TabIndex = 0;
            this.lblMinimum.Text = "Minimum Level";
            // 
            // lblReOrder
            // 
            this.lblReOrder.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReOrder.Appearance.Options.UseFont = true;
            this.lblReOrder.Location = new System.Drawing.Point(32, 70);
            this.lblReOrder.Name = "lblReOrder";
            this.lblReOrder.Size = new System.Drawing.Size(96, 20);
            this.lblReOrder.TabIndex = 2;
            this.lblReOrder.Text = "ReOrder Level";
            // 
            // lblMaximum
            // 
            this.lblMaximum.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximum.Appearance.Options.UseFont = true;
            this.lblMaximum.Location = new System.Drawing.Point(32, 42);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(105, 20);
            this.lblMaximum.TabIndex = 1;
            this.lblMaximum.Text = "Maximun Level";
            // 
            // tbPersonalDetails
            // 
            this.tbPersonalDetails.Controls.Add(this.PnlPANNo);
            this.tbPersonalDetails.Controls.Add(this.PnlAadharNo);
            this.tbPersonalDetails.Controls.Add(this.PnlRationNumber);
            this.tbPersonalDetails.Controls.Add(this.lbVoterID);
            this.tbPersonalDetails.Controls.Add(this.txVoterId);
            this.tbPersonalDetails.Controls.Add(this.pnlVoterID);
            this.tbPersonalDetails.Controls.Add(this.lblVoterId);
            this.tbPersonalDetails.Controls.Add(this.lblRationNumber);
            this.tbPersonalDetails.Controls.Add(this.txtLRationNumber);
            this.tbPersonalDetails.Controls.Add(this.lblLCitizenType);
            this.tbPersonalDetails.Controls.Add(this.txtCitizenType);
            this.tbPersonalDetails.Controls.Add(this.lueCitizenType);
            this.tbPersonalDetails.Controls.Add(this.lblCitizenType);
            this.tbPersonalDetails.Controls.Add(this.lueReligion);
            this.tbPersonalDetails.Controls.Add(this.lbAadhar);
            this.tbPersonalDetails.Controls.Add(this.labelControl31);
            this.tbPersonalDetails.Controls.Add(this.labelControl32);
            this.tbPersonalDetails.Controls.Add(this.lbReligion);
            this.tbPersonalDetails.Controls.Add(this.lbScaste);
            this.tbPersonalDetails.Controls.Add(this.lbcaste);
            this.tbPersonalDetails.Controls.Add(this.lbfarmer);
            this.tbPersonalDetails.Controls.Add(this.lbgender);
            this.tbPersonalDetails.Controls.Add(this.dateDOB);
            this.tbPersonalDetails.Controls.Add(this.txPanNo);
            this.tbPersonalDetails.Controls.Add(this.txAdharno);
            this.tbPersonalDetails.Controls.Add(this.txAge);
            this.tbPersonalDetails.Controls.Add(this.txtReligion);
            this.tbPersonalDetails.Controls.Add(this.txtSubCaste);
            this.tbPersonalDetails.Controls.Add(this.txtCaste);
            this.tbPersonalDetails.Controls.Add(this.txtFarmerType);
            this.tbPersonalDetails.Controls.Add(this.txtGender);
            this.tbPersonalDetails.Controls.Add(this.lblPANNo);
            this.tbPersonalDetails.Controls.Add(this.lueSubCaste);
            this.tbPersonalDetails.Controls.Add(this.lblSubCaste);
            this.tbPersonalDetails.Controls.Add(this.lblDOB);
            this.tbPersonalDetails.Controls.Add(this.deDOB);
            this.tbPersonalDetails.Controls.Add(this.lblReligion);
            this.tbPersonalDetails.Controls.Add(this.lblFarmerType);
            this.tbPersonalDetails.Controls.Add(this.lblGender);
            this.tbPersonalDetails.Controls.Add(this.lblAge);
            this.tbPersonalDetails.Controls.Add(this.lueCaste);
            this.tbPersonalDetails.Controls.Add(this.txtAge);
            this.tbPersonalDetails.Controls.Add(this.lblCaste);
            this.tbPersonalDetails.Controls.Add(this.lueFarmerType);
            this.tbPersonalDetails.Controls.Add(this.lueGender);
            this.tbPersonalDetails.Name = "tbPersonalDetails";
            this.tbPersonalDetails.Size = new System.Drawing.Size(829, 652);
            this.tbPersonalDetails.Tag = "Personal Details";
            this.tbPersonalDetails.Text = "Personal Details";
            // 
            // PnlPANNo
            // 
            this.PnlPANNo.Controls.Add(this.simpleButton1);
            this.PnlPANNo.Controls.Add(this.PePanNo);
            this.PnlPANNo.Controls.Add(this.txtPANNo);
            this.PnlPANNo.Location = new System.Drawing.Point(111, 156);
            this.PnlPANNo.Name = "PnlPANNo";
            this.PnlPANNo.Size = new System.Drawing.Size(264, 26);
            this.PnlPANNo.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton1.Location = new System.Drawing.Point(244, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(18, 22);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = @"simpleButton1";
            this.simpleButton1.ToolTip = "Customer Creation";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // PePanNo
            // 
            this.PePanNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PePanNo.EditValue = "pictureEdit1";
            this.PePanNo.Location = new System.Drawing.Point(219, 2);
            this.PePanNo.Name = "PePanNo";
            this.PePanNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PePanNo.Properties.Appearance.Options.UseFont = true;
            this.PePanNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PePanNo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PePanNo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.PePanNo.Properties.ZoomAccelerationFactor = 1D;
            this.PePanNo.Size = new System.Drawing.Size(23, 20);
            this.PePanNo.TabIndex = 1;
            this.PePanNo.DoubleClick += new System.EventHandler(this.PePanNo_DoubleClick);
            // 
            // txtPANNo
            // 
            this.txtPANNo.Location = new System.Drawing.Point(2, 2);
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPANNo.Properties.Appearance.Options.UseFont = true;
            this.txtPANNo.Properties.MaxLength = 10;
            this.txtPANNo.Size = new System.Drawing.Size(216, 22);
            this.txtPANNo.TabIndex = 0;
            this.txtPANNo.EditValueChanged += new System.EventHandler(this.txtPANNo_EditValueChanged);
            this.txtPANNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPANNo_KeyPress);
            // 
            // PnlAadharNo
            // 
            this.PnlAadharNo.Controls.Add(this.btnAadharNo);
            this.PnlAadharNo.Controls.Add(this.peAadharNo);
            this.PnlAadharNo.Controls.Add(this.txtAadharNo);
            this.PnlAadharNo.Location = new System.Drawing.Point(111, 129);
            this.PnlAadharNo.Name = "PnlAadharNo";
            this.PnlAadharNo.Size = new System.Drawing.Size(262, 26);
            this.PnlAadharNo.TabIndex = 5;
            // 
            // btnAadharNo
            // 
            this.btnAadharNo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAadharNo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAadharNo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAadharNo.ImageOptions.Image")));
            this.btnAadharNo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAadharNo.Location = new System.Drawing.Point(242, 2);
            this.btnAadharNo.Name = "btnAadharNo";
            this.btnAadharNo.Size = new System.Drawing.Size(18, 22);
            this.btnAadharNo.TabIndex = 2;
            this.btnAadharNo.Text = @"simpleButton1";
            this.btnAadharNo.ToolTip = "Customer Creation";
            this.btnAadharNo.Click += new System.EventHandler(this.btnAadharNo_Click);
            // 
            // peAadharNo
            // 
            this.peAadharNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peAadharNo.EditValue = "pictureEdit1";
            this.peAadharNo.Location = new System.Drawing.Point(219, 2);
            this.peAadharNo.Name = "peAadharNo";
            this.peAadharNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peAadharNo.Properties.Appearance.Options.UseFont = true;
            this.peAadharNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peAadharNo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peAadharNo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peAadharNo.Properties.ZoomAccelerationFactor = 1D;
            this.peAadharNo.Size = new System.Drawing.Size(23, 20);
            this.peAadharNo.TabIndex = 1;
            this.peAadharNo.EditValueChanged += new System.EventHandler(this.peAadharNo_EditValueChanged);
            this.peAadharNo.DoubleClick += new System.EventHandler(this.peAadharNo_DoubleClick);
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.Location = new System.Drawing.Point(2, 2);
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAadharNo.Properties.Appearance.Options.UseFont = true;
            this.txtAadharNo.Properties.MaxLength = 12;
            this.txtAadharNo.Size = new System.Drawing.Size(216, 22);
            this.txtAadharNo.TabIndex = 0;
            this.txtAadharNo.EditValueChanged += new System.EventHandler(this.txtAadharNo_EditValueChanged);
            this.txtAadharNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAadharNo_KeyPress);
            // 
            // PnlRationNumber
            // 
            this.PnlRationNumber.Controls.Add(this.btnRationNumber);
            this.PnlRationNumber.Controls.Add(this.PeRationNumber);
            this.PnlRationNumber.Controls.Add(this.txtRationNumber);
            this.PnlRationNumber.Location = new System.Drawing.Point(111, 208);
            this.PnlRationNumber.Name = "PnlRationNumber";
            this.PnlRationNumber.Size = new System.Drawing.Size(264, 24);
            this.PnlRationNumber.TabIndex = 9;
            // 
            // btnRationNumber
            // 
            this.btnRationNumber.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnRationNumber.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnRationNumber.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRationNumber.ImageOptions.Image")));
            this.btnRationNumber.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRationNumber.Location = new System.Drawing.Point(244, 2);
            this.btnRationNumber.Name = "btnRationNumber";
            this.btnRationNumber.Size = new System.Drawing.Size(18, 20);
            this.btnRationNumber.TabIndex = 2;
            this.btnRationNumber.Text = @"simpleButton1";
            this.btnRationNumber.ToolTip = "Customer Creation";
            this.btnRationNumber.Click += new System.EventHandler(this.btnRationNumber_Click);
            // 
            // PeRationNumber
            // 
            this.PeRationNumber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PeRationNumber.EditValue = "pictureEdit1";
            this.PeRationNumber.Location = new System.Drawing.Point(219, 2);
            this.PeRationNumber.Name = "PeRationNumber";
            this.PeRationNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PeRationNumber.Properties.Appearance.Options.UseFont = true;
            this.PeRationNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PeRationNumber.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PeRationNumber.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.PeRationNumber.Properties.ZoomAccelerationFactor = 1D;
            this.PeRationNumber.Size = new System.Drawing.Size(23, 20);
            this.PeRationNumber.TabIndex = 1;
            this.PeRationNumber.DoubleClick += new System.EventHandler(this.PeRationNumber_DoubleClick);
            // 
            // txtRationNumber
            // 
            this.txtRationNumber.Location = new System.Drawing.Point(1, 1);
            this.txtRationNumber.Name = "txtRationNumber";
            this.txtRationNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRationNumber.Properties.Appearance.Options.UseFont = true;
            this.txtRationNumber.Properties.MaxLength = 12;
            this.txtRationNumber.Size = new System.Drawing.Size(216, 22);
            this.txtRationNumber.TabIndex = 0;
            // 
            // lbVoterID
            // 
            this.lbVoterID.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVoterID.Appearance.Options.UseFont = true;
            this.lbVoterID.Location = new System.Drawing.Point(709, 242);
            this.lbVoterID.Name = "lbVoterID";
            this.lbVoterID.Size = new System.Drawing.Size(0, 16);
            this.lbVoterID.TabIndex = 143;
            this.lbVoterID.Tag = "";
            // 
            // txVoterId
            // 
            this.txVoterId.Location = new System.Drawing.Point(395, 239);
            this.txVoterId.Name = "txVoterId";
            this.txVoterId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txVoterId.Properties.Appearance.Options.UseFont = true;
            this.txVoterId.Size = new System.Drawing.Size(206, 22);
            this.txVoterId.TabIndex = 11;
            this.txVoterId.Visible = false;
            this.txVoterId.EditValueChanged += new System.EventHandler(this.txVoterId_EditValueChanged);
            // 
            // pnlVoterID
            // 
            this.pnlVoterID.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlVoterID.Appearance.Options.UseBackColor = true;
            this.pnlVoterID.Controls.Add(this.peVoterID);
            this.pnlVoterID.Controls.Add(this.btnVoterId);
            this.pnlVoterID.Controls.Add(this.txtVoterID);
            this.pnlVoterID.Location = new System.Drawing.Point(111, 234);
            this.pnlVoterID.Name = "pnlVoterID";
            this.pnlVoterID.Size = new System.Drawing.Size(264, 25);
            this.pnlVoterID.TabIndex = 10;
            // 
            // peVoterID
            // 
            this.peVoterID.Cursor = System.Windows.Forms.Cursors.Hand;
            this.peVoterID.EditValue = "pictureEdit1";
            this.peVoterID.Location = new System.Drawing.Point(219, 2);
            this.peVoterID.Name = "peVoterID";
            this.peVoterID.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peVoterID.Properties.Appearance.Options.UseFont = true;
            this.peVoterID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.peVoterID.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peVoterID.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.peVoterID.Properties.ZoomAccelerationFactor = 1D;
            this.peVoterID.Size = new System.Drawing.Size(23, 20);
            this.peVoterID.TabIndex = 1;
            this.peVoterID.DoubleClick += new System.EventHandler(this.peVoterID_DoubleClick);
            // 
            // btnVoterId
            // 
            this.btnVoterId.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnVoterId.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVoterId.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVoterId.ImageOptions.Image")));
            this.btnVoterId.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVoterId.Location = new System.Drawing.Point(244, 2);
            this.btnVoterId.Name = "btnVoterId";
            this.btnVoterId.Size = new System.Drawing.Size(18, 21);
            this.btnVoterId.TabIndex = 2;
            this.btnVoterId.Text = @"simpleButton1";
            this.btnVoterId.ToolTip = "Customer Creation";
            this.btnVoterId.Click += new System.EventHandler(this.btnVoterId_Click);
            // 
            // txtVoterID
            // 
            this.txtVoterID.Location = new System.Drawing.Point(1, 1);
            this.txtVoterID.Name = "txtVoterID";
            this.txtVoterID.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoterID.Properties.Appearance.Options.UseFont = true;
            this.txtVoterID.Properties.MaxLength = 11;
            this.txtVoterID.Size = new System.Drawing.Size(217, 22);
            this.txtVoterID.TabIndex = 0;
            this.txtVoterID.EditValueChanged += new System.EventHandler(this.txtVoterID_EditValueChanged);
            // 
            // lblVoterId
            // 
            this.lblVoterId.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoterId.Appearance.Options.UseFont = true;
            this.lblVoterId.Location = new System.Drawing.Point(16, 236);
            this.lblVoterId.Name = "lblVoterId";
            this.lblVoterId.Size = new System.Drawing.Size(47, 16);
            this.lblVoterId.TabIndex = 141;
            this.lblVoterId.Tag = "Voter ID";
            this.lblVoterId.Text = "Voter ID";
            // 
            // lblRationNumber
            // 
            this.lblRationNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRationNumber.Appearance.Options.UseFont = true;
            this.lblRationNumber.Location = new System.Drawing.Point(12, 209);
            this.lblRationNumber.Name = "lblRationNumber";
            this.lblRationNumber.Size = new System.Drawing.Size(85, 16);
            this.lblRationNumber.TabIndex = 107;
            this.lblRationNumber.Text = "Ration Number";
            // 
            // txtLRationNumber
            // 
            this.txtLRationNumber.Location = new System.Drawing.Point(395, 211);
            this.txtLRationNumber.Name = "txtLRationNumber";
            this.txtLRationNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLRationNumber.Properties.Appearance.Options.UseFont = true;
            this.txtLRationNumber.Size = new System.Drawing.Size(206, 22);
            this.txtLRationNumber.TabIndex = 106;
            this.txtLRationNumber.Visible = false;
            // 
            // lblLCitizenType
            // 
            this.lblLCitizenType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLCitizenType.Appearance.Options.UseFont = true;
            this.lblLCitizenType.Location = new System.Drawing.Point(708, 187);
            this.lblLCitizenType.Name = "lblLCitizenType";
            this.lblLCitizenType.Size = new System.Drawing.Size(0, 16);
            this.lblLCitizenType.TabIndex = 104;
            // 
            // txtCitizenType
            // 
            this.txtCitizenType.Location = new System.Drawing.Point(395, 184);
            this.txtCitizenType.Name = "txtCitizenType";
            this.txtCitizenType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCitizenType.Properties.Appearance.Options.UseFont = true;
            this.txtCitizenType.Size = new System.Drawing.Size(206, 22);
            this.txtCitizenType.TabIndex = 103;
            this.txtCitizenType.Visible = false;
            // 
            // lueCitizenType
            // 
            this.lueCitizenType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCitizenType.Location = new System.Drawing.Point(111, 184);
            this.lueCitizenType.Name = "lueCitizenType";
            this.lueCitizenType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCitizenType.Properties.Appearance.Options.UseFont = true;
            this.lueCitizenType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCitizenType.Properties.NullText = "Select";
            this.lueCitizenType.Size = new System.Drawing.Size(263, 22);
            this.lueCitizenType.TabIndex = 7;
            this.lueCitizenType.Tag = "140007";
            // 
            // lblCitizenType
            // 
            this.lblCitizenType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCitizenType.Appearance.Options.UseFont = true;
            this.lblCitizenType.Location = new System.Drawing.Point(12, 184);
            this.lblCitizenType.Name = "lblCitizenType";
            this.lblCitizenType.Size = new System.Drawing.Size(70, 16);
            this.lblCitizenType.TabIndex = 102;
            this.lblCitizenType.Text = "Citizen Type";
            // 
            // lueReligion
            // 
            this.lueReligion.Location = new System.Drawing.Point(111, 106);
            this.lueReligion.Name = "lueReligion";
            this.lueReligion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueReligion.Properties.Appearance.Options.UseFont = true;
            this.lueReligion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReligion.Properties.NullText = "Select";
            this.lueReligion.Size = new System.Drawing.Size(263, 22);
            this.lueReligion.TabIndex = 4;
            this.lueReligion.Tag = "140008";
            this.lueReligion.EditValueChanged += new System.EventHandler(this.lueReligion_EditValueChanged);
            this.lueReligion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueReligion_KeyDown);
            // 
            // lbAadhar
            // 
            this.lbAadhar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAadhar.Appearance.Options.UseFont = true;
            this.lbAadhar.Location = new System.Drawing.Point(12, 137);
            this.lbAadhar.Name = "lbAadhar";
            this.lbAadhar.Size = new System.Drawing.Size(60, 16);
            this.lbAadhar.TabIndex = 100;
            this.lbAadhar.Text = "Aadhar No";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(706, 166);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(0, 16);
            this.labelControl31.TabIndex = 99;
            // 
            // labelControl32
            // 
            this.labelControl32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl32.Appearance.Options.UseFont = true;
            this.labelControl32.Location = new System.Drawing.Point(706, 143);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(0, 16);
            this.labelControl32.TabIndex = 98;
            // 
            // lbReligion
            // 
            this.lbReligion.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReligion.Appearance.Options.UseFont = true;
            this.lbReligion.Location = new System.Drawing.Point(706, 116);
            this.lbReligion.Name = "lbReligion";
            this.lbReligion.Size = new System.Drawing.Size(0, 18);
            this.lbReligion.TabIndex = 97;
            // 
            // lbScaste
            // 
            this.lbScaste.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbScaste.Appearance.Options.UseFont = true;
            this.lbScaste.Location = new System.Drawing.Point(686, 427);
            this.lbScaste.Name = "lbScaste";
            this.lbScaste.Size = new System.Drawing.Size(0, 18);
            this.lbScaste.TabIndex = 96;
            this.lbScaste.Visible = false;
            // 
            // lbcaste
            // 
            this.lbcaste.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbcaste.Appearance.Options.UseFont = true;
            this.lbcaste.Location = new System.Drawing.Point(706, 78);
            this.lbcaste.Name = "lbcaste";
            this.lbcaste.Size = new System.Drawing.Size(0, 18);
            this.lbcaste.TabIndex = 95;
            // 
            // lbfarmer
            // 
            this.lbfarmer.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbfarmer.Appearance.Options.UseFont = true;
            this.lbfarmer.Location = new System.Drawing.Point(706, 54);
            this.lbfarmer.Name = "lbfarmer";
            this.lbfarmer.Size = new System.Drawing.Size(0, 18);
            this.lbfarmer.TabIndex = 94;
            // 
            // lbgender
            // 
            this.lbgender.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbgender.Appearance.Options.UseFont = true;
            this.lbgender.Location = new System.Drawing.Point(706, 30);
            this.lbgender.Name = "lbgender";
            this.lbgender.Size = new System.Drawing.Size(0, 18);
            this.lbgender.TabIndex = 93;
            // 
            // dateDOB
            // 
            this.dateDOB.Enabled = false;
            this.dateDOB.Location = new System.Drawing.Point(395, 11);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateDOB.Properties.Appearance.Options.UseFont = true;
            this.dateDOB.Size = new System.Drawing.Size(206, 22);
            this.dateDOB.TabIndex = 1;
            // 
            // txPanNo
            // 
            this.txPanNo.Location = new System.Drawing.Point(395, 158);
            this.txPanNo.Name = "txPanNo";
            this.txPanNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txPanNo.Properties.Appearance.Options.UseFont = true;
            this.txPanNo.Size = new System.Drawing.Size(206, 22);
            this.txPanNo.TabIndex = 92;
            // 
            // txAdharno
            // 
            this.txAdharno.Location = new System.Drawing.Point(395, 133);
            this.txAdharno.Name = "txAdharno";
            this.txAdharno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAdharno.Properties.Appearance.Options.UseFont = true;
            this.txAdharno.Size = new System.Drawing.Size(206, 22);
            this.txAdharno.TabIndex = 91;
            // 
            // txAge
            // 
            this.txAge.Enabled = false;
            this.txAge.Location = new System.Drawing.Point(437, 461);
            this.txAge.Name = "txAge";
            this.txAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txAge.Properties.Appearance.Options.UseFont = true;
            this.txAge.Size = new System.Drawing.Size(206, 22);
            this.txAge.TabIndex = 3;
            this.txAge.Visible = false;
            // 
            // txtReligion
            // 
            this.txtReligion.Location = new System.Drawing.Point(395, 109);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReligion.Properties.Appearance.Options.UseFont = true;
            this.txtReligion.Size = new System.Drawing.Size(206, 22);
            this.txtReligion.TabIndex = 13;
            this.txtReligion.EditValueChanged += new System.EventHandler(this.txtReligion_EditValueChanged);
            // 
            // txtSubCaste
            // 
            this.txtSubCaste.Location = new System.Drawing.Point(437, 426);
            this.txtSubCaste.Name = "txtSubCaste";
            this.txtSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubCaste.Properties.Appearance.Options.UseFont = true;
            this.txtSubCaste.Size = new System.Drawing.Size(206, 22);
            this.txtSubCaste.TabIndex = 11;
            this.txtSubCaste.Visible = false;
            this.txtSubCaste.EditValueChanged += new System.EventHandler(this.txtSubCaste_EditValueChanged);
            // 
            // txtCaste
            // 
            this.txtCaste.Location = new System.Drawing.Point(395, 85);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaste.Properties.Appearance.Options.UseFont = true;
            this.txtCaste.Size = new System.Drawing.Size(206, 22);
            this.txtCaste.TabIndex = 9;
            this.txtCaste.EditValueChanged += new System.EventHandler(this.txtCaste_EditValueChanged);
            // 
            // txtFarmerType
            // 
            this.txtFarmerType.Location = new System.Drawing.Point(395, 61);
            this.txtFarmerType.Name = "txtFarmerType";
            this.txtFarmerType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFarmerType.Properties.Appearance.Options.UseFont = true;
            this.txtFarmerType.Size = new System.Drawing.Size(206, 22);
            this.txtFarmerType.TabIndex = 7;
            this.txtFarmerType.EditValueChanged += new System.EventHandler(this.txtFarmerType_EditValueChanged);
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(395, 38);
            this.txtGender.Name = "txtGender";
            this.txtGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGender.Properties.Appearance.Options.UseFont = true;
            this.txtGender.Size = new System.Drawing.Size(206, 22);
            this.txtGender.TabIndex = 5;
            this.txtGender.EditValueChanged += new System.EventHandler(this.txtGender_EditValueChanged_1);
            // 
            // lblPANNo
            // 
            this.lblPANNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPANNo.Appearance.Options.UseFont = true;
            this.lblPANNo.Location = new System.Drawing.Point(12, 156);
            this.lblPANNo.Name = "lblPANNo";
            this.lblPANNo.Size = new System.Drawing.Size(40, 16);
            this.lblPANNo.TabIndex = 83;
            this.lblPANNo.Text = "Pan No";
            // 
            // lueSubCaste
            // 
            this.lueSubCaste.Location = new System.Drawing.Point(125, 427);
            this.lueSubCaste.Name = "lueSubCaste";
            this.lueSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSubCaste.Properties.Appearance.Options.UseFont = true;
            this.lueSubCaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSubCaste.Properties.NullText = "Select";
            this.lueSubCaste.Size = new System.Drawing.Size(263, 22);
            this.lueSubCaste.TabIndex = 7;
            this.lueSubCaste.Tag = "140007";
            this.lueSubCaste.Visible = false;
        }
    }
}
