namespace BRAROLIO
{
    partial class FrmCustomerSheetReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.gbSummary.Name = "gbSummary";
            this.gbSummary.Size = new System.Drawing.Size(309, 449);
            this.gbSummary.TabIndex = 3;
            this.gbSummary.Text = "Summary";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTotalBalance.Appearance.Options.UseFont = true;
            this.lblTotalBalance.Location = new System.Drawing.Point(13, 245);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(87, 20);
            this.lblTotalBalance.TabIndex = 0;
            this.lblTotalBalance.Text = "Total Balance";
            // 
            // lblBalanceInterest
            // 
            this.lblBalanceInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBalanceInterest.Appearance.Options.UseFont = true;
            this.lblBalanceInterest.Location = new System.Drawing.Point(13, 186);
            this.lblBalanceInterest.Name = "lblBalanceInterest";
            this.lblBalanceInterest.Size = new System.Drawing.Size(104, 20);
            this.lblBalanceInterest.TabIndex = 0;
            this.lblBalanceInterest.Text = "Balance Interest";
            // 
            // lblReceivedInterest
            // 
            this.lblReceivedInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblReceivedInterest.Appearance.Options.UseFont = true;
            this.lblReceivedInterest.Location = new System.Drawing.Point(13, 98);
            this.lblReceivedInterest.Name = "lblReceivedInterest";
            this.lblReceivedInterest.Size = new System.Drawing.Size(113, 20);
            this.lblReceivedInterest.TabIndex = 0;
            this.lblReceivedInterest.Text = "Received Interest";
            // 
            // lblBalancePenalInterest
            // 
            this.lblBalancePenalInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBalancePenalInterest.Appearance.Options.UseFont = true;
            this.lblBalancePenalInterest.Location = new System.Drawing.Point(13, 214);
            this.lblBalancePenalInterest.Name = "lblBalancePenalInterest";
            this.lblBalancePenalInterest.Size = new System.Drawing.Size(113, 20);
            this.lblBalancePenalInterest.TabIndex = 0;
            this.lblBalancePenalInterest.Text = "Balance Penal Int";
            // 
            // lblBalancePrinciple
            // 
            this.lblBalancePrinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBalancePrinciple.Appearance.Options.UseFont = true;
            this.lblBalancePrinciple.Location = new System.Drawing.Point(13, 155);
            this.lblBalancePrinciple.Name = "lblBalancePrinciple";
            this.lblBalancePrinciple.Size = new System.Drawing.Size(113, 20);
            this.lblBalancePrinciple.TabIndex = 0;
            this.lblBalancePrinciple.Text = "Balance Principle";
            // 
            // lblReceivedPrinciple
            // 
            this.lblReceivedPrinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblReceivedPrinciple.Appearance.Options.UseFont = true;
            this.lblReceivedPrinciple.Location = new System.Drawing.Point(13, 67);
            this.lblReceivedPrinciple.Name = "lblReceivedPrinciple";
            this.lblReceivedPrinciple.Size = new System.Drawing.Size(122, 20);
            this.lblReceivedPrinciple.TabIndex = 0;
            this.lblReceivedPrinciple.Text = "Received Principle";
            // 
            // lblReceivedPenalInt
            // 
            this.lblReceivedPenalInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblReceivedPenalInt.Appearance.Options.UseFont = true;
            this.lblReceivedPenalInt.Location = new System.Drawing.Point(13, 126);
            this.lblReceivedPenalInt.Name = "lblReceivedPenalInt";
            this.lblReceivedPenalInt.Size = new System.Drawing.Size(122, 20);
            this.lblReceivedPenalInt.TabIndex = 0;
            this.lblReceivedPenalInt.Text = "Received Penal Int";
            // 
            // lblTotalLoan
            // 
            this.lblTotalLoan.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTotalLoan.Appearance.Options.UseFont = true;
            this.lblTotalLoan.Location = new System.Drawing.Point(13, 38);
            this.lblTotalLoan.Name = "lblTotalLoan";
            this.lblTotalLoan.Size = new System.Drawing.Size(70, 20);
            this.lblTotalLoan.TabIndex = 0;
            this.lblTotalLoan.Text = "Total Loan";
            // 
            // lblTotalBalanceVal
            // 
            this.lblTotalBalanceVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalBalanceVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBalanceVal.Appearance.Options.UseBackColor = true;
            this.lblTotalBalanceVal.Appearance.Options.UseFont = true;
            this.lblTotalBalanceVal.Appearance.Options.UseTextOptions = true;
            this.lblTotalBalanceVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalBalanceVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalBalanceVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalBalanceVal.Location = new System.Drawing.Point(165, 244);
            this.lblTotalBalanceVal.Name = "lblTotalBalanceVal";
            this.lblTotalBalanceVal.Size = new System.Drawing.Size(133, 21);
            this.lblTotalBalanceVal.TabIndex = 0;
            this.lblTotalBalanceVal.Text = "0.00";
            // 
            // lblBalanceInterestVal
            // 
            this.lblBalanceInterestVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalanceInterestVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceInterestVal.Appearance.Options.UseBackColor = true;
            this.lblBalanceInterestVal.Appearance.Options.UseFont = true;
            this.lblBalanceInterestVal.Appearance.Options.UseTextOptions = true;
            this.lblBalanceInterestVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalanceInterestVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalanceInterestVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalanceInterestVal.Location = new System.Drawing.Point(165, 185);
            this.lblBalanceInterestVal.Name = "lblBalanceInterestVal";
            this.lblBalanceInterestVal.Size = new System.Drawing.Size(133, 21);
            this.lblBalanceInterestVal.TabIndex = 0;
            this.lblBalanceInterestVal.Text = "0.00";
            // 
            // lblReceivedInterestVal
            // 
            this.lblReceivedInterestVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblReceivedInterestVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedInterestVal.Appearance.Options.UseBackColor = true;
            this.lblReceivedInterestVal.Appearance.Options.UseFont = true;
            this.lblReceivedInterestVal.Appearance.Options.UseTextOptions = true;
            this.lblReceivedInterestVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReceivedInterestVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReceivedInterestVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblReceivedInterestVal.Location = new System.Drawing.Point(165, 97);
            this.lblReceivedInterestVal.Name = "lblReceivedInterestVal";
            this.lblReceivedInterestVal.Size = new System.Drawing.Size(133, 21);
            this.lblReceivedInterestVal.TabIndex = 0;
            this.lblReceivedInterestVal.Text = "0.00";
            // 
            // lblBalancePenalInterestVal
            // 
            this.lblBalancePenalInterestVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalancePenalInterestVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalancePenalInterestVal.Appearance.Options.UseBackColor = true;
            this.lblBalancePenalInterestVal.Appearance.Options.UseFont = true;
            this.lblBalancePenalInterestVal.Appearance.Options.UseTextOptions = true;
            this.lblBalancePenalInterestVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalancePenalInterestVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalancePenalInterestVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalancePenalInterestVal.Location = new System.Drawing.Point(165, 213);
            this.lblBalancePenalInterestVal.Name = "lblBalancePenalInterestVal";
            this.lblBalancePenalInterestVal.Size = new System.Drawing.Size(133, 21);
            this.lblBalancePenalInterestVal.TabIndex = 0;
            this.lblBalancePenalInterestVal.Text = "0.00";
            // 
            // lblBalancePrincipleVal
            // 
            this.lblBalancePrincipleVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblBalancePrincipleVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalancePrincipleVal.Appearance.Options.UseBackColor = true;
            this.lblBalancePrincipleVal.Appearance.Options.UseFont = true;
            this.lblBalancePrincipleVal.Appearance.Options.UseTextOptions = true;
            this.lblBalancePrincipleVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBalancePrincipleVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBalancePrincipleVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblBalancePrincipleVal.Location = new System.Drawing.Point(165, 154);
            this.lblBalancePrincipleVal.Name = "lblBalancePrincipleVal";
            this.lblBalancePrincipleVal.Size = new System.Drawing.Size(133, 21);
            this.lblBalancePrincipleVal.TabIndex = 0;
            this.lblBalancePrincipleVal.Text = "0.00";
            // 
            // lblReceivedPrincipleVal
            // 
            this.lblReceivedPrincipleVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblReceivedPrincipleVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedPrincipleVal.Appearance.Options.UseBackColor = true;
            this.lblReceivedPrincipleVal.Appearance.Options.UseFont = true;
            this.lblReceivedPrincipleVal.Appearance.Options.UseTextOptions = true;
            this.lblReceivedPrincipleVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReceivedPrincipleVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReceivedPrincipleVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblReceivedPrincipleVal.Location = new System.Drawing.Point(165, 66);
            this.lblReceivedPrincipleVal.Name = "lblReceivedPrincipleVal";
            this.lblReceivedPrincipleVal.Size = new System.Drawing.Size(133, 21);
            this.lblReceivedPrincipleVal.TabIndex = 0;
            this.lblReceivedPrincipleVal.Text = "0.00";
            // 
            // lblReceivedPenalIntVal
            // 
            this.lblReceivedPenalIntVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblReceivedPenalIntVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedPenalIntVal.Appearance.Options.UseBackColor = true;
            this.lblReceivedPenalIntVal.Appearance.Options.UseFont = true;
            this.lblReceivedPenalIntVal.Appearance.Options.UseTextOptions = true;
            this.lblReceivedPenalIntVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReceivedPenalIntVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblReceivedPenalIntVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblReceivedPenalIntVal.Location = new System.Drawing.Point(165, 125);
            this.lblReceivedPenalIntVal.Name = "lblReceivedPenalIntVal";
            this.lblReceivedPenalIntVal.Size = new System.Drawing.Size(133, 21);
            this.lblReceivedPenalIntVal.TabIndex = 0;
            this.lblReceivedPenalIntVal.Text = "0.00";
            // 
            // lblTotalLoanVal
            // 
            this.lblTotalLoanVal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblTotalLoanVal.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalLoanVal.Appearance.Options.UseBackColor = true;
            this.lblTotalLoanVal.Appearance.Options.UseFont = true;
            this.lblTotalLoanVal.Appearance.Options.UseTextOptions = true;
            this.lblTotalLoanVal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalLoanVal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalLoanVal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblTotalLoanVal.Location = new System.Drawing.Point(165, 37);
            this.lblTotalLoanVal.Name = "lblTotalLoanVal";
            this.lblTotalLoanVal.Size = new System.Drawing.Size(133, 21);
            this.lblTotalLoanVal.TabIndex = 0;
            this.lblTotalLoanVal.Text = "0.00";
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
            this.brClear,
            this.brRefresh,
            this.brPrint,
            this.brConfig});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1253, 278);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brClear, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brRefresh, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brConfig, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.Text = "Tools";
            // 
            // brClear
            // 
            this.brClear.Id = 0;
            this.brClear.ImageOptions.LargeImage = global::BRAROLIO.Properties.Resources.NClear;
            this.brClear.Name = "brClear";
            this.brClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brClear_ItemClick);
            // 
            // brRefresh
            // 
            this.brRefresh.Id = 1;
            this.brRefresh.ImageOptions.LargeImage = global::BRAROLIO.Properties.Resources.NRefresh;
            this.brRefresh.Name = "brRefresh";
            this.brRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brRefresh_ItemClick);
            // 
            // brPrint
            // 
            this.brPrint.Id = 2;
            this.brPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.brPrint.ImageOptions.LargeImage = global::BRAROLIO.Properties.Resources.Nprint;
            this.brPrint.Name = "brPrint";
            this.brPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPrint_ItemClick);
            // 
            // brConfig
            // 
            this.brConfig.Id = 3;
            this.brConfig.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.brConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NConfig1;
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1230, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 620);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1230, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 620);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1183, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(47, 620);
            // 
            // FrmCustomerSheetReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 620);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCustomerSheetReport";
            this.ShowIcon = false;
            this.Text = "Customer Sheet Report";
            this.Load += new System.EventHandler(this.FrmCustomerSheetReport_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePenalInterestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpGeneralDetails.ResumeLayout(false);
            this.xtpGeneralDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurpose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelationName)).EndInit();
            this.pnlRelationName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTaluk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.xtpEMIPaidDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcEMIPaidDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEMIPaidDetails)).EndInit();
            this.xtpScheduleDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcScheduleDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScheduleDetails)).EndInit();
            this.xtpLedgerDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLedgerDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLedgerDetails)).EndInit();
            this.xtpDepositDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepositDetails)).EndInit();
            this.xtpOrnamentDetails.ResumeLayout(false);
            this.xtpOrnamentDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprisalCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanSanction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOrnamentImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatePerGram.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprisedValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrnamentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewOrnamentDetails)).EndInit();
            this.xtpMortigageDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMortigageDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMortigageDetails)).EndInit();
            this.xtpVehicleDetails.ResumeLayout(false);
            this.xtpVehicleDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueColour.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVehicleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNo.Properties)).EndInit();
            this.xtpVehicleInsuranceDetails.ResumeLayout(false);
            this.xtpVehicleInsuranceDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInsurenceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peIImg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peIImg1.Properties)).EndInit();
            this.xtpCustomerProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMortigageDetails)).EndInit();
            this.gbMortigageDetails.ResumeLayout(false);
            this.gbMortigageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStampDutyPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peEncumburanceCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegPresentionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegPresentionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegOfficeLNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountSanctioned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLANO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSummary)).EndInit();
            this.gbSummary.ResumeLayout(false);
            this.gbSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
