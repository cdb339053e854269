namespace BRAROLIO
{
    public partial class FrmDeposits : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeposits));
            this.lblType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblType.Appearance.Options.UseFont = true;
            this.lblType.Location = new System.Drawing.Point(18, 12);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(43, 20);
            this.lblType.TabIndex = 19;
            this.lblType.Tag = "Type *";
            this.lblType.Text = "Type *";
            //
            // txtMaturityAmount
            //
            this.txtMaturityAmount.EditValue = "0.00";
            this.txtMaturityAmount.Location = new System.Drawing.Point(434, 327);
            this.txtMaturityAmount.Name = "txtMaturityAmount";
            this.txtMaturityAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtMaturityAmount.Properties.Appearance.Options.UseFont = true;
            this.txtMaturityAmount.Properties.ReadOnly = true;
            this.txtMaturityAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaturityAmount.Size = new System.Drawing.Size(252, 26);
            this.txtMaturityAmount.TabIndex = 14;
            this.txtMaturityAmount.DoubleClick += new System.EventHandler(this.txtMaturityAmount_DoubleClick);
            this.txtMaturityAmount.Leave += new System.EventHandler(this.txtMaturityAmount_Leave);
            //
            // lblMaturityDate
            //
            this.lblMaturityDate.AccessibleDescription = "1";
            this.lblMaturityDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMaturityDate.Appearance.Options.UseFont = true;
            this.lblMaturityDate.Location = new System.Drawing.Point(307, 298);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.Size = new System.Drawing.Size(94, 20);
            this.lblMaturityDate.TabIndex = 42;
            this.lblMaturityDate.Tag = "Maturity Date";
            this.lblMaturityDate.Text = "Maturity Date";
            //
            // deMaturityDate
            //
            this.deMaturityDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deMaturityDate.EditValue = null;
            this.deMaturityDate.Location = new System.Drawing.Point(434, 299);
            this.deMaturityDate.Name = "deMaturityDate";
            this.deMaturityDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deMaturityDate.Properties.Appearance.Options.UseFont = true;
            this.deMaturityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deMaturityDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deMaturityDate.Size = new System.Drawing.Size(252, 26);
            this.deMaturityDate.TabIndex = 13;
            this.deMaturityDate.EditValueChanged += new System.EventHandler(this.deMaturityDate_EditValueChanged);
            this.deMaturityDate.Leave += new System.EventHandler(this.deMaturityDate_Leave);
            //
            // tbIntAdjustment
            //
            this.tbIntAdjustment.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbIntAdjustment.Appearance.Header.Options.UseFont = true;
            this.tbIntAdjustment.Controls.Add(this.lblIntAccountNo);
            this.tbIntAdjustment.Controls.Add(this.lblAccountType1);
            this.tbIntAdjustment.Controls.Add(this.lueIntAccountType);
            this.tbIntAdjustment.Name = "tbIntAdjustment";
            this.tbIntAdjustment.Size = new System.Drawing.Size(1085, 374);
            this.tbIntAdjustment.Tag = "Int Adjustment";
            this.tbIntAdjustment.Text = "Int Adjustment";
            //
            // lblIntAccountNo
            //
            this.lblIntAccountNo.AccessibleDescription = "1";
            this.lblIntAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntAccountNo.Appearance.Options.UseFont = true;
            this.lblIntAccountNo.Location = new System.Drawing.Point(29, 19);
            this.lblIntAccountNo.Name = "lblIntAccountNo";
            this.lblIntAccountNo.Size = new System.Drawing.Size(80, 20);
            this.lblIntAccountNo.TabIndex = 0;
            this.lblIntAccountNo.Tag = "Account No";
            this.lblIntAccountNo.Text = "Account No";
            this.lblIntAccountNo.Click += new System.EventHandler(this.lblIntAccountNo_Click);
            //
            // lblAccountType1
            //
            this.lblAccountType1.AccessibleDescription = "1";
            this.lblAccountType1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountType1.Appearance.Options.UseFont = true;
            this.lblAccountType1.Location = new System.Drawing.Point(29, 50);
            this.lblAccountType1.Name = "lblAccountType1";
            this.lblAccountType1.Size = new System.Drawing.Size(93, 20);
            this.lblAccountType1.TabIndex = 8;
            this.lblAccountType1.Tag = "Account Type";
            this.lblAccountType1.Text = "Account Type";
            this.lblAccountType1.Click += new System.EventHandler(this.lblAccountType1_Click);
            //
            // lueIntAccountType
            //
            this.lueIntAccountType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntAccountType.Location = new System.Drawing.Point(133, 48);
            this.lueIntAccountType.Name = "lueIntAccountType";
            this.lueIntAccountType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntAccountType.Properties.Appearance.Options.UseFont = true;
            this.lueIntAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueIntAccountType.Properties.NullText = "Select";
            this.lueIntAccountType.Properties.ReadOnly = true;
            this.lueIntAccountType.Size = new System.Drawing.Size(279, 26);
            this.lueIntAccountType.TabIndex = 1;
            this.lueIntAccountType.Tag = "";
            this.lueIntAccountType.EditValueChanged += new System.EventHandler(this.lueIntAccountType_EditValueChanged);
            //
            // tbNomineeDetails
            //
            this.tbNomineeDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbNomineeDetails.Appearance.Header.Options.UseFont = true;
            this.tbNomineeDetails.Controls.Add(this.pnlRlName);
            this.tbNomineeDetails.Controls.Add(this.lblAge);
            this.tbNomineeDetails.Controls.Add(this.txtAge);
            this.tbNomineeDetails.Controls.Add(this.txtRelation);
            this.tbNomineeDetails.Controls.Add(this.txtOthers1);
            this.tbNomineeDetails.Controls.Add(this.txtOthers2);
            this.tbNomineeDetails.Controls.Add(this.lblOthers2);
            this.tbNomineeDetails.Controls.Add(this.lblOthers1);
            this.tbNomineeDetails.Controls.Add(this.lblRelation);
            this.tbNomineeDetails.Controls.Add(this.lblDateOfBirth);
            this.tbNomineeDetails.Controls.Add(this.lblNomineeName);
            this.tbNomineeDetails.Controls.Add(this.deDOB);
            this.tbNomineeDetails.Name = "tbNomineeDetails";
            this.tbNomineeDetails.Size = new System.Drawing.Size(1085, 374);
            this.tbNomineeDetails.Tag = "Nominee Details";
            this.tbNomineeDetails.Text = "Nominee Details";
            this.tbNomineeDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.tbNomineeDetails_Paint);
            //
            // pnlRlName
            //
            this.pnlRlName.Controls.Add(this.txtNomineeName);
            this.pnlRlName.Controls.Add(this.txtSal);
            this.pnlRlName.Location = new System.Drawing.Point(163, 25);
            this.pnlRlName.Name = "pnlRlName";
            this.pnlRlName.Size = new System.Drawing.Size(330, 31);
            this.pnlRlName.TabIndex = 1;
            //
            // txtNomineeName
            //
            this.txtNomineeName.Location = new System.Drawing.Point(72, 1);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtNomineeName.Properties.Appearance.Options.UseFont = true;
            this.txtNomineeName.Size = new System.Drawing.Size(256, 26);
            this.txtNomineeName.TabIndex = 1;
            this.txtNomineeName.EditValueChanged += new System.EventHandler(this.txtNomineeName_EditValueChanged);
            //
            // txtSal
            //
            this.txtSal.Location = new System.Drawing.Point(2, 1);
            this.txtSal.Name = "txtSal";
            this.txtSal.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSal.Properties.Appearance.Options.UseFont = true;
            this.txtSal.Size = new System.Drawing.Size(67, 26);
            this.txtSal.TabIndex = 0;
            this.txtSal.EditValueChanged += new System.EventHandler(this.txtSal_EditValueChanged);
            //
            // lblAge
            //
            this.lblAge.AccessibleDescription = "1";
            this.lblAge.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAge.Appearance.Options.UseFont = true;
            this.lblAge.Location = new System.Drawing.Point(24, 88);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(26, 20);
            this.lblAge.TabIndex = 74;
            this.lblAge.Tag = "Age";
            this.lblAge.Text = "Age";
            //
            // txtAge
            //
            this.txtAge.EditValue = "0";
            this.txtAge.Location = new System.Drawing.Point(163, 88);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAge.Properties.Appearance.Options.UseFont = true;
            this.txtAge.Size = new System.Drawing.Size(326, 26);
            this.txtAge.TabIndex = 5;
            this.txtAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAge_KeyPress);
            //
            // txtRelation
            //
            this.txtRelation.Location = new System.Drawing.Point(163, 116);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRelation.Properties.Appearance.Options.UseFont = true;
            this.txtRelation.Size = new System.Drawing.Size(326, 26);
            this.txtRelation.TabIndex = 6;
            //
            // txtOthers1
            //
            this.txtOthers1.Location = new System.Drawing.Point(163, 143);
            this.txtOthers1.Name = "txtOthers1";
            this.txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtOthers1.Properties.Appearance.Options.UseFont = true;
            this.txtOthers1.Size = new System.Drawing.Size(326, 26);
            this.txtOthers1.TabIndex = 7;
            //
            // txtOthers2
            //
            this.txtOthers2.Location = new System.Drawing.Point(163, 170);
            this.txtOthers2.Name = "txtOthers2";
            this.txtOthers2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtOthers2.Properties.Appearance.Options.UseFont = true;
            this.txtOthers2.Size = new System.Drawing.Size(326, 26);
            this.txtOthers2.TabIndex = 8;
            this.txtOthers2.Leave += new System.EventHandler(this.txtOthers2_Leave);
            //
            // lblOthers2
            //
            this.lblOthers2.AccessibleDescription = "1";
            this.lblOthers2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOthers2.Appearance.Options.UseFont = true;
            this.lblOthers2.Location = new System.Drawing.Point(24, 169);
            this.lblOthers2.Name = "lblOthers2";
            this.lblOthers2.Size = new System.Drawing.Size(53, 20);
            this.lblOthers2.TabIndex = 68;
            this.lblOthers2.Tag = "Others2";
            this.lblOthers2.Text = "Others2";
            //
            // lblOthers1
            //
            this.lblOthers1.AccessibleDescription = "1";
            this.lblOthers1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOthers1.Appearance.Options.UseFont = true;
            this.lblOthers1.Location = new System.Drawing.Point(24, 143);
            this.lblOthers1.Name = "lblOthers1";
            this.lblOthers1.Size = new System.Drawing.Size(53, 20);
            this.lblOthers1.TabIndex = 67;
            this.lblOthers1.Tag = "Others1";
            this.lblOthers1.Text = "Others1";
            //
            // lblRelation
            //
            this.lblRelation.AccessibleDescription = "1";
            this.lblRelation.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRelation.Appearance.Options.UseFont = true;
            this.lblRelation.Location = new System.Drawing.Point(24, 117);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(98, 20);
            this.lblRelation.TabIndex = 66;
            this.lblRelation.Tag = "Relation Name";
            this.lblRelation.Text = "Relation Name";
            //
            // lblDateOfBirth
            //
            this.lblDateOfBirth.AccessibleDescription = "1";
            this.lblDateOfBirth.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDateOfBirth.Appearance.Options.UseFont = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(24, 63);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(89, 20);
            this.lblDateOfBirth.TabIndex = 65;
            this.lblDateOfBirth.Tag = "Date Of Birth";
            this.lblDateOfBirth.Text = "Date Of Birth";
            //
            // lblNomineeName
            //
            this.lblNomineeName.AccessibleDescription = "1";
            this.lblNomineeName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblNomineeName.Appearance.Options.UseFont = true;
            this.lblNomineeName.Location = new System.Drawing.Point(24, 36);
            this.lblNomineeName.Name = "lblNomineeName";
            this.lblNomineeName.Size = new System.Drawing.Size(105, 20);
            this.lblNomineeName.TabIndex = 64;
            this.lblNomineeName.Tag = "Nominee Name";
            this.lblNomineeName.Text = "Nominee Name";
            //
            // deDOB
            //
            this.deDOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDOB.EditValue = null;
            this.deDOB.Location = new System.Drawing.Point(163, 61);
            this.deDOB.Name = "deDOB";
            this.deDOB.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDOB.Properties.Appearance.Options.UseFont = true;
            this.deDOB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDOB.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDOB.Size = new System.Drawing.Size(326, 26);
            this.deDOB.TabIndex = 3;
            this.deDOB.EditValueChanged += new System.EventHandler(this.deDOB_EditValueChanged);
            this.deDOB.TextChanged += new System.EventHandler(this.deDOB_TextChanged);
            this.deDOB.Leave += new System.EventHandler(this.deDOB_Leave);
            //
            // tbReceipts
            //
            this.tbReceipts.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbReceipts.Appearance.Header.Options.UseFont = true;
            this.tbReceipts.Controls.Add(this.gridReceipts);
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new System.Drawing.Size(1085, 374);
            this.tbReceipts.Tag = "Receipts";
            this.tbReceipts.Text = "Receipts";
            //
            // gridReceipts
            //
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.MenuManager = this.barManager1;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(1085, 374);
            this.gridReceipts.TabIndex = 2;
            this.gridReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gViewReceipts });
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
            this.gViewReceipts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvReport_KeyDown);
            this.gViewReceipts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gViewReceipts_MouseUp);
            //
            // xtpTransfers
            //
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(1085, 374);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            //
            // gcTransfers
            //
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1085, 374);
            this.gcTransfers.TabIndex = 5;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTransfers });
            //
            // gvTransfers
            //
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvTransfers.OptionsCustomization.AllowRowSizing = true;
            this.gvTransfers.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gvTransfers.OptionsView.ColumnAutoWidth = false;
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            this.gvTransfers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvReport_KeyDown);
            this.gvTransfers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvTransfers_MouseUp);
            //
            // xtpCustomerImages
            //
            this.xtpCustomerImages.Controls.Add(this.SignatureC);
            this.xtpCustomerImages.Controls.Add(this.Customer);
            this.xtpCustomerImages.Name = "xtpCustomerImages";
            this.xtpCustomerImages.Size = new System.Drawing.Size(1085, 374);
            this.xtpCustomerImages.Tag = "CustomerImages";
            this.xtpCustomerImages.Text = "Customer Images";
            //
            // tpPaidDetails
            //
            this.tpPaidDetails.Controls.Add(this.GCAdditionalAccounts);
            this.tpPaidDetails.Name = "tpPaidDetails";
            this.tpPaidDetails.Size = new System.Drawing.Size(1085, 374);
            this.tpPaidDetails.Tag = "Paid Details";
            this.tpPaidDetails.Text = "Paid Details";
            //
            // GCAdditionalAccounts
            //
            this.GCAdditionalAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(0, 0);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.MenuManager = this.barManager1;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(1085, 374);
            this.GCAdditionalAccounts.TabIndex = 2;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GVAdditionalAccounts });
            //
            // GVAdditionalAccounts
            //
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcMemderDetails, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1099, 633);
            this.tableLayoutPanel1.TabIndex = 4;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.lblGiAccountNo);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 32);
            this.panel1.TabIndex = 2;
            //
            // lueGIAccountNo
            //
            this.lueGIAccountNo.Location = new System.Drawing.Point(324, 3);
            this.lueGIAccountNo.MenuManager = this.barManager1;
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueGIAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueGIAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueGIAccountNo.Properties.NullText = "Select";
            this.lueGIAccountNo.Properties.View = this.searchLookUpEdit1View;
            this.lueGIAccountNo.Size = new System.Drawing.Size(263, 26);
            this.lueGIAccountNo.TabIndex = 68;
            this.lueGIAccountNo.EditValueChanged += new System.EventHandler(this.lueGIAccountNo_EditValueChanged);
            this.lueGIAccountNo.Leave += new System.EventHandler(this.lueGIAccountNo_Leave);
            //
            // searchLookUpEdit1View
            //
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            //
            // lblGiAccountNo
            //
            this.lblGiAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblGiAccountNo.Appearance.Options.UseFont = true;
            this.lblGiAccountNo.Location = new System.Drawing.Point(232, 7);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(80, 20);
            this.lblGiAccountNo.TabIndex = 67;
            this.lblGiAccountNo.Text = "Account No";
            //
            // panel3
            //
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.panel3.Location = new System.Drawing.Point(631, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(460, 32);
            this.panel3.TabIndex = 11;
            //
            // pedForward
            //
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(419, 2);
            this.pedForward.MenuManager = this.barManager1;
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
            this.pedBackward.Location = new System.Drawing.Point(318, 3);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(31, 28);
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
            this.lblMVno.Location = new System.Drawing.Point(361, 7);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 12;
            //
            // lblVN
            //
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(5, 6);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            //
            // txtVNumber
            //
            this.txtVNumber.Location = new System.Drawing.Point(209, 2);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 28);
            this.txtVNumber.TabIndex = 13;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            //
            // txtVSeries
            //
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(91, 2);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(114, 28);
            this.txtVSeries.TabIndex = 12;
            //
            // LUEVSeries
            //
            this.LUEVSeries.Location = new System.Drawing.Point(90, 3);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            //
            // lblCaption
            //
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(6, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(70, 23);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Deposits";
            this.lblCaption.Visible = false;
            //
            // barManager2
            //
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.MaxItemId = 0;
            //
            // barDockControl1
            //
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1149, 0);
            //
            // barDockControl2
            //
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 633);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1149, 0);
            //
            // barDockControl3
            //
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 633);
            //
            // barDockControl4
            //
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1149, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 633);
            //
            // FrmDeposits
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 633);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.KeyPreview = true;
            this.Name = "FrmDeposits";
            this.ShowIcon = false;
            this.Text = "Deposits";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDeposits_FormClosed);
            this.Load += new System.EventHandler(this.FrmDeposits_Load);
            this.Shown += new System.EventHandler(this.FrmDeposits_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGIOldAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAccountStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAccountStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCitizenType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperativeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luedepositType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMemderDetails)).EndInit();
            this.tcMemderDetails.ResumeLayout(false);
            this.tbMemberDetails.ResumeLayout(false);
            this.tbMemberDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOldAccountDetails)).EndInit();
            this.pnlOldAccountDetails.ResumeLayout(false);
            this.pnlOldAccountDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntContraAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaturityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaturityAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOABalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAMaturityAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalDaysInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAInterestPayable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalculatedInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOABalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOALICD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOALICD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOAMaturityDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOAMaturityDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOldAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPeriod)).EndInit();
            this.PnlPeriod.ResumeLayout(false);
            this.PnlPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestPayable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInterestRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyInstallment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaturityAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties)).EndInit();
            this.tbIntAdjustment.ResumeLayout(false);
            this.tbIntAdjustment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccountNo.Properties)).EndInit();
            this.tbNomineeDetails.ResumeLayout(false);
            this.tbNomineeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRlName)).EndInit();
            this.pnlRlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties)).EndInit();
            this.tbReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).EndInit();
            this.xtpTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.xtpCustomerImages.ResumeLayout(false);
            this.tpPaidDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
