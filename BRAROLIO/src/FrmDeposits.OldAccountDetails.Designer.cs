namespace BRAROLIO
{
    partial class FrmDeposits
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.lueIntContraAccount.Tag = "100001";
            this.lueIntAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntAccount.Location = new System.Drawing.Point(171, 303);
            this.lueIntAccount.Name = "lueIntAccount";
            this.lueIntAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueIntAccount.Properties.Appearance.Options.UseFont = true;
            this.lueIntAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntAccount.Properties.NullText = "Select";
            this.lueIntAccount.Size = new System.Drawing.Size(168, 26);
            this.lueIntAccount.TabIndex = 14;
            this.lueIntAccount.Tag = "100001";
            // 
            // btnOAClose
            // 
            this.btnOAClose.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnOAClose.Appearance.BackColor2 = System.Drawing.Color.RoyalBlue;
            this.btnOAClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOAClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOAClose.Appearance.Options.UseBackColor = true;
            this.btnOAClose.Appearance.Options.UseFont = true;
            this.btnOAClose.Appearance.Options.UseForeColor = true;
            this.btnOAClose.Appearance.Options.UseTextOptions = true;
            this.btnOAClose.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnOAClose.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.btnOAClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.btnOAClose.Location = new System.Drawing.Point(309, 2);
            this.btnOAClose.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnOAClose.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Red;
            this.btnOAClose.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.btnOAClose.Name = "btnOAClose";
            this.btnOAClose.Size = new System.Drawing.Size(30, 23);
            this.btnOAClose.TabIndex = 16;
            this.btnOAClose.Text = "X";
            this.btnOAClose.Click += new System.EventHandler(this.btnOAClose_Click);
            // 
            // lblOldAccountDetails
            // 
            this.lblOldAccountDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldAccountDetails.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblOldAccountDetails.Appearance.Options.UseFont = true;
            this.lblOldAccountDetails.Appearance.Options.UseForeColor = true;
            this.lblOldAccountDetails.Location = new System.Drawing.Point(6, 4);
            this.lblOldAccountDetails.Name = "lblOldAccountDetails";
            this.lblOldAccountDetails.Size = new System.Drawing.Size(159, 19);
            this.lblOldAccountDetails.TabIndex = 213;
            this.lblOldAccountDetails.Text = "Old Account Details";
            // 
            // chkMaturityDate
            // 
            this.chkMaturityDate.Location = new System.Drawing.Point(312, 224);
            this.chkMaturityDate.Name = "chkMaturityDate";
            this.chkMaturityDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaturityDate.Properties.Appearance.Options.UseFont = true;
            this.chkMaturityDate.Properties.Caption = "";
            this.chkMaturityDate.Size = new System.Drawing.Size(17, 19);
            this.chkMaturityDate.TabIndex = 10;
            this.chkMaturityDate.CheckedChanged += new System.EventHandler(this.chkMaturityDate_CheckedChanged);
            // 
            // chkMaturityAmount
            // 
            this.chkMaturityAmount.Location = new System.Drawing.Point(313, 196);
            this.chkMaturityAmount.Name = "chkMaturityAmount";
            this.chkMaturityAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMaturityAmount.Properties.Appearance.Options.UseFont = true;
            this.chkMaturityAmount.Properties.Caption = "";
            this.chkMaturityAmount.Size = new System.Drawing.Size(17, 19);
            this.chkMaturityAmount.TabIndex = 8;
            this.chkMaturityAmount.CheckedChanged += new System.EventHandler(this.chkMaturityAmount_CheckedChanged);
            // 
            // chkTotal
            // 
            this.chkTotal.Location = new System.Drawing.Point(313, 277);
            this.chkTotal.Name = "chkTotal";
            this.chkTotal.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTotal.Properties.Appearance.Options.UseFont = true;
            this.chkTotal.Properties.Caption = "";
            this.chkTotal.Size = new System.Drawing.Size(17, 19);
            this.chkTotal.TabIndex = 13;
            this.chkTotal.CheckedChanged += new System.EventHandler(this.chkTotal_CheckedChanged);
            // 
            // chkOABalance
            // 
            this.chkOABalance.Location = new System.Drawing.Point(313, 34);
            this.chkOABalance.MenuManager = this.barManager1;
            this.chkOABalance.Name = "chkOABalance";
            this.chkOABalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOABalance.Properties.Appearance.Options.UseFont = true;
            this.chkOABalance.Properties.Caption = "";
            this.chkOABalance.Size = new System.Drawing.Size(17, 19);
            this.chkOABalance.TabIndex = 1;
            this.chkOABalance.CheckedChanged += new System.EventHandler(this.chkOABalance_CheckedChanged);
            // 
            // lblOAMaturityAmount
            // 
            this.lblOAMaturityAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOAMaturityAmount.Appearance.Options.UseFont = true;
            this.lblOAMaturityAmount.Location = new System.Drawing.Point(7, 197);
            this.lblOAMaturityAmount.Name = "lblOAMaturityAmount";
            this.lblOAMaturityAmount.Size = new System.Drawing.Size(119, 20);
            this.lblOAMaturityAmount.TabIndex = 22;
            this.lblOAMaturityAmount.Text = "Maturity Amount";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(7, 278);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(93, 20);
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "Total Amount";
            // 
            // lblAdditionalDaysInt
            // 
            this.lblAdditionalDaysInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdditionalDaysInt.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblAdditionalDaysInt.Appearance.Options.UseFont = true;
            this.lblAdditionalDaysInt.Appearance.Options.UseForeColor = true;
            this.lblAdditionalDaysInt.Location = new System.Drawing.Point(7, 251);
            this.lblAdditionalDaysInt.Name = "lblAdditionalDaysInt";
            this.lblAdditionalDaysInt.Size = new System.Drawing.Size(130, 20);
            this.lblAdditionalDaysInt.TabIndex = 22;
            this.lblAdditionalDaysInt.Text = "Additional Days Int";
            this.lblAdditionalDaysInt.Click += new System.EventHandler(this.lblAdditionalDaysInt_Click);
            // 
            // lblAdjustInt
            // 
            this.lblAdjustInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdjustInt.Appearance.Options.UseFont = true;
            this.lblAdjustInt.Location = new System.Drawing.Point(7, 170);
            this.lblAdjustInt.Name = "lblAdjustInt";
            this.lblAdjustInt.Size = new System.Drawing.Size(56, 20);
            this.lblAdjustInt.TabIndex = 22;
            this.lblAdjustInt.Text = "Total Int";
            // 
            // lblBalanceInt
            // 
            this.lblBalanceInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceInt.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblBalanceInt.Appearance.Options.UseFont = true;
            this.lblBalanceInt.Appearance.Options.UseForeColor = true;
            this.lblBalanceInt.Location = new System.Drawing.Point(7, 143);
            this.lblBalanceInt.Name = "lblBalanceInt";
            this.lblBalanceInt.Size = new System.Drawing.Size(73, 20);
            this.lblBalanceInt.TabIndex = 22;
            this.lblBalanceInt.Text = "Balance Int";
            this.lblBalanceInt.Click += new System.EventHandler(this.lblBalanceInt_Click);
            // 
            // lblOAInterestPayable
            // 
            this.lblOAInterestPayable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOAInterestPayable.Appearance.Options.UseFont = true;
            this.lblOAInterestPayable.Location = new System.Drawing.Point(7, 89);
            this.lblOAInterestPayable.Name = "lblOAInterestPayable";
            this.lblOAInterestPayable.Size = new System.Drawing.Size(105, 20);
            this.lblOAInterestPayable.TabIndex = 22;
            this.lblOAInterestPayable.Text = "Interest Payable";
            // 
            // lblCalculatedInt
            // 
            this.lblCalculatedInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculatedInt.Appearance.Options.UseFont = true;
            this.lblCalculatedInt.Location = new System.Drawing.Point(7, 116);
            this.lblCalculatedInt.Name = "lblCalculatedInt";
            this.lblCalculatedInt.Size = new System.Drawing.Size(79, 20);
            this.lblCalculatedInt.TabIndex = 22;
            this.lblCalculatedInt.Text = "Int Amount";
            // 
            // lblOABalance
            // 
            this.lblOABalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOABalance.Appearance.Options.UseFont = true;
            this.lblOABalance.Location = new System.Drawing.Point(7, 35);
            this.lblOABalance.Name = "lblOABalance";
            this.lblOABalance.Size = new System.Drawing.Size(119, 20);
            this.lblOABalance.TabIndex = 22;
            this.lblOABalance.Text = "Principle Amount";
            // 
            // txtOAMaturityAmount
            // 
            this.txtOAMaturityAmount.EditValue = "0.00";
            this.txtOAMaturityAmount.Location = new System.Drawing.Point(171, 194);
            this.txtOAMaturityAmount.Name = "txtOAMaturityAmount";
            this.txtOAMaturityAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOAMaturityAmount.Properties.Appearance.Options.UseFont = true;
            this.txtOAMaturityAmount.Properties.ReadOnly = true;
            this.txtOAMaturityAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOAMaturityAmount.Size = new System.Drawing.Size(135, 26);
            this.txtOAMaturityAmount.TabIndex = 7;
            // 
            // txtTotal
            // 
            this.txtTotal.EditValue = "0.00";
            this.txtTotal.Location = new System.Drawing.Point(171, 275);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Properties.Appearance.Options.UseFont = true;
            this.txtTotal.Properties.ReadOnly = true;
            this.txtTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotal.Size = new System.Drawing.Size(135, 26);
            this.txtTotal.TabIndex = 12;
            // 
            // txtAdditionalDaysInt
            // 
            this.txtAdditionalDaysInt.EditValue = "0.00";
            this.txtAdditionalDaysInt.Location = new System.Drawing.Point(171, 248);
            this.txtAdditionalDaysInt.Name = "txtAdditionalDaysInt";
            this.txtAdditionalDaysInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalDaysInt.Properties.Appearance.Options.UseFont = true;
            this.txtAdditionalDaysInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAdditionalDaysInt.Size = new System.Drawing.Size(135, 26);
            this.txtAdditionalDaysInt.TabIndex = 11;
            this.txtAdditionalDaysInt.EditValueChanged += new System.EventHandler(this.txtAdjustInt_EditValueChanged);
            this.txtAdditionalDaysInt.Leave += new System.EventHandler(this.txtAdditionalDaysInt_Leave);
            // 
            // txtTotalInt
            // 
            this.txtTotalInt.EditValue = "0.00";
            this.txtTotalInt.Location = new System.Drawing.Point(171, 167);
            this.txtTotalInt.Name = "txtTotalInt";
            this.txtTotalInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalInt.Properties.Appearance.Options.UseFont = true;
            this.txtTotalInt.Properties.ReadOnly = true;
            this.txtTotalInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalInt.Size = new System.Drawing.Size(135, 26);
            this.txtTotalInt.TabIndex = 6;
            this.txtTotalInt.EditValueChanged += new System.EventHandler(this.txtAdjustInt_EditValueChanged);
            // 
            // txtBalanceInt
            // 
            this.txtBalanceInt.EditValue = "0.00";
            this.txtBalanceInt.Location = new System.Drawing.Point(171, 140);
            this.txtBalanceInt.Name = "txtBalanceInt";
            this.txtBalanceInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalanceInt.Properties.Appearance.Options.UseFont = true;
            this.txtBalanceInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBalanceInt.Size = new System.Drawing.Size(135, 26);
            this.txtBalanceInt.TabIndex = 5;
            this.txtBalanceInt.EditValueChanged += new System.EventHandler(this.txtBalanceInt_EditValueChanged);
            this.txtBalanceInt.Leave += new System.EventHandler(this.txtBalanceInt_Leave);
            // 
            // txtOAInterestPayable
            // 
            this.txtOAInterestPayable.EditValue = "0.00";
            this.txtOAInterestPayable.Location = new System.Drawing.Point(171, 86);
            this.txtOAInterestPayable.Name = "txtOAInterestPayable";
            this.txtOAInterestPayable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOAInterestPayable.Properties.Appearance.Options.UseFont = true;
            this.txtOAInterestPayable.Properties.ReadOnly = true;
            this.txtOAInterestPayable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOAInterestPayable.Size = new System.Drawing.Size(135, 26);
            this.txtOAInterestPayable.TabIndex = 3;
            // 
            // txtCalculatedInt
            // 
            this.txtCalculatedInt.EditValue = "0.00";
            this.txtCalculatedInt.Location = new System.Drawing.Point(171, 113);
            this.txtCalculatedInt.Name = "txtCalculatedInt";
            this.txtCalculatedInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCalculatedInt.Properties.Appearance.Options.UseFont = true;
            this.txtCalculatedInt.Properties.ReadOnly = true;
            this.txtCalculatedInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCalculatedInt.Size = new System.Drawing.Size(135, 26);
            this.txtCalculatedInt.TabIndex = 4;
            // 
            // txtOABalance
            // 
            this.txtOABalance.EditValue = "0.00";
            this.txtOABalance.Location = new System.Drawing.Point(171, 32);
            this.txtOABalance.Name = "txtOABalance";
            this.txtOABalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOABalance.Properties.Appearance.Options.UseFont = true;
            this.txtOABalance.Properties.ReadOnly = true;
            this.txtOABalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOABalance.Size = new System.Drawing.Size(135, 26);
            this.txtOABalance.TabIndex = 0;
            // 
            // deOALICD
            // 
            this.deOALICD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deOALICD.EditValue = null;
            this.deOALICD.Location = new System.Drawing.Point(171, 59);
            this.deOALICD.Name = "deOALICD";
            this.deOALICD.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deOALICD.Properties.Appearance.Options.UseFont = true;
            this.deOALICD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOALICD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOALICD.Properties.ReadOnly = true;
            this.deOALICD.Size = new System.Drawing.Size(135, 26);
            this.deOALICD.TabIndex = 2;
            this.deOALICD.EditValueChanged += new System.EventHandler(this.deIntCalDate_EditValueChanged);
            this.deOALICD.Leave += new System.EventHandler(this.deIntCalDate_Leave);
            // 
            // lblOALICD
            // 
            this.lblOALICD.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOALICD.Appearance.Options.UseFont = true;
            this.lblOALICD.Location = new System.Drawing.Point(7, 62);
            this.lblOALICD.Name = "lblOALICD";
            this.lblOALICD.Size = new System.Drawing.Size(111, 20);
            this.lblOALICD.TabIndex = 44;
            this.lblOALICD.Text = "Last Int Cal Date";
            // 
            // deOAMaturityDate
            // 
            this.deOAMaturityDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deOAMaturityDate.EditValue = null;
            this.deOAMaturityDate.Enabled = false;
            this.deOAMaturityDate.Location = new System.Drawing.Point(171, 221);
            this.deOAMaturityDate.Name = "deOAMaturityDate";
            this.deOAMaturityDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deOAMaturityDate.Properties.Appearance.Options.UseFont = true;
            this.deOAMaturityDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOAMaturityDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deOAMaturityDate.Size = new System.Drawing.Size(135, 26);
            this.deOAMaturityDate.TabIndex = 9;
            // 
            // lblOAMaturityDate
            // 
            this.lblOAMaturityDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOAMaturityDate.Appearance.Options.UseFont = true;
            this.lblOAMaturityDate.Location = new System.Drawing.Point(7, 224);
            this.lblOAMaturityDate.Name = "lblOAMaturityDate";
            this.lblOAMaturityDate.Size = new System.Drawing.Size(94, 20);
            this.lblOAMaturityDate.TabIndex = 42;
            this.lblOAMaturityDate.Text = "Maturity Date";
            // 
            // txtCitizenPercentage
            // 
            this.txtCitizenPercentage.EditValue = "0.00";
            this.txtCitizenPercentage.Location = new System.Drawing.Point(433, 267);
            this.txtCitizenPercentage.Name = "txtCitizenPercentage";
            this.txtCitizenPercentage.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCitizenPercentage.Properties.Appearance.Options.UseFont = true;
            this.txtCitizenPercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCitizenPercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCitizenPercentage.Properties.ReadOnly = true;
            this.txtCitizenPercentage.Size = new System.Drawing.Size(252, 26);
            this.txtCitizenPercentage.TabIndex = 12;
            this.txtCitizenPercentage.Visible = false;
            this.txtCitizenPercentage.EditValueChanged += new System.EventHandler(this.txtCitizenPercentage_EditValueChanged);
            this.txtCitizenPercentage.Leave += new System.EventHandler(this.txtCitizenPercentage_Leave);
            // 
            // lblCitizenPercentage
            // 
            this.lblCitizenPercentage.AccessibleDescription = "1";
            this.lblCitizenPercentage.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCitizenPercentage.Appearance.Options.UseFont = true;
            this.lblCitizenPercentage.Location = new System.Drawing.Point(306, 271);
            this.lblCitizenPercentage.Name = "lblCitizenPercentage";
            this.lblCitizenPercentage.Size = new System.Drawing.Size(123, 20);
            this.lblCitizenPercentage.TabIndex = 61;
            this.lblCitizenPercentage.Tag = "Citizen Percentage";
            this.lblCitizenPercentage.Text = "Citizen Percentage";
            this.lblCitizenPercentage.Visible = false;
            // 
            // lueOldAccountNo
            // 
            this.lueOldAccountNo.Location = new System.Drawing.Point(394, 10);
            this.lueOldAccountNo.MenuManager = this.barManager1;
            this.lueOldAccountNo.Name = "lueOldAccountNo";
            this.lueOldAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueOldAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueOldAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueOldAccountNo.Properties.NullText = "Select";
            this.lueOldAccountNo.Size = new System.Drawing.Size(226, 26);
            this.lueOldAccountNo.TabIndex = 1;
            this.lueOldAccountNo.EditValueChanged += new System.EventHandler(this.txtOldAccountNo_TextChanged);
            this.lueOldAccountNo.Leave += new System.EventHandler(this.txtOldAccountNo_Leave);
            // 
            // gridDeposit
            // 
            this.gridDeposit.Location = new System.Drawing.Point(14, 42);
            this.gridDeposit.MainView = this.gviewDeposit;
            this.gridDeposit.MenuManager = this.barManager1;
            this.gridDeposit.Name = "gridDeposit";
            this.gridDeposit.Size = new System.Drawing.Size(668, 150);
            this.gridDeposit.TabIndex = 4;
            this.gridDeposit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewDeposit});
            // 
            // gviewDeposit
            // 
            this.gviewDeposit.GridControl = this.gridDeposit;
            this.gviewDeposit.Name = "gviewDeposit";
            this.gviewDeposit.OptionsBehavior.FocusLeaveOnTab = true;
            this.gviewDeposit.OptionsCustomization.AllowRowSizing = true;
            this.gviewDeposit.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gviewDeposit.OptionsView.ColumnAutoWidth = false;
            this.gviewDeposit.OptionsView.ShowGroupPanel = false;
            this.gviewDeposit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvReport_KeyDown);
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.AccessibleDescription = "1";
            this.lblOpeningBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningBalance.Appearance.Options.UseFont = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(11, 204);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(112, 20);
            this.lblOpeningBalance.TabIndex = 22;
            this.lblOpeningBalance.Tag = "Opening Balance";
            this.lblOpeningBalance.Text = "Opening Balance";
            // 
            // lblInterestPayable
            // 
            this.lblInterestPayable.AccessibleDescription = "1";
            this.lblInterestPayable.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterestPayable.Appearance.Options.UseFont = true;
            this.lblInterestPayable.Location = new System.Drawing.Point(11, 258);
            this.lblInterestPayable.Name = "lblInterestPayable";
            this.lblInterestPayable.Size = new System.Drawing.Size(105, 20);
            this.lblInterestPayable.TabIndex = 25;
            this.lblInterestPayable.Tag = "Interest Payable";
            this.lblInterestPayable.Text = "Interest Payable";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.EditValue = "0.00";
            this.txtOpeningBalance.Location = new System.Drawing.Point(173, 200);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOpeningBalance.Size = new System.Drawing.Size(126, 26);
            this.txtOpeningBalance.TabIndex = 5;
            // 
            // PnlPeriod
            // 
            this.PnlPeriod.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlPeriod.Appearance.Options.UseFont = true;
            this.PnlPeriod.Controls.Add(this.labelControl3);
            this.PnlPeriod.Controls.Add(this.labelControl2);
            this.PnlPeriod.Controls.Add(this.labelControl1);
            this.PnlPeriod.Controls.Add(this.txtDays);
            this.PnlPeriod.Controls.Add(this.txtMonth);
            this.PnlPeriod.Controls.Add(this.txtYear);
            this.PnlPeriod.Location = new System.Drawing.Point(433, 198);
            this.PnlPeriod.Name = "PnlPeriod";
            this.PnlPeriod.Size = new System.Drawing.Size(252, 28);
            this.PnlPeriod.TabIndex = 10;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(177, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 20);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Days";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(80, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Months";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(35, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Years";
            // 
            // txtDays
            // 
            this.txtDays.EditValue = "0";
            this.txtDays.Location = new System.Drawing.Point(215, 1);
            this.txtDays.Name = "txtDays";
            this.txtDays.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDays.Properties.Appearance.Options.UseFont = true;
            this.txtDays.Properties.MaxLength = 3;
            this.txtDays.Size = new System.Drawing.Size(36, 26);
            this.txtDays.TabIndex = 9;
            this.txtDays.TextChanged += new System.EventHandler(this.txtDays_TextChanged);
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            this.txtDays.Leave += new System.EventHandler(this.txtDays_Leave);
            // 
            // txtMonth
            // 
            this.txtMonth.EditValue = "0";
            this.txtMonth.Location = new System.Drawing.Point(134, 1);
            this.txtMonth.Name = "txtMonth";
            this.txtMonth.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMonth.Properties.Appearance.Options.UseFont = true;
            this.txtMonth.Properties.MaxLength = 2;
            this.txtMonth.Size = new System.Drawing.Size(39, 26);
            this.txtMonth.TabIndex = 8;
            this.txtMonth.TextChanged += new System.EventHandler(this.txtMonth_TextChanged);
            this.txtMonth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonth_KeyPress);
            this.txtMonth.Leave += new System.EventHandler(this.txtMonth_Leave);
            // 
            // txtYear
            // 
            this.txtYear.EditValue = "0";
            this.txtYear.Location = new System.Drawing.Point(44, 1);
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYear.Properties.Appearance.Options.UseFont = true;
            this.txtYear.Size = new System.Drawing.Size(33, 26);
            this.txtYear.TabIndex = 7;
            this.txtYear.TextChanged += new System.EventHandler(this.txtYear_TextChanged);
            this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            this.txtYear.Leave += new System.EventHandler(this.txtYear_Leave);
            // 
            // txtInterestPayable
            // 
            this.txtInterestPayable.EditValue = "0.00";
            this.txtInterestPayable.Location = new System.Drawing.Point(173, 254);
            this.txtInterestPayable.Name = "txtInterestPayable";
            this.txtInterestPayable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInterestPayable.Properties.Appearance.Options.UseFont = true;
            this.txtInterestPayable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInterestPayable.Size = new System.Drawing.Size(126, 26);
            this.txtInterestPayable.TabIndex = 7;
            // 
            // lblAmount
            // 
            this.lblAmount.AccessibleDescription = "1";
            this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Appearance.Options.UseFont = true;
            this.lblAmount.Location = new System.Drawing.Point(11, 284);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(60, 20);
            this.lblAmount.TabIndex = 29;
            this.lblAmount.Tag = "Amount ";
            this.lblAmount.Text = "Amount ";
            // 
            // lueInterestRate
            // 
            this.lueInterestRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueInterestRate.Location = new System.Drawing.Point(433, 233);
            this.lueInterestRate.Name = "lueInterestRate";
            this.lueInterestRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueInterestRate.Properties.Appearance.Options.UseFont = true;
            this.lueInterestRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueInterestRate.Properties.NullText = "Select";
            this.lueInterestRate.Size = new System.Drawing.Size(252, 26);
            this.lueInterestRate.TabIndex = 11;
            this.lueInterestRate.Tag = "140004";
            this.lueInterestRate.EditValueChanged += new System.EventHandler(this.lueInterestRate_EditValueChanged);
            this.lueInterestRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAccountType_KeyDown);
            this.lueInterestRate.Leave += new System.EventHandler(this.lueInterestRate_Leave);
            // 
            // lueType
            // 
            this.lueType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueType.Location = new System.Drawing.Point(65, 10);
            this.lueType.Name = "lueType";
            this.lueType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueType.Properties.Appearance.Options.UseFont = true;
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueType.Properties.NullText = "Select";
            this.lueType.Size = new System.Drawing.Size(213, 26);
            this.lueType.TabIndex = 0;
            this.lueType.EditValueChanged += new System.EventHandler(this.lueType_EditValueChanged);
            // 
            // lblOldAccountNo
            // 
            this.lblOldAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldAccountNo.Appearance.Options.UseFont = true;
            this.lblOldAccountNo.Location = new System.Drawing.Point(285, 12);
            this.lblOldAccountNo.Name = "lblOldAccountNo";
            this.lblOldAccountNo.Size = new System.Drawing.Size(105, 20);
            this.lblOldAccountNo.TabIndex = 59;
            this.lblOldAccountNo.Tag = "Old AccountNo";
            this.lblOldAccountNo.Text = "Old AccountNo";
            this.lblOldAccountNo.Visible = false;
            // 
            // txtMonthlyInstallment
            // 
            this.txtMonthlyInstallment.EditValue = "";
            this.txtMonthlyInstallment.Location = new System.Drawing.Point(173, 308);
            this.txtMonthlyInstallment.Name = "txtMonthlyInstallment";
            this.txtMonthlyInstallment.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMonthlyInstallment.Properties.Appearance.Options.UseFont = true;
            this.txtMonthlyInstallment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMonthlyInstallment.Size = new System.Drawing.Size(126, 26);
            this.txtMonthlyInstallment.TabIndex = 9;
            this.txtMonthlyInstallment.EditValueChanged += new System.EventHandler(this.txtMonthlyInstallment_EditValueChanged);
            this.txtMonthlyInstallment.Leave += new System.EventHandler(this.txtMonthlyInstallment_Leave);
            // 
            // lblMonthlyInstallment
            // 
            this.lblMonthlyInstallment.AccessibleDescription = "1";
            this.lblMonthlyInstallment.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonthlyInstallment.Appearance.Options.UseFont = true;
            this.lblMonthlyInstallment.Location = new System.Drawing.Point(11, 311);
            this.lblMonthlyInstallment.Name = "lblMonthlyInstallment";
            this.lblMonthlyInstallment.Size = new System.Drawing.Size(141, 20);
            this.lblMonthlyInstallment.TabIndex = 59;
            this.lblMonthlyInstallment.Tag = "Monthly Installment ";
            this.lblMonthlyInstallment.Text = "Monthly Installment ";
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "0.00";
            this.txtAmount.Location = new System.Drawing.Point(173, 281);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(126, 26);
            this.txtAmount.TabIndex = 8;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblPeriod
            // 
            this.lblPeriod.AccessibleDescription = "1";
            this.lblPeriod.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriod.Appearance.Options.UseFont = true;
            this.lblPeriod.Location = new System.Drawing.Point(305, 204);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(43, 20);
            this.lblPeriod.TabIndex = 32;
            this.lblPeriod.Tag = "Period";
            this.lblPeriod.Text = "Period";
            // 
            // lblLastIntCalDate
            // 
            this.lblLastIntCalDate.AccessibleDescription = "1";
            this.lblLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblLastIntCalDate.Location = new System.Drawing.Point(11, 232);
            this.lblLastIntCalDate.Name = "lblLastIntCalDate";
            this.lblLastIntCalDate.Size = new System.Drawing.Size(85, 20);
            this.lblLastIntCalDate.TabIndex = 44;
            this.lblLastIntCalDate.Tag = "Last Int Date";
            this.lblLastIntCalDate.Text = "Last Int Date";
            // 
            // lblInterestRate
            // 
            this.lblInterestRate.AccessibleDescription = "1";
            this.lblInterestRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterestRate.Appearance.Options.UseFont = true;
            this.lblInterestRate.Location = new System.Drawing.Point(306, 230);
            this.lblInterestRate.Name = "lblInterestRate";
            this.lblInterestRate.Size = new System.Drawing.Size(93, 20);
            this.lblInterestRate.TabIndex = 34;
            this.lblInterestRate.Tag = "Interest Rate *";
            this.lblInterestRate.Text = "Interest Rate *";
            // 
            // lblMaturityAmount
            // 
            this.lblMaturityAmount.AccessibleDescription = "1";
            this.lblMaturityAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaturityAmount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMaturityAmount.Appearance.Options.UseFont = true;
            this.lblMaturityAmount.Appearance.Options.UseForeColor = true;
            this.lblMaturityAmount.Location = new System.Drawing.Point(307, 327);
            this.lblMaturityAmount.Name = "lblMaturityAmount";
            this.lblMaturityAmount.Size = new System.Drawing.Size(119, 20);
            this.lblMaturityAmount.TabIndex = 35;
            this.lblMaturityAmount.Tag = "Maturity Amount";
            this.lblMaturityAmount.Text = "Maturity Amount";
            this.lblMaturityAmount.Click += new System.EventHandler(this.lblMaturityAmount_Click);
            // 
            // deIntCalDate
            // 
            this.deIntCalDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deIntCalDate.EditValue = null;
            this.deIntCalDate.Location = new System.Drawing.Point(173, 227);
            this.deIntCalDate.Name = "deIntCalDate";
            this.deIntCalDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deIntCalDate.Properties.Appearance.Options.UseFont = true;
            this.deIntCalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIntCalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIntCalDate.Size = new System.Drawing.Size(126, 26);
            this.deIntCalDate.TabIndex = 6;
            this.deIntCalDate.EditValueChanged += new System.EventHandler(this.deIntCalDate_EditValueChanged);
            this.deIntCalDate.Leave += new System.EventHandler(this.deIntCalDate_Leave);
        }
    }
}
