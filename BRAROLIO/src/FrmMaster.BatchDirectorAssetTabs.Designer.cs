namespace BRAROLIO {
    public partial class FrmMaster : DevExpress.XtraEditors.XtraForm {
        void InitializeComponentPart9() {
            this.lueAccountsPayable.Name = "lueAccountsPayable";
            this.lueAccountsPayable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccountsPayable.Properties.Appearance.Options.UseFont = true;
            this.lueAccountsPayable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountsPayable.Properties.NullText = "Select";
            this.lueAccountsPayable.Size = new System.Drawing.Size(273, 26);
            this.lueAccountsPayable.TabIndex = 174;
            this.lueAccountsPayable.Tag = "100001";
            this.lueAccountsPayable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // lblAccountsReceivable
            // 
            this.lblAccountsReceivable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountsReceivable.Appearance.Options.UseFont = true;
            this.lblAccountsReceivable.Location = new System.Drawing.Point(48, 23);
            this.lblAccountsReceivable.Name = "lblAccountsReceivable";
            this.lblAccountsReceivable.Size = new System.Drawing.Size(136, 20);
            this.lblAccountsReceivable.TabIndex = 173;
            this.lblAccountsReceivable.Text = "Accounts Receivable";
            // 
            // lueAccountsReceivable
            // 
            this.lueAccountsReceivable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountsReceivable.Location = new System.Drawing.Point(194, 21);
            this.lueAccountsReceivable.Name = "lueAccountsReceivable";
            this.lueAccountsReceivable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccountsReceivable.Properties.Appearance.Options.UseFont = true;
            this.lueAccountsReceivable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountsReceivable.Properties.NullText = "Select";
            this.lueAccountsReceivable.Size = new System.Drawing.Size(273, 26);
            this.lueAccountsReceivable.TabIndex = 172;
            this.lueAccountsReceivable.Tag = "100001";
            this.lueAccountsReceivable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // xtpProductAUOM
            // 
            this.xtpProductAUOM.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtpProductAUOM.Appearance.Header.Options.UseFont = true;
            this.xtpProductAUOM.Controls.Add(this.GCProductUOM);
            this.xtpProductAUOM.Name = "xtpProductAUOM";
            this.xtpProductAUOM.Size = new System.Drawing.Size(829, 652);
            this.xtpProductAUOM.Text = "Product AUOM";
            // 
            // GCProductUOM
            // 
            this.GCProductUOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCProductUOM.Location = new System.Drawing.Point(0, 0);
            this.GCProductUOM.MainView = this.GVProductUOM;
            this.GCProductUOM.Name = "GCProductUOM";
            this.GCProductUOM.Size = new System.Drawing.Size(829, 652);
            this.GCProductUOM.TabIndex = 0;
            this.GCProductUOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVProductUOM});
            // 
            // GVProductUOM
            // 
            this.GVProductUOM.GridControl = this.GCProductUOM;
            this.GVProductUOM.Name = "GVProductUOM";
            this.GVProductUOM.OptionsView.ShowGroupPanel = false;
            // 
            // xtpAssignExecutives
            // 
            this.xtpAssignExecutives.Controls.Add(this.lblExecutive);
            this.xtpAssignExecutives.Controls.Add(this.lueAssignExecutive);
            this.xtpAssignExecutives.Name = "xtpAssignExecutives";
            this.xtpAssignExecutives.Size = new System.Drawing.Size(829, 652);
            this.xtpAssignExecutives.Tag = "Assign Executives";
            this.xtpAssignExecutives.Text = "Assign Executives";
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(147, 39);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 177;
            this.lblExecutive.Text = "Executive";
            // 
            // lueAssignExecutive
            // 
            this.lueAssignExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAssignExecutive.Location = new System.Drawing.Point(223, 37);
            this.lueAssignExecutive.Name = "lueAssignExecutive";
            this.lueAssignExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAssignExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueAssignExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssignExecutive.Properties.NullText = "Select";
            this.lueAssignExecutive.Size = new System.Drawing.Size(304, 26);
            this.lueAssignExecutive.TabIndex = 176;
            this.lueAssignExecutive.Tag = "110003";
            this.lueAssignExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // tpBatchDetails
            // 
            this.tpBatchDetails.Controls.Add(this.lblManufacturerDate);
            this.tpBatchDetails.Controls.Add(this.deManufacturerDate);
            this.tpBatchDetails.Controls.Add(this.lblExpiryDate);
            this.tpBatchDetails.Controls.Add(this.deExpiryDate);
            this.tpBatchDetails.Controls.Add(this.lblManufacturer);
            this.tpBatchDetails.Controls.Add(this.lueManufacturer);
            this.tpBatchDetails.Name = "tpBatchDetails";
            this.tpBatchDetails.Size = new System.Drawing.Size(829, 652);
            this.tpBatchDetails.Tag = "Batch Details";
            this.tpBatchDetails.Text = "Batch Details";
            // 
            // lblManufacturerDate
            // 
            this.lblManufacturerDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblManufacturerDate.Appearance.Options.UseFont = true;
            this.lblManufacturerDate.Location = new System.Drawing.Point(41, 46);
            this.lblManufacturerDate.Name = "lblManufacturerDate";
            this.lblManufacturerDate.Size = new System.Drawing.Size(135, 20);
            this.lblManufacturerDate.TabIndex = 182;
            this.lblManufacturerDate.Text = "Manufacturing Date";
            // 
            // deManufacturerDate
            // 
            this.deManufacturerDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deManufacturerDate.EditValue = null;
            this.deManufacturerDate.EnterMoveNextControl = true;
            this.deManufacturerDate.Location = new System.Drawing.Point(179, 44);
            this.deManufacturerDate.Name = "deManufacturerDate";
            this.deManufacturerDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deManufacturerDate.Properties.Appearance.Options.UseFont = true;
            this.deManufacturerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deManufacturerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deManufacturerDate.Size = new System.Drawing.Size(266, 26);
            this.deManufacturerDate.TabIndex = 1;
            // 
            // lblExpiryDate
            // 
            this.lblExpiryDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExpiryDate.Appearance.Options.UseFont = true;
            this.lblExpiryDate.Location = new System.Drawing.Point(41, 74);
            this.lblExpiryDate.Name = "lblExpiryDate";
            this.lblExpiryDate.Size = new System.Drawing.Size(79, 20);
            this.lblExpiryDate.TabIndex = 180;
            this.lblExpiryDate.Text = "Expiry Date";
            // 
            // deExpiryDate
            // 
            this.deExpiryDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deExpiryDate.EditValue = null;
            this.deExpiryDate.EnterMoveNextControl = true;
            this.deExpiryDate.Location = new System.Drawing.Point(179, 72);
            this.deExpiryDate.Name = "deExpiryDate";
            this.deExpiryDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deExpiryDate.Properties.Appearance.Options.UseFont = true;
            this.deExpiryDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExpiryDate.Size = new System.Drawing.Size(266, 26);
            this.deExpiryDate.TabIndex = 2;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblManufacturer.Appearance.Options.UseFont = true;
            this.lblManufacturer.Location = new System.Drawing.Point(41, 18);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(92, 20);
            this.lblManufacturer.TabIndex = 179;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // lueManufacturer
            // 
            this.lueManufacturer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueManufacturer.Location = new System.Drawing.Point(179, 16);
            this.lueManufacturer.Name = "lueManufacturer";
            this.lueManufacturer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueManufacturer.Properties.Appearance.Options.UseFont = true;
            this.lueManufacturer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueManufacturer.Properties.NullText = "Select";
            this.lueManufacturer.Size = new System.Drawing.Size(266, 26);
            this.lueManufacturer.TabIndex = 0;
            this.lueManufacturer.Tag = "110012";
            this.lueManufacturer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCountry_KeyDown);
            // 
            // tpCustomerWisePrices
            // 
            this.tpCustomerWisePrices.Controls.Add(this.GCAdditionalAccounts);
            this.tpCustomerWisePrices.Name = "tpCustomerWisePrices";
            this.tpCustomerWisePrices.Size = new System.Drawing.Size(829, 652);
            this.tpCustomerWisePrices.Text = "Customer Wise Prices";
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(829, 652);
            this.GCAdditionalAccounts.TabIndex = 0;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            // 
            // xtpDirectorGeneral
            // 
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorReliveDate);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorJoinDate);
            this.xtpDirectorGeneral.Controls.Add(this.deDirectorReliveDate);
            this.xtpDirectorGeneral.Controls.Add(this.deDirectorJoinDate);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorDesignation);
            this.xtpDirectorGeneral.Controls.Add(this.lueDirectorDesignation);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorType);
            this.xtpDirectorGeneral.Controls.Add(this.lueDirectorType);
            this.xtpDirectorGeneral.Controls.Add(this.txtlDirectorDescription);
            this.xtpDirectorGeneral.Controls.Add(this.txtDirectorMemberNo);
            this.xtpDirectorGeneral.Controls.Add(this.txtlDirectorShortName);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorMemberNo);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorDescription);
            this.xtpDirectorGeneral.Controls.Add(this.lblDirectorShortName);
            this.xtpDirectorGeneral.Name = "xtpDirectorGeneral";
            this.xtpDirectorGeneral.Size = new System.Drawing.Size(829, 652);
            this.xtpDirectorGeneral.Text = "General";
            // 
            // lblDirectorReliveDate
            // 
            this.lblDirectorReliveDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorReliveDate.Appearance.Options.UseFont = true;
            this.lblDirectorReliveDate.Location = new System.Drawing.Point(26, 131);
            this.lblDirectorReliveDate.Name = "lblDirectorReliveDate";
            this.lblDirectorReliveDate.Size = new System.Drawing.Size(82, 20);
            this.lblDirectorReliveDate.TabIndex = 181;
            this.lblDirectorReliveDate.Text = "Relieve Date";
            // 
            // lblDirectorJoinDate
            // 
            this.lblDirectorJoinDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorJoinDate.Appearance.Options.UseFont = true;
            this.lblDirectorJoinDate.Location = new System.Drawing.Point(26, 104);
            this.lblDirectorJoinDate.Name = "lblDirectorJoinDate";
            this.lblDirectorJoinDate.Size = new System.Drawing.Size(61, 20);
            this.lblDirectorJoinDate.TabIndex = 181;
            this.lblDirectorJoinDate.Text = "Join Date";
            // 
            // deDirectorReliveDate
            // 
            this.deDirectorReliveDate.EditValue = null;
            this.deDirectorReliveDate.Location = new System.Drawing.Point(112, 129);
            this.deDirectorReliveDate.Name = "deDirectorReliveDate";
            this.deDirectorReliveDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDirectorReliveDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDirectorReliveDate.Properties.Appearance.Options.UseFont = true;
            this.deDirectorReliveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorReliveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorReliveDate.Size = new System.Drawing.Size(285, 26);
            this.deDirectorReliveDate.TabIndex = 4;
            // 
            // deDirectorJoinDate
            // 
            this.deDirectorJoinDate.EditValue = null;
            this.deDirectorJoinDate.Location = new System.Drawing.Point(112, 102);
            this.deDirectorJoinDate.Name = "deDirectorJoinDate";
            this.deDirectorJoinDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDirectorJoinDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDirectorJoinDate.Properties.Appearance.Options.UseFont = true;
            this.deDirectorJoinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorJoinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDirectorJoinDate.Size = new System.Drawing.Size(285, 26);
            this.deDirectorJoinDate.TabIndex = 3;
            // 
            // lblDirectorDesignation
            // 
            this.lblDirectorDesignation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorDesignation.Appearance.Options.UseFont = true;
            this.lblDirectorDesignation.Location = new System.Drawing.Point(26, 75);
            this.lblDirectorDesignation.Name = "lblDirectorDesignation";
            this.lblDirectorDesignation.Size = new System.Drawing.Size(79, 20);
            this.lblDirectorDesignation.TabIndex = 179;
            this.lblDirectorDesignation.Text = "Designation";
            // 
            // lueDirectorDesignation
            // 
            this.lueDirectorDesignation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirectorDesignation.Location = new System.Drawing.Point(112, 74);
            this.lueDirectorDesignation.Name = "lueDirectorDesignation";
            this.lueDirectorDesignation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDirectorDesignation.Properties.Appearance.Options.UseFont = true;
            this.lueDirectorDesignation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirectorDesignation.Properties.NullText = "Select";
            this.lueDirectorDesignation.Size = new System.Drawing.Size(285, 26);
            this.lueDirectorDesignation.TabIndex = 2;
            this.lueDirectorDesignation.Tag = "100001";
            this.lueDirectorDesignation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueDirectorDesignation_KeyDown);
            // 
            // lblDirectorType
            // 
            this.lblDirectorType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorType.Appearance.Options.UseFont = true;
            this.lblDirectorType.Location = new System.Drawing.Point(26, 159);
            this.lblDirectorType.Name = "lblDirectorType";
            this.lblDirectorType.Size = new System.Drawing.Size(33, 20);
            this.lblDirectorType.TabIndex = 179;
            this.lblDirectorType.Text = "Type";
            // 
            // lueDirectorType
            // 
            this.lueDirectorType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirectorType.Location = new System.Drawing.Point(112, 157);
            this.lueDirectorType.Name = "lueDirectorType";
            this.lueDirectorType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDirectorType.Properties.Appearance.Options.UseFont = true;
            this.lueDirectorType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirectorType.Properties.NullText = "Select";
            this.lueDirectorType.Size = new System.Drawing.Size(285, 26);
            this.lueDirectorType.TabIndex = 5;
            this.lueDirectorType.Tag = "";
            // 
            // txtlDirectorDescription
            // 
            this.txtlDirectorDescription.Location = new System.Drawing.Point(112, 43);
            this.txtlDirectorDescription.Name = "txtlDirectorDescription";
            this.txtlDirectorDescription.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtlDirectorDescription.Properties.Appearance.Options.UseFont = true;
            this.txtlDirectorDescription.Size = new System.Drawing.Size(285, 29);
            this.txtlDirectorDescription.TabIndex = 1;
            // 
            // txtDirectorMemberNo
            // 
            this.txtDirectorMemberNo.Location = new System.Drawing.Point(112, 186);
            this.txtDirectorMemberNo.Name = "txtDirectorMemberNo";
            this.txtDirectorMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtDirectorMemberNo.Properties.Appearance.Options.UseFont = true;
            this.txtDirectorMemberNo.Size = new System.Drawing.Size(285, 26);
            this.txtDirectorMemberNo.TabIndex = 6;
            // 
            // txtlDirectorShortName
            // 
            this.txtlDirectorShortName.Location = new System.Drawing.Point(112, 15);
            this.txtlDirectorShortName.Name = "txtlDirectorShortName";
            this.txtlDirectorShortName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtlDirectorShortName.Properties.Appearance.Options.UseFont = true;
            this.txtlDirectorShortName.Size = new System.Drawing.Size(285, 26);
            this.txtlDirectorShortName.TabIndex = 0;
            // 
            // lblDirectorMemberNo
            // 
            this.lblDirectorMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorMemberNo.Appearance.Options.UseFont = true;
            this.lblDirectorMemberNo.Location = new System.Drawing.Point(26, 187);
            this.lblDirectorMemberNo.Name = "lblDirectorMemberNo";
            this.lblDirectorMemberNo.Size = new System.Drawing.Size(78, 20);
            this.lblDirectorMemberNo.TabIndex = 8;
            this.lblDirectorMemberNo.Text = "MemberNo";
            // 
            // lblDirectorDescription
            // 
            this.lblDirectorDescription.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorDescription.Appearance.Options.UseFont = true;
            this.lblDirectorDescription.Location = new System.Drawing.Point(26, 48);
            this.lblDirectorDescription.Name = "lblDirectorDescription";
            this.lblDirectorDescription.Size = new System.Drawing.Size(77, 20);
            this.lblDirectorDescription.TabIndex = 9;
            this.lblDirectorDescription.Text = "Description";
            // 
            // lblDirectorShortName
            // 
            this.lblDirectorShortName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirectorShortName.Appearance.Options.UseFont = true;
            this.lblDirectorShortName.Location = new System.Drawing.Point(26, 17);
            this.lblDirectorShortName.Name = "lblDirectorShortName";
            this.lblDirectorShortName.Size = new System.Drawing.Size(81, 20);
            this.lblDirectorShortName.TabIndex = 8;
            this.lblDirectorShortName.Text = "Short Name";
            // 
            // xtpSetDecimals
            // 
            this.xtpSetDecimals.Controls.Add(this.lueSetDecimals);
            this.xtpSetDecimals.Controls.Add(this.labelControl22);
            this.xtpSetDecimals.Name = "xtpSetDecimals";
            this.xtpSetDecimals.Size = new System.Drawing.Size(829, 652);
            this.xtpSetDecimals.Tag = "SetDecimals";
            this.xtpSetDecimals.Text = "Print Decimals";
            // 
            // lueSetDecimals
            // 
            this.lueSetDecimals.Location = new System.Drawing.Point(167, 29);
            this.lueSetDecimals.Name = "lueSetDecimals";
            this.lueSetDecimals.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueSetDecimals.Properties.Appearance.Options.UseFont = true;
            this.lueSetDecimals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSetDecimals.Properties.NullText = "Select";
            this.lueSetDecimals.Size = new System.Drawing.Size(241, 26);
            this.lueSetDecimals.TabIndex = 6;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(70, 32);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(86, 20);
            this.labelControl22.TabIndex = 5;
            this.labelControl22.Text = "Set Decimals";
            // 
            // xtpScheduleAccountTypes
            // 
            this.xtpScheduleAccountTypes.Controls.Add(this.gcScheduleAccountTypes);
            this.xtpScheduleAccountTypes.Name = "xtpScheduleAccountTypes";
            this.xtpScheduleAccountTypes.Size = new System.Drawing.Size(829, 652);
            this.xtpScheduleAccountTypes.Text = "Account Types";
            // 
            // gcScheduleAccountTypes
            // 
            this.gcScheduleAccountTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcScheduleAccountTypes.Location = new System.Drawing.Point(0, 0);
            this.gcScheduleAccountTypes.MainView = this.gvScheduleAccountTypes;
            this.gcScheduleAccountTypes.Name = "gcScheduleAccountTypes";
            this.gcScheduleAccountTypes.Size = new System.Drawing.Size(829, 652);
            this.gcScheduleAccountTypes.TabIndex = 0;
            this.gcScheduleAccountTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScheduleAccountTypes});
            // 
            // gvScheduleAccountTypes
            // 
            this.gvScheduleAccountTypes.GridControl = this.gcScheduleAccountTypes;
            this.gvScheduleAccountTypes.Name = "gvScheduleAccountTypes";
            this.gvScheduleAccountTypes.OptionsView.ShowGroupPanel = false;
            // 
            // xtpAssetSeries
            // 
            this.xtpAssetSeries.Controls.Add(this.lueAssetCategory);
            this.xtpAssetSeries.Controls.Add(this.lblAssetCategory);
            this.xtpAssetSeries.Controls.Add(this.txtAssetSeries);
            this.xtpAssetSeries.Controls.Add(this.lblAssetSeries);
            this.xtpAssetSeries.Name = "xtpAssetSeries";
            this.xtpAssetSeries.Size = new System.Drawing.Size(829, 652);
            this.xtpAssetSeries.Tag = "Asset Series";
            this.xtpAssetSeries.Text = "Asset Series";
            this.xtpAssetSeries.Paint += new System.Windows.Forms.PaintEventHandler(this.xtpAssetSeries_Paint);
            // 
            // lueAssetCategory
            // 
            this.lueAssetCategory.Location = new System.Drawing.Point(165, 57);
            this.lueAssetCategory.Name = "lueAssetCategory";
            this.lueAssetCategory.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAssetCategory.Properties.Appearance.Options.UseFont = true;
            this.lueAssetCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssetCategory.Properties.NullText = "Select";
            this.lueAssetCategory.Size = new System.Drawing.Size(241, 26);
            this.lueAssetCategory.TabIndex = 12;
            this.lueAssetCategory.Tag = "100001";
            // 
            // lblAssetCategory
            // 
            this.lblAssetCategory.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAssetCategory.Appearance.Options.UseFont = true;
            this.lblAssetCategory.Location = new System.Drawing.Point(60, 60);
            this.lblAssetCategory.Name = "lblAssetCategory";
            this.lblAssetCategory.Size = new System.Drawing.Size(105, 20);
            this.lblAssetCategory.TabIndex = 11;
            this.lblAssetCategory.Tag = "Asset Category*";
            this.lblAssetCategory.Text = "Asset Category*";
            // 
            // txtAssetSeries
            // 
            this.txtAssetSeries.Location = new System.Drawing.Point(165, 25);
            this.txtAssetSeries.Name = "txtAssetSeries";
            this.txtAssetSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAssetSeries.Properties.Appearance.Options.UseFont = true;
            this.txtAssetSeries.Size = new System.Drawing.Size(241, 26);
            this.txtAssetSeries.TabIndex = 9;
            // 
            // lblAssetSeries
            // 
            this.lblAssetSeries.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAssetSeries.Appearance.Options.UseFont = true;
            this.lblAssetSeries.Location = new System.Drawing.Point(60, 26);
            this.lblAssetSeries.Name = "lblAssetSeries";
            this.lblAssetSeries.Size = new System.Drawing.Size(84, 20);
            this.lblAssetSeries.TabIndex = 10;
            this.lblAssetSeries.Tag = "Asset Series*";
            this.lblAssetSeries.Text = "Asset Series*";
            // 
            // xtpAssetCategory
            // 
            this.xtpAssetCategory.Controls.Add(this.lueAssetCatAccount);
            this.xtpAssetCategory.Controls.Add(this.lblAssetCatAccount);
            this.xtpAssetCategory.Controls.Add(this.txtRateofDepriciation);
            this.xtpAssetCategory.Controls.Add(this.lblRateofDepriciation);
            this.xtpAssetCategory.Name = "xtpAssetCategory";
            this.xtpAssetCategory.Size = new System.Drawing.Size(829, 652);
            this.xtpAssetCategory.Text = "Asset Category";
            // 
            // lueAssetCatAccount
            // 
            this.lueAssetCatAccount.Location = new System.Drawing.Point(214, 45);
            this.lueAssetCatAccount.Name = "lueAssetCatAccount";
            this.lueAssetCatAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAssetCatAccount.Properties.Appearance.Options.UseFont = true;
            this.lueAssetCatAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAssetCatAccount.Properties.NullText = "Select";
            this.lueAssetCatAccount.Size = new System.Drawing.Size(241, 26);
            this.lueAssetCatAccount.TabIndex = 8;
            this.lueAssetCatAccount.Tag = "100001";
            this.lueAssetCatAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // lblAssetCatAccount
            // 
            this.lblAssetCatAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAssetCatAccount.Appearance.Options.UseFont = true;
            this.lblAssetCatAccount.Location = new System.Drawing.Point(77, 48);
            this.lblAssetCatAccount.Name = "lblAssetCatAccount";
            this.lblAssetCatAccount.Size = new System.Drawing.Size(56, 20);
            this.lblAssetCatAccount.TabIndex = 7;
            this.lblAssetCatAccount.Text = "Account";
            // 
            // txtRateofDepriciation
            // 
            this.txtRateofDepriciation.Location = new System.Drawing.Point(214, 13);
            this.txtRateofDepriciation.Name = "txtRateofDepriciation";
            this.txtRateofDepriciation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRateofDepriciation.Properties.Appearance.Options.UseFont = true;
            this.txtRateofDepriciation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRateofDepriciation.Size = new System.Drawing.Size(241, 26);
            this.txtRateofDepriciation.TabIndex = 11;
            // 
            // lblRateofDepriciation
            // 
            this.lblRateofDepriciation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRateofDepriciation.Appearance.Options.UseFont = true;
            this.lblRateofDepriciation.Location = new System.Drawing.Point(77, 16);
            this.lblRateofDepriciation.Name = "lblRateofDepriciation";
            this.lblRateofDepriciation.Size = new System.Drawing.Size(102, 20);
            this.lblRateofDepriciation.TabIndex = 12;
            this.lblRateofDepriciation.Text = "Depreciation %";
            // 
            // txtother3
            // 
            this.txtother3.Location = new System.Drawing.Point(0, 0);
            this.txtother3.Name = "txtother3";
            this.txtother3.Size = new System.Drawing.Size(100, 20);
            this.txtother3.TabIndex = 0;
            // 
            // txtother2
            // 
            this.txtother2.Location = new System.Drawing.Point(0, 0);
            this.txtother2.Name = "txtother2";
            this.txtother2.Size = new System.Drawing.Size(100, 20);
            this.txtother2.TabIndex = 0;
            // 
            // txtother1
            // 
            this.txtother1.Location = new System.Drawing.Point(0, 0);
            this.txtother1.Name = "txtother1";
            this.txtother1.Size = new System.Drawing.Size(100, 20);
            this.txtother1.TabIndex = 0;
            // 
            // txtcst
            // 
            this.txtcst.Location = new System.Drawing.Point(0, 0);
            this.txtcst.Name = "txtcst";
            this.txtcst.Size = new System.Drawing.Size(100, 20);
            this.txtcst.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 14);
            this.labelControl2.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 14);
            this.labelControl4.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(0, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 14);
            this.labelControl3.TabIndex = 0;
            // 
            // lblother5
            // 
            this.lblother5.Location = new System.Drawing.Point(0, 0);
            this.lblother5.Name = "lblother5";
            this.lblother5.Size = new System.Drawing.Size(75, 14);
            this.lblother5.TabIndex = 0;
            // 
            // lbluno
            // 
            this.lbluno.Location = new System.Drawing.Point(0, 0);
            this.lbluno.Name = "lbluno";
            this.lbluno.Size = new System.Drawing.Size(75, 14);
            this.lbluno.TabIndex = 0;
            // 
            // lblStateCodes
            // 
            this.lblStateCodes.Location = new System.Drawing.Point(0, 0);
            this.lblStateCodes.Name = "lblStateCodes";
            this.lblStateCodes.Size = new System.Drawing.Size(75, 14);
            this.lblStateCodes.TabIndex = 0;
            // 
            // lblcst
            // 
            this.lblcst.Location = new System.Drawing.Point(0, 0);
            this.lblcst.Name = "lblcst";
            this.lblcst.Size = new System.Drawing.Size(75, 14);
            this.lblcst.TabIndex = 0;
            // 
            // lblPan
            // 
            this.lblPan.Location = new System.Drawing.Point(0, 0);
            this.lblPan.Name = "lblPan";
            this.lblPan.Size = new System.Drawing.Size(75, 14);
            this.lblPan.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(0, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 14);
            this.labelControl9.TabIndex = 0;
            // 
            // txtother5
            // 
            this.txtother5.Location = new System.Drawing.Point(0, 0);
            this.txtother5.Name = "txtother5";
            this.txtother5.Size = new System.Drawing.Size(100, 20);
            this.txtother5.TabIndex = 0;
            // 
            // txtother4
            // 
            this.txtother4.Location = new System.Drawing.Point(0, 0);
            this.txtother4.Name = "txtother4";
            this.txtother4.Size = new System.Drawing.Size(100, 20);
            this.txtother4.TabIndex = 0;
            // 
            // txtpan
            // 
            this.txtpan.Location = new System.Drawing.Point(0, 0);
            this.txtpan.Name = "txtpan";
            this.txtpan.Size = new System.Drawing.Size(100, 20);
            this.txtpan.TabIndex = 0;
            // 
            // luestatecode
            // 
            this.luestatecode.Location = new System.Drawing.Point(0, 0);
            this.luestatecode.Name = "luestatecode";
            this.luestatecode.Size = new System.Drawing.Size(100, 20);
            this.luestatecode.TabIndex = 0;
            // 
            // gvPropertyDetails
            // 
            this.gvPropertyDetails.Name = "gvPropertyDetails";
            // 
            // tpRegistrationInfo
            // 
            this.tpRegistrationInfo.Name = "tpRegistrationInfo";
            this.tpRegistrationInfo.Size = new System.Drawing.Size(0, 0);
            // 
            // FrmMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1192, 733);
            this.Controls.Add(this.tablepurchase);
            this.KeyPreview = true;
            this.Name = "FrmMaster";
            this.ShowIcon = false;
            this.Text = "Master";
            this.Load += new System.EventHandler(this.FrmMaster_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMaster_KeyDown);
            this.tablepurchase.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.lueSearch.Properties).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcMaster)).EndInit();
            this.tcMaster.ResumeLayout(false);
            this.tbExchangeRate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubLedger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMasterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            this.tpOtherInfo.ResumeLayout(false);
            this.tpOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).EndInit();
            this.tpAssginTaxes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAssginTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAssginTaxes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            this.tpHSNType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            this.tbPostAccounts.ResumeLayout(false);
            this.tbPostAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCessOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCessInA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIGSTOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIGSTInAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSIA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVOA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVIA.Properties)).EndInit();
            this.tbMemberDetails.ResumeLayout(false);
            this.tbMemberDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberSer.Properties)).EndInit();
            this.tbCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gdCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            this.tpSocietyType.ResumeLayout(false);
            this.tpSocietyType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcAccountTypedetails)).EndInit();
            this.xtcAccountTypedetails.ResumeLayout(false);
            this.xtpDetails.ResumeLayout(false);
            this.xtpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreClosingIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePreClosingAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidyPercentage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubsidyAccount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidyPercentage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostInterestSeperatly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubsidyAccount1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInterestpayableAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTdays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculateAfterMaturity.Properties)).EndInit();

        }

    }

}
