namespace BRAROLIO
{
    partial class FrmNewMaster
        {
            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponentPart3()
            {
                this.lueCOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueCOA.Properties.NullText = "Select";
            this.lueCOA.Size = new System.Drawing.Size(197, 26);
            this.lueCOA.TabIndex = 5;
            this.lueCOA.Tag = "100001";
            this.lueCOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCOA_KeyDown);
            this.lueCOA.Layout += new System.Windows.Forms.LayoutEventHandler(this.lueCOA_Layout);
            // 
            // lblcessOut
            // 
            this.lblcessOut.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcessOut.Appearance.Options.UseFont = true;
            this.lblcessOut.Location = new System.Drawing.Point(392, 147);
            this.lblcessOut.Name = "lblcessOut";
            this.lblcessOut.Size = new System.Drawing.Size(120, 20);
            this.lblcessOut.TabIndex = 41;
            this.lblcessOut.Text = "Cess Out Account";
            // 
            // lblCessIn
            // 
            this.lblCessIn.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCessIn.Appearance.Options.UseFont = true;
            this.lblCessIn.Location = new System.Drawing.Point(395, 119);
            this.lblCessIn.Name = "lblCessIn";
            this.lblCessIn.Size = new System.Drawing.Size(108, 20);
            this.lblCessIn.TabIndex = 40;
            this.lblCessIn.Text = "Cess In Account";
            // 
            // lblIGSTO
            // 
            this.lblIGSTO.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIGSTO.Appearance.Options.UseFont = true;
            this.lblIGSTO.Location = new System.Drawing.Point(394, 94);
            this.lblIGSTO.Name = "lblIGSTO";
            this.lblIGSTO.Size = new System.Drawing.Size(124, 20);
            this.lblIGSTO.TabIndex = 39;
            this.lblIGSTO.Text = "IGST Out Account";
            // 
            // lblIGSTIN
            // 
            this.lblIGSTIN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIGSTIN.Appearance.Options.UseFont = true;
            this.lblIGSTIN.Location = new System.Drawing.Point(394, 65);
            this.lblIGSTIN.Name = "lblIGSTIN";
            this.lblIGSTIN.Size = new System.Drawing.Size(112, 20);
            this.lblIGSTIN.TabIndex = 38;
            this.lblIGSTIN.Text = "IGST In Account";
            // 
            // lblCGSTOut
            // 
            this.lblCGSTOut.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCGSTOut.Appearance.Options.UseFont = true;
            this.lblCGSTOut.Location = new System.Drawing.Point(392, 38);
            this.lblCGSTOut.Name = "lblCGSTOut";
            this.lblCGSTOut.Size = new System.Drawing.Size(126, 20);
            this.lblCGSTOut.TabIndex = 37;
            this.lblCGSTOut.Text = "CGSt Out Account";
            // 
            // lueCIA
            // 
            this.lueCIA.Location = new System.Drawing.Point(144, 148);
            this.lueCIA.Name = "lueCIA";
            this.lueCIA.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCIA.Properties.Appearance.Options.UseFont = true;
            this.lueCIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueCIA.Properties.NullText = "Select";
            this.lueCIA.Size = new System.Drawing.Size(197, 26);
            this.lueCIA.TabIndex = 4;
            this.lueCIA.Tag = "100001";
            this.lueCIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCIA_KeyDown);
            // 
            // lueSOA
            // 
            this.lueSOA.Location = new System.Drawing.Point(144, 121);
            this.lueSOA.Name = "lueSOA";
            this.lueSOA.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSOA.Properties.Appearance.Options.UseFont = true;
            this.lueSOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSOA.Properties.NullText = "Select";
            this.lueSOA.Size = new System.Drawing.Size(197, 26);
            this.lueSOA.TabIndex = 3;
            this.lueSOA.Tag = "100001";
            this.lueSOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSOA_KeyDown);
            // 
            // lueSIA
            // 
            this.lueSIA.Location = new System.Drawing.Point(144, 94);
            this.lueSIA.Name = "lueSIA";
            this.lueSIA.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSIA.Properties.Appearance.Options.UseFont = true;
            this.lueSIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSIA.Properties.NullText = "Select";
            this.lueSIA.Size = new System.Drawing.Size(197, 26);
            this.lueSIA.TabIndex = 2;
            this.lueSIA.Tag = "100001";
            this.lueSIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSIA_KeyDown);
            // 
            // lueVOA
            // 
            this.lueVOA.Location = new System.Drawing.Point(144, 66);
            this.lueVOA.Name = "lueVOA";
            this.lueVOA.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVOA.Properties.Appearance.Options.UseFont = true;
            this.lueVOA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueVOA.Properties.NullText = "Select";
            this.lueVOA.Size = new System.Drawing.Size(197, 26);
            this.lueVOA.TabIndex = 1;
            this.lueVOA.Tag = "100001";
            this.lueVOA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueVOA_KeyDown);
            // 
            // lueVIA
            // 
            this.lueVIA.Location = new System.Drawing.Point(144, 38);
            this.lueVIA.Name = "lueVIA";
            this.lueVIA.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVIA.Properties.Appearance.Options.UseFont = true;
            this.lueVIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueVIA.Properties.NullText = "Select";
            this.lueVIA.Size = new System.Drawing.Size(197, 26);
            this.lueVIA.TabIndex = 0;
            this.lueVIA.Tag = "100001";
            this.lueVIA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueVIA_KeyDown);
            // 
            // lblCGSTIn
            // 
            this.lblCGSTIn.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCGSTIn.Appearance.Options.UseFont = true;
            this.lblCGSTIn.Location = new System.Drawing.Point(15, 150);
            this.lblCGSTIn.Name = "lblCGSTIn";
            this.lblCGSTIn.Size = new System.Drawing.Size(118, 20);
            this.lblCGSTIn.TabIndex = 31;
            this.lblCGSTIn.Text = "CGST In Account";
            // 
            // lblSGSTOUT
            // 
            this.lblSGSTOUT.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSGSTOUT.Appearance.Options.UseFont = true;
            this.lblSGSTOUT.Location = new System.Drawing.Point(13, 124);
            this.lblSGSTOUT.Name = "lblSGSTOUT";
            this.lblSGSTOUT.Size = new System.Drawing.Size(128, 20);
            this.lblSGSTOUT.TabIndex = 30;
            this.lblSGSTOUT.Text = "SGST Out Account";
            // 
            // lblSGST
            // 
            this.lblSGST.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSGST.Appearance.Options.UseFont = true;
            this.lblSGST.Location = new System.Drawing.Point(14, 96);
            this.lblSGST.Name = "lblSGST";
            this.lblSGST.Size = new System.Drawing.Size(116, 20);
            this.lblSGST.TabIndex = 29;
            this.lblSGST.Text = "SGST In Account";
            // 
            // lblVOA
            // 
            this.lblVOA.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVOA.Appearance.Options.UseFont = true;
            this.lblVOA.Location = new System.Drawing.Point(14, 68);
            this.lblVOA.Name = "lblVOA";
            this.lblVOA.Size = new System.Drawing.Size(113, 20);
            this.lblVOA.TabIndex = 28;
            this.lblVOA.Text = "Vat Out Account";
            // 
            // lblVACCT
            // 
            this.lblVACCT.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVACCT.Appearance.Options.UseFont = true;
            this.lblVACCT.Location = new System.Drawing.Point(13, 39);
            this.lblVACCT.Name = "lblVACCT";
            this.lblVACCT.Size = new System.Drawing.Size(101, 20);
            this.lblVACCT.TabIndex = 27;
            this.lblVACCT.Text = "Vat In Account";
            // 
            // tbMemberDetails
            // 
            this.tbMemberDetails.Controls.Add(this.txtMemNo);
            this.tbMemberDetails.Controls.Add(this.lblMemNo);
            this.tbMemberDetails.Controls.Add(this.txtMemberSer);
            this.tbMemberDetails.Controls.Add(this.lblmemberSeries);
            this.tbMemberDetails.Name = "tbMemberDetails";
            this.tbMemberDetails.Size = new System.Drawing.Size(911, 245);
            this.tbMemberDetails.Text = "MemberDetails";
            // 
            // txtMemNo
            // 
            this.txtMemNo.Location = new System.Drawing.Point(175, 57);
            this.txtMemNo.Name = "txtMemNo";
            this.txtMemNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMemNo.Properties.Appearance.Options.UseFont = true;
            this.txtMemNo.Size = new System.Drawing.Size(197, 26);
            this.txtMemNo.TabIndex = 1;
            // 
            // lblMemNo
            // 
            this.lblMemNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMemNo.Appearance.Options.UseFont = true;
            this.lblMemNo.Location = new System.Drawing.Point(68, 57);
            this.lblMemNo.Name = "lblMemNo";
            this.lblMemNo.Size = new System.Drawing.Size(86, 20);
            this.lblMemNo.TabIndex = 10;
            this.lblMemNo.Text = "Member No.";
            // 
            // txtMemberSer
            // 
            this.txtMemberSer.Location = new System.Drawing.Point(175, 29);
            this.txtMemberSer.Name = "txtMemberSer";
            this.txtMemberSer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMemberSer.Properties.Appearance.Options.UseFont = true;
            this.txtMemberSer.Size = new System.Drawing.Size(197, 26);
            this.txtMemberSer.TabIndex = 0;
            // 
            // lblmemberSeries
            // 
            this.lblmemberSeries.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmemberSeries.Appearance.Options.UseFont = true;
            this.lblmemberSeries.Location = new System.Drawing.Point(68, 27);
            this.lblmemberSeries.Name = "lblmemberSeries";
            this.lblmemberSeries.Size = new System.Drawing.Size(101, 20);
            this.lblmemberSeries.TabIndex = 8;
            this.lblmemberSeries.Text = "Member Series";
            // 
            // tbCategory
            // 
            this.tbCategory.Controls.Add(this.gdCategory);
            this.tbCategory.Name = "tbCategory";
            this.tbCategory.Size = new System.Drawing.Size(911, 245);
            this.tbCategory.Text = "Category Account Details";
            // 
            // gdCategory
            // 
            this.gdCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdCategory.Location = new System.Drawing.Point(0, 0);
            this.gdCategory.MainView = this.gvcategory;
            this.gdCategory.Name = "gdCategory";
            this.gdCategory.Size = new System.Drawing.Size(911, 245);
            this.gdCategory.TabIndex = 1;
            this.gdCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcategory});
            // 
            // gvcategory
            // 
            this.gvcategory.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvcategory.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvcategory.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvcategory.Appearance.Row.Options.UseFont = true;
            this.gvcategory.GridControl = this.gdCategory;
            this.gvcategory.Name = "gvcategory";
            this.gvcategory.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvcategory.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvcategory.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gvcategory.OptionsCustomization.AllowColumnMoving = false;
            this.gvcategory.OptionsFilter.AllowFilterEditor = false;
            this.gvcategory.OptionsView.ColumnAutoWidth = false;
            this.gvcategory.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvcategory.OptionsView.ShowFooter = true;
            this.gvcategory.OptionsView.ShowGroupPanel = false;
            // 
            // tpSocietyType
            // 
            this.tpSocietyType.AutoScroll = true;
            this.tpSocietyType.Controls.Add(this.xtcAccountTypedetails);
            this.tpSocietyType.Controls.Add(this.chkLoan);
            this.tpSocietyType.Controls.Add(this.lueDepositType);
            this.tpSocietyType.Controls.Add(this.lblDeposit);
            this.tpSocietyType.Controls.Add(this.chkDeposit);
            this.tpSocietyType.Controls.Add(this.lueLoanType);
            this.tpSocietyType.Controls.Add(this.lblLoan);
            this.tpSocietyType.Name = "tpSocietyType";
            this.tpSocietyType.Size = new System.Drawing.Size(911, 245);
            this.tpSocietyType.Text = "Type";
            // 
            // xtcAccountTypedetails
            // 
            this.xtcAccountTypedetails.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcAccountTypedetails.Appearance.Options.UseFont = true;
            this.xtcAccountTypedetails.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtcAccountTypedetails.AppearancePage.Header.Options.UseFont = true;
            this.xtcAccountTypedetails.Location = new System.Drawing.Point(5, 31);
            this.xtcAccountTypedetails.Name = "xtcAccountTypedetails";
            this.xtcAccountTypedetails.SelectedTabPage = this.xtpDetails;
            this.xtcAccountTypedetails.Size = new System.Drawing.Size(791, 366);
            this.xtcAccountTypedetails.TabIndex = 0;
            this.xtcAccountTypedetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDetails,
            this.xtpInterestRateDetails,
            this.xtpDoubleDeposit,
            this.xtpAccountSeries});
            // 
            // xtpDetails
            // 
            this.xtpDetails.AllowTouchScroll = true;
            this.xtpDetails.AutoScroll = true;
            this.xtpDetails.Controls.Add(this.lblPreClosingIntRate);
            this.xtpDetails.Controls.Add(this.txtPreClosingIntRate);
            this.xtpDetails.Controls.Add(this.lblPreClosingAccount);
            this.xtpDetails.Controls.Add(this.luePreClosingAccount);
            this.xtpDetails.Controls.Add(this.lblSubsidyPercentage2);
            this.xtpDetails.Controls.Add(this.txtSubsidyPercentage2);
            this.xtpDetails.Controls.Add(this.lblSubsidyAccount2);
            this.xtpDetails.Controls.Add(this.lueSubsidyAccount2);
            this.xtpDetails.Controls.Add(this.lblSubsidyPercentage1);
            this.xtpDetails.Controls.Add(this.txtSubsidyPercentage1);
            this.xtpDetails.Controls.Add(this.lblSubsidyAccount1);
            this.xtpDetails.Controls.Add(this.lblPostInterestSeperatly);
            this.xtpDetails.Controls.Add(this.chkPostInterestSeperatly);
            this.xtpDetails.Controls.Add(this.lueSubsidyAccount1);
            this.xtpDetails.Controls.Add(this.lblInterestPayableAccount);
            this.xtpDetails.Controls.Add(this.lueInterestPayableAccount);
            this.xtpDetails.Controls.Add(this.lblAddIntCalType);
            this.xtpDetails.Controls.Add(this.lueAddIntCalType);
            this.xtpDetails.Controls.Add(this.lblSubType);
            this.xtpDetails.Controls.Add(this.lueSubType);
            this.xtpDetails.Controls.Add(this.txtAddIntRate);
            this.xtpDetails.Controls.Add(this.lblTAddIntRate);
            this.xtpDetails.Controls.Add(this.lblTDays);
            this.xtpDetails.Controls.Add(this.txtTdays);
            this.xtpDetails.Controls.Add(this.chkCalculateAfterMaturity);
            this.xtpDetails.Controls.Add(this.lblCalculateAfterMaturity);
            this.xtpDetails.Controls.Add(this.lueIntRate);
            this.xtpDetails.Controls.Add(this.lblIntRate);
            this.xtpDetails.Controls.Add(this.lblIntType);
            this.xtpDetails.Controls.Add(this.lueIntType);
            this.xtpDetails.Controls.Add(this.lblEMIType);
            this.xtpDetails.Controls.Add(this.lueEMIType);
            this.xtpDetails.Controls.Add(this.lblPerc3);
            this.xtpDetails.Controls.Add(this.lblPeriod);
            this.xtpDetails.Controls.Add(this.lblPerc2);
            this.xtpDetails.Controls.Add(this.txtP3);
            this.xtpDetails.Controls.Add(this.lblInterestpayAcc);
            this.xtpDetails.Controls.Add(this.txtP2);
            this.xtpDetails.Controls.Add(this.lblInterestAccount);
            this.xtpDetails.Controls.Add(this.txtP1);
            this.xtpDetails.Controls.Add(this.lblSeniorCitizen);
            this.xtpDetails.Controls.Add(this.lblPerc1);
            this.xtpDetails.Controls.Add(this.txtseniorCitizen);
            this.xtpDetails.Controls.Add(this.lueCalculations);
            this.xtpDetails.Controls.Add(this.lblPostAccount);
            this.xtpDetails.Controls.Add(this.lblCalculations);
            this.xtpDetails.Controls.Add(this.luePeriod);
            this.xtpDetails.Controls.Add(this.lueINTEPAYACT);
            this.xtpDetails.Controls.Add(this.luepostAccount);
            this.xtpDetails.Controls.Add(this.lueINTACC);
            this.xtpDetails.FireScrollEventOnMouseWheel = true;
            this.xtpDetails.InvertTouchScroll = true;
            this.xtpDetails.Name = "xtpDetails";
            this.xtpDetails.Size = new System.Drawing.Size(785, 335);
            this.xtpDetails.Text = "Details";
            // 
            // lblPreClosingIntRate
            // 
            this.lblPreClosingIntRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreClosingIntRate.Appearance.Options.UseFont = true;
            this.lblPreClosingIntRate.Location = new System.Drawing.Point(379, 290);
            this.lblPreClosingIntRate.Name = "lblPreClosingIntRate";
            this.lblPreClosingIntRate.Size = new System.Drawing.Size(113, 16);
            this.lblPreClosingIntRate.TabIndex = 101;
            this.lblPreClosingIntRate.Text = "Pre Closing Int Rate";
            // 
            // txtPreClosingIntRate
            // 
            this.txtPreClosingIntRate.Location = new System.Drawing.Point(527, 288);
            this.txtPreClosingIntRate.Name = "txtPreClosingIntRate";
            this.txtPreClosingIntRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPreClosingIntRate.Properties.Appearance.Options.UseFont = true;
            this.txtPreClosingIntRate.Size = new System.Drawing.Size(241, 22);
            this.txtPreClosingIntRate.TabIndex = 99;
            // 
            // lblPreClosingAccount
            // 
            this.lblPreClosingAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreClosingAccount.Appearance.Options.UseFont = true;
            this.lblPreClosingAccount.Location = new System.Drawing.Point(379, 268);
            this.lblPreClosingAccount.Name = "lblPreClosingAccount";
            this.lblPreClosingAccount.Size = new System.Drawing.Size(113, 16);
            this.lblPreClosingAccount.TabIndex = 100;
            this.lblPreClosingAccount.Text = "Pre Closing Account";
            this.lblPreClosingAccount.Visible = false;
            // 
            // luePreClosingAccount
            // 
            this.luePreClosingAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePreClosingAccount.Location = new System.Drawing.Point(527, 264);
            this.luePreClosingAccount.Name = "luePreClosingAccount";
            this.luePreClosingAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePreClosingAccount.Properties.Appearance.Options.UseFont = true;
            this.luePreClosingAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.luePreClosingAccount.Properties.NullText = "Select";
            this.luePreClosingAccount.Size = new System.Drawing.Size(241, 22);
            this.luePreClosingAccount.TabIndex = 98;
            this.luePreClosingAccount.Tag = "100001";
            this.luePreClosingAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);
            // 
            // lblSubsidyPercentage2
            // 
            this.lblSubsidyPercentage2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubsidyPercentage2.Appearance.Options.UseFont = true;
            this.lblSubsidyPercentage2.Location = new System.Drawing.Point(382, 241);
            this.lblSubsidyPercentage2.Name = "lblSubsidyPercentage2";
            this.lblSubsidyPercentage2.Size = new System.Drawing.Size(119, 16);
            this.lblSubsidyPercentage2.TabIndex = 97;
            this.lblSubsidyPercentage2.Text = "Subsidy Percentage3";
            // 
            // txtSubsidyPercentage2
            // 
            this.txtSubsidyPercentage2.Location = new System.Drawing.Point(527, 239);
            this.txtSubsidyPercentage2.Name = "txtSubsidyPercentage2";
            this.txtSubsidyPercentage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubsidyPercentage2.Properties.Appearance.Options.UseFont = true;
            this.txtSubsidyPercentage2.Size = new System.Drawing.Size(241, 22);
            this.txtSubsidyPercentage2.TabIndex = 22;
            // 
            // lblSubsidyAccount2
            // 
            this.lblSubsidyAccount2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubsidyAccount2.Appearance.Options.UseFont = true;
            this.lblSubsidyAccount2.Location = new System.Drawing.Point(382, 219);
            this.lblSubsidyAccount2.Name = "lblSubsidyAccount2";
            this.lblSubsidyAccount2.Size = new System.Drawing.Size(100, 16);
            this.lblSubsidyAccount2.TabIndex = 95;
            this.lblSubsidyAccount2.Text = "Subsidy Account3";
            // 
            // lueSubsidyAccount2
            // 
            this.lueSubsidyAccount2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSubsidyAccount2.Location = new System.Drawing.Point(527, 215);
            this.lueSubsidyAccount2.Name = "lueSubsidyAccount2";
            this.lueSubsidyAccount2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSubsidyAccount2.Properties.Appearance.Options.UseFont = true;
            this.lueSubsidyAccount2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSubsidyAccount2.Properties.NullText = "Select";
            this.lueSubsidyAccount2.Size = new System.Drawing.Size(241, 22);
            this.lueSubsidyAccount2.TabIndex = 21;
            this.lueSubsidyAccount2.Tag = "100001";
            this.lueSubsidyAccount2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);
            // 
            // lblSubsidyPercentage1
            // 
            this.lblSubsidyPercentage1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubsidyPercentage1.Appearance.Options.UseFont = true;
            this.lblSubsidyPercentage1.Location = new System.Drawing.Point(382, 193);
            this.lblSubsidyPercentage1.Name = "lblSubsidyPercentage1";
            this.lblSubsidyPercentage1.Size = new System.Drawing.Size(119, 16);
            this.lblSubsidyPercentage1.TabIndex = 93;
            this.lblSubsidyPercentage1.Text = "Subsidy Percentage2";
            // 
            // txtSubsidyPercentage1
            // 
            this.txtSubsidyPercentage1.Location = new System.Drawing.Point(527, 191);
            this.txtSubsidyPercentage1.Name = "txtSubsidyPercentage1";
            this.txtSubsidyPercentage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubsidyPercentage1.Properties.Appearance.Options.UseFont = true;
            this.txtSubsidyPercentage1.Size = new System.Drawing.Size(241, 22);
            this.txtSubsidyPercentage1.TabIndex = 20;
            // 
            // lblSubsidyAccount1
            // 
            this.lblSubsidyAccount1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubsidyAccount1.Appearance.Options.UseFont = true;
            this.lblSubsidyAccount1.Location = new System.Drawing.Point(382, 171);
            this.lblSubsidyAccount1.Name = "lblSubsidyAccount1";
            this.lblSubsidyAccount1.Size = new System.Drawing.Size(100, 16);
            this.lblSubsidyAccount1.TabIndex = 91;
            this.lblSubsidyAccount1.Text = "Subsidy Account2";
            // 
            // lblPostInterestSeperatly
            // 
            this.lblPostInterestSeperatly.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostInterestSeperatly.Appearance.Options.UseFont = true;
            this.lblPostInterestSeperatly.Location = new System.Drawing.Point(0, 56);
            this.lblPostInterestSeperatly.Name = "lblPostInterestSeperatly";
            this.lblPostInterestSeperatly.Size = new System.Drawing.Size(130, 16);
            this.lblPostInterestSeperatly.TabIndex = 69;
            this.lblPostInterestSeperatly.Text = "Post Interest Seperatly";
            // 
            // chkPostInterestSeperatly
            // 
            this.chkPostInterestSeperatly.Location = new System.Drawing.Point(147, 56);
            this.chkPostInterestSeperatly.Name = "chkPostInterestSeperatly";
            this.chkPostInterestSeperatly.Properties.Caption = "";
            this.chkPostInterestSeperatly.Size = new System.Drawing.Size(27, 19);
            this.chkPostInterestSeperatly.TabIndex = 2;
            // 
            // lueSubsidyAccount1
            // 
            this.lueSubsidyAccount1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSubsidyAccount1.Location = new System.Drawing.Point(527, 167);
            this.lueSubsidyAccount1.Name = "lueSubsidyAccount1";
            this.lueSubsidyAccount1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSubsidyAccount1.Properties.Appearance.Options.UseFont = true;
            this.lueSubsidyAccount1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSubsidyAccount1.Properties.NullText = "Select";
            this.lueSubsidyAccount1.Size = new System.Drawing.Size(241, 22);
            this.lueSubsidyAccount1.TabIndex = 19;
            this.lueSubsidyAccount1.Tag = "100001";
            this.lueSubsidyAccount1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);
            // 
            // lblInterestPayableAccount
            // 
            this.lblInterestPayableAccount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterestPayableAccount.Appearance.Options.UseFont = true;
            this.lblInterestPayableAccount.Location = new System.Drawing.Point(10, 232);
            this.lblInterestPayableAccount.Name = "lblInterestPayableAccount";
            this.lblInterestPayableAccount.Size = new System.Drawing.Size(112, 16);
            this.lblInterestPayableAccount.TabIndex = 83;
            this.lblInterestPayableAccount.Text = "Int Payable Account";
            // 
            // lueInterestPayableAccount
            // 
            this.lueInterestPayableAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueInterestPayableAccount.Location = new System.Drawing.Point(129, 228);
            this.lueInterestPayableAccount.Name = "lueInterestPayableAccount";
            this.lueInterestPayableAccount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueInterestPayableAccount.Properties.Appearance.Options.UseFont = true;
            this.lueInterestPayableAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueInterestPayableAccount.Properties.NullText = "Select";
            this.lueInterestPayableAccount.Size = new System.Drawing.Size(227, 22);
            this.lueInterestPayableAccount.TabIndex = 9;
            this.lueInterestPayableAccount.Tag = "100001";
            this.lueInterestPayableAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePostAccount1_KeyDown);
            // 
            // lblAddIntCalType
            // 
            this.lblAddIntCalType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddIntCalType.Appearance.Options.UseFont = true;
            this.lblAddIntCalType.Location = new System.Drawing.Point(390, 68);
            this.lblAddIntCalType.Name = "lblAddIntCalType";
            this.lblAddIntCalType.Size = new System.Drawing.Size(95, 16);
            this.lblAddIntCalType.TabIndex = 77;
            this.lblAddIntCalType.Text = "Add Int Cal Type";
            // 
            // lueAddIntCalType
            // 
            this.lueAddIntCalType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAddIntCalType.Location = new System.Drawing.Point(527, 63);
            this.lueAddIntCalType.Name = "lueAddIntCalType";
            this.lueAddIntCalType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueAddIntCalType.Properties.Appearance.Options.UseFont = true;
            this.lueAddIntCalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueAddIntCalType.Properties.NullText = "Select";
            this.lueAddIntCalType.Size = new System.Drawing.Size(238, 22);
            this.lueAddIntCalType.TabIndex = 15;
            this.lueAddIntCalType.EditValueChanged += new System.EventHandler(this.lueAddIntCalTypeNew_EditValueChanged);
            // 
            // lblSubType
            // 
            this.lblSubType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubType.Appearance.Options.UseFont = true;
            this.lblSubType.Location = new System.Drawing.Point(10, 9);
            this.lblSubType.Name = "lblSubType";
            this.lblSubType.Size = new System.Drawing.Size(50, 16);
            this.lblSubType.TabIndex = 75;
            this.lblSubType.Text = "SubType";
            // 
            // lueSubType
            // 
            this.lueSubType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSubType.Location = new System.Drawing.Point(129, 9);
            this.lueSubType.Name = "lueSubType";
            this.lueSubType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSubType.Properties.Appearance.Options.UseFont = true;
            this.lueSubType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSubType.Properties.NullText = "Select";
            this.lueSubType.Size = new System.Drawing.Size(227, 22);
            this.lueSubType.TabIndex = 0;
            this.lueSubType.Tag = "100001";
            this.lueSubType.EditValueChanged += new System.EventHandler(this.lueSubType_EditValueChanged);
            // 
            // txtAddIntRate
            // 
            this.txtAddIntRate.Location = new System.Drawing.Point(527, 113);
            this.txtAddIntRate.Name = "txtAddIntRate";
            this.txtAddIntRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddIntRate.Properties.Appearance.Options.UseFont = true;
            this.txtAddIntRate.Size = new System.Drawing.Size(238, 22);
            this.txtAddIntRate.TabIndex = 17;
            this.txtAddIntRate.Visible = false;
            // 
            // lblTAddIntRate
            // 
            this.lblTAddIntRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTAddIntRate.Appearance.Options.UseFont = true;
            this.lblTAddIntRate.Location = new System.Drawing.Point(390, 120);
            this.lblTAddIntRate.Name = "lblTAddIntRate";
            this.lblTAddIntRate.Size = new System.Drawing.Size(71, 16);
            this.lblTAddIntRate.TabIndex = 74;
            this.lblTAddIntRate.Text = "Add Int Rate";
            this.lblTAddIntRate.Visible = false;
            // 
            // lblTDays
            // 
            this.lblTDays.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTDays.Appearance.Options.UseFont = true;
            this.lblTDays.Location = new System.Drawing.Point(390, 94);
            this.lblTDays.Name = "lblTDays";
            this.lblTDays.Size = new System.Drawing.Size(27, 16);
            this.lblTDays.TabIndex = 72;
            this.lblTDays.Text = "Days";
            this.lblTDays.Visible = false;
            // 
            // txtTdays
            // 
            this.txtTdays.Location = new System.Drawing.Point(527, 88);
            this.txtTdays.Name = "txtTdays";
            this.txtTdays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTdays.Properties.Appearance.Options.UseFont = true;
            this.txtTdays.Size = new System.Drawing.Size(238, 22);
            this.txtTdays.TabIndex = 16;
            this.txtTdays.Visible = false;
            this.txtTdays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            // 
            // chkCalculateAfterMaturity
            // 
            this.chkCalculateAfterMaturity.Location = new System.Drawing.Point(154, 32);
            this.chkCalculateAfterMaturity.Name = "chkCalculateAfterMaturity";
            this.chkCalculateAfterMaturity.Properties.Caption = "";
            this.chkCalculateAfterMaturity.Size = new System.Drawing.Size(22, 19);
            this.chkCalculateAfterMaturity.TabIndex = 1;
            // 
            // lblCalculateAfterMaturity
            // 
            this.lblCalculateAfterMaturity.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalculateAfterMaturity.Appearance.Options.UseFont = true;
            this.lblCalculateAfterMaturity.Location = new System.Drawing.Point(17, 34);
            this.lblCalculateAfterMaturity.Name = "lblCalculateAfterMaturity";
            this.lblCalculateAfterMaturity.Size = new System.Drawing.Size(134, 16);
            this.lblCalculateAfterMaturity.TabIndex = 69;
            this.lblCalculateAfterMaturity.Text = "Calculate After Maturity";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Location = new System.Drawing.Point(129, 125);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Size = new System.Drawing.Size(227, 22);
            this.lueIntRate.TabIndex = 5;
            this.lueIntRate.Tag = "140004";
            this.lueIntRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueIntRate_KeyDown);
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(10, 123);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(45, 16);
            this.lblIntRate.TabIndex = 66;
            this.lblIntRate.Text = "Int Rate";
            // 
            // lblIntType
            // 
            this.lblIntType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntType.Appearance.Options.UseFont = true;
            this.lblIntType.Location = new System.Drawing.Point(10, 148);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(47, 16);
            this.lblIntType.TabIndex = 65;
            this.lblIntType.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntType.Location = new System.Drawing.Point(129, 151);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueIntType.Properties.Appearance.Options.UseFont = true;
            this.lueIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueIntType.Properties.NullText = "Select";
            this.lueIntType.Size = new System.Drawing.Size(227, 22);
            this.lueIntType.TabIndex = 6;
            // 
            // lblEMIType
            // 
            this.lblEMIType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMIType.Appearance.Options.UseFont = true;
            this.lblEMIType.Location = new System.Drawing.Point(10, 101);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(53, 16);
            this.lblEMIType.TabIndex = 64;
            this.lblEMIType.Text = "EMI Type";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueEMIType.Location = new System.Drawing.Point(129, 101);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueEMIType.Properties.Appearance.Options.UseFont = true;
            this.lueEMIType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueEMIType.Properties.NullText = "Select";
            this.lueEMIType.Size = new System.Drawing.Size(227, 22);
            this.lueEMIType.TabIndex = 4;
            // 
            // lblPerc3
            // 
            this.lblPerc3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerc3.Appearance.Options.UseFont = true;
            this.lblPerc3.Location = new System.Drawing.Point(390, 40);
            this.lblPerc3.Name = "lblPerc3";
            this.lblPerc3.Size = new System.Drawing.Size(71, 16);
            this.lblPerc3.TabIndex = 25;
            this.lblPerc3.Text = "Percentage3";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriod.Appearance.Options.UseFont = true;
            this.lblPeriod.Location = new System.Drawing.Point(10, 81);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(36, 16);
        }
    }
}
