namespace BRAROLIO
{
    partial class FrmLoans
    {
        /// <summary>
        /// Lays out the rest of the opening details page and the installment, deposit, ornament,
        /// mortgage, charges, guarantor, document, insurance and board detail pages.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.dePenalLastIntCalDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dePenalLastIntCalDate.Properties.Appearance.Options.UseFont = true;
            this.dePenalLastIntCalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePenalLastIntCalDate.Size = new System.Drawing.Size(180, 26);
            this.dePenalLastIntCalDate.TabIndex = 45;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.AccessibleDescription = "1";
            this.lblOpeningBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningBalance.Appearance.Options.UseFont = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(720, 17);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(130, 20);
            this.lblOpeningBalance.Tag = "Opening Balance";
            this.lblOpeningBalance.Text = "Opening Balance";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.Location = new System.Drawing.Point(880, 14);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOpeningBalance.Size = new System.Drawing.Size(180, 26);
            this.txtOpeningBalance.TabIndex = 60;
            // 
            // lblPrinciplePending
            // 
            this.lblPrinciplePending.AccessibleDescription = "1";
            this.lblPrinciplePending.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrinciplePending.Appearance.Options.UseFont = true;
            this.lblPrinciplePending.Location = new System.Drawing.Point(720, 50);
            this.lblPrinciplePending.Name = "lblPrinciplePending";
            this.lblPrinciplePending.Size = new System.Drawing.Size(130, 20);
            this.lblPrinciplePending.Tag = "Principle Pending";
            this.lblPrinciplePending.Text = "Principle Pending";
            // 
            // txtPrinciplePending
            // 
            this.txtPrinciplePending.Location = new System.Drawing.Point(880, 47);
            this.txtPrinciplePending.Name = "txtPrinciplePending";
            this.txtPrinciplePending.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrinciplePending.Properties.Appearance.Options.UseFont = true;
            this.txtPrinciplePending.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrinciplePending.Size = new System.Drawing.Size(180, 26);
            this.txtPrinciplePending.TabIndex = 61;
            // 
            // lblPendingInstallments
            // 
            this.lblPendingInstallments.AccessibleDescription = "1";
            this.lblPendingInstallments.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPendingInstallments.Appearance.Options.UseFont = true;
            this.lblPendingInstallments.Location = new System.Drawing.Point(720, 83);
            this.lblPendingInstallments.Name = "lblPendingInstallments";
            this.lblPendingInstallments.Size = new System.Drawing.Size(130, 20);
            this.lblPendingInstallments.Tag = "Pending Installments";
            this.lblPendingInstallments.Text = "Pending Installments";
            // 
            // txtPendingInstallments
            // 
            this.txtPendingInstallments.Location = new System.Drawing.Point(880, 80);
            this.txtPendingInstallments.Name = "txtPendingInstallments";
            this.txtPendingInstallments.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPendingInstallments.Properties.Appearance.Options.UseFont = true;
            this.txtPendingInstallments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPendingInstallments.Size = new System.Drawing.Size(180, 26);
            this.txtPendingInstallments.TabIndex = 62;
            // 
            // deLICD
            // 
            this.deLICD.EditValue = null;
            this.deLICD.Location = new System.Drawing.Point(880, 113);
            this.deLICD.Name = "deLICD";
            this.deLICD.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deLICD.Properties.Appearance.Options.UseFont = true;
            this.deLICD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Size = new System.Drawing.Size(180, 26);
            this.deLICD.TabIndex = 63;
            // 
            // tbInstallments
            // 
            this.tbInstallments.Name = "tbInstallments";
            this.tbInstallments.Size = new System.Drawing.Size(1059, 433);
            this.tbInstallments.Text = "Installments";
            // 
            // tbDepositDetails
            // 
            this.tbDepositDetails.Name = "tbDepositDetails";
            this.tbDepositDetails.Size = new System.Drawing.Size(1059, 433);
            this.tbDepositDetails.Text = "Deposit Details";
            // 
            // tbOrnamentDetails
            // 
            this.tbOrnamentDetails.Controls.Add(this.gridOrnamentDetails);
            this.tbOrnamentDetails.Controls.Add(this.groupControl1);
            this.tbOrnamentDetails.Name = "tbOrnamentDetails";
            this.tbOrnamentDetails.Size = new System.Drawing.Size(1059, 433);
            this.tbOrnamentDetails.Text = "Ornament Details";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtGrossWeight);
            this.groupControl1.Controls.Add(this.lblGrossWeight);
            this.groupControl1.Controls.Add(this.txtNetWeight);
            this.groupControl1.Controls.Add(this.lblNetWeight);
            this.groupControl1.Controls.Add(this.txtRatePerGram);
            this.groupControl1.Controls.Add(this.lblRatePerGram);
            this.groupControl1.Controls.Add(this.txtApprisedValue);
            this.groupControl1.Controls.Add(this.lblApprisedValue);
            this.groupControl1.Controls.Add(this.txtApprisalCharges);
            this.groupControl1.Controls.Add(this.lblApprisalCharges);
            this.groupControl1.Controls.Add(this.txtInsuranceCharges);
            this.groupControl1.Controls.Add(this.lblInsuranceCharges);
            this.groupControl1.Controls.Add(this.txtLoanSanction);
            this.groupControl1.Controls.Add(this.lblloanSanction);
            this.groupControl1.Controls.Add(this.peOrnamentImage);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl1.Location = new System.Drawing.Point(659, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(400, 433);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Ornament Summary";
            // 
            // lblGrossWeight
            // 
            this.lblGrossWeight.AccessibleDescription = "1";
            this.lblGrossWeight.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrossWeight.Appearance.Options.UseFont = true;
            this.lblGrossWeight.Location = new System.Drawing.Point(10, 33);
            this.lblGrossWeight.Name = "lblGrossWeight";
            this.lblGrossWeight.Size = new System.Drawing.Size(130, 20);
            this.lblGrossWeight.Tag = "Gross Weight";
            this.lblGrossWeight.Text = "Gross Weight";
            // 
            // txtGrossWeight
            // 
            this.txtGrossWeight.Location = new System.Drawing.Point(170, 30);
            this.txtGrossWeight.Name = "txtGrossWeight";
            this.txtGrossWeight.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossWeight.Properties.Appearance.Options.UseFont = true;
            this.txtGrossWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGrossWeight.Size = new System.Drawing.Size(210, 26);
            this.txtGrossWeight.TabIndex = 0;
            // 
            // lblNetWeight
            // 
            this.lblNetWeight.AccessibleDescription = "1";
            this.lblNetWeight.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetWeight.Appearance.Options.UseFont = true;
            this.lblNetWeight.Location = new System.Drawing.Point(10, 66);
            this.lblNetWeight.Name = "lblNetWeight";
            this.lblNetWeight.Size = new System.Drawing.Size(130, 20);
            this.lblNetWeight.Tag = "Net Weight";
            this.lblNetWeight.Text = "Net Weight";
            // 
            // txtNetWeight
            // 
            this.txtNetWeight.Location = new System.Drawing.Point(170, 63);
            this.txtNetWeight.Name = "txtNetWeight";
            this.txtNetWeight.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetWeight.Properties.Appearance.Options.UseFont = true;
            this.txtNetWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNetWeight.Size = new System.Drawing.Size(210, 26);
            this.txtNetWeight.TabIndex = 1;
            // 
            // lblRatePerGram
            // 
            this.lblRatePerGram.AccessibleDescription = "1";
            this.lblRatePerGram.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRatePerGram.Appearance.Options.UseFont = true;
            this.lblRatePerGram.Location = new System.Drawing.Point(10, 99);
            this.lblRatePerGram.Name = "lblRatePerGram";
            this.lblRatePerGram.Size = new System.Drawing.Size(130, 20);
            this.lblRatePerGram.Tag = "Rate Per Gram";
            this.lblRatePerGram.Text = "Rate Per Gram";
            // 
            // txtRatePerGram
            // 
            this.txtRatePerGram.Location = new System.Drawing.Point(170, 96);
            this.txtRatePerGram.Name = "txtRatePerGram";
            this.txtRatePerGram.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRatePerGram.Properties.Appearance.Options.UseFont = true;
            this.txtRatePerGram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRatePerGram.Size = new System.Drawing.Size(210, 26);
            this.txtRatePerGram.TabIndex = 2;
            this.txtRatePerGram.TextChanged += new System.EventHandler(this.txtRatePerGram_TextChanged);
            // 
            // lblApprisedValue
            // 
            this.lblApprisedValue.AccessibleDescription = "1";
            this.lblApprisedValue.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApprisedValue.Appearance.Options.UseFont = true;
            this.lblApprisedValue.Location = new System.Drawing.Point(10, 132);
            this.lblApprisedValue.Name = "lblApprisedValue";
            this.lblApprisedValue.Size = new System.Drawing.Size(130, 20);
            this.lblApprisedValue.Tag = "Apprised Value";
            this.lblApprisedValue.Text = "Apprised Value";
            // 
            // txtApprisedValue
            // 
            this.txtApprisedValue.Location = new System.Drawing.Point(170, 129);
            this.txtApprisedValue.Name = "txtApprisedValue";
            this.txtApprisedValue.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprisedValue.Properties.Appearance.Options.UseFont = true;
            this.txtApprisedValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApprisedValue.Size = new System.Drawing.Size(210, 26);
            this.txtApprisedValue.TabIndex = 3;
            // 
            // lblApprisalCharges
            // 
            this.lblApprisalCharges.AccessibleDescription = "1";
            this.lblApprisalCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApprisalCharges.Appearance.Options.UseFont = true;
            this.lblApprisalCharges.Location = new System.Drawing.Point(10, 165);
            this.lblApprisalCharges.Name = "lblApprisalCharges";
            this.lblApprisalCharges.Size = new System.Drawing.Size(130, 20);
            this.lblApprisalCharges.Tag = "Apprisal Charges";
            this.lblApprisalCharges.Text = "Apprisal Charges";
            // 
            // txtApprisalCharges
            // 
            this.txtApprisalCharges.Location = new System.Drawing.Point(170, 162);
            this.txtApprisalCharges.Name = "txtApprisalCharges";
            this.txtApprisalCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprisalCharges.Properties.Appearance.Options.UseFont = true;
            this.txtApprisalCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApprisalCharges.Size = new System.Drawing.Size(210, 26);
            this.txtApprisalCharges.TabIndex = 4;
            // 
            // lblInsuranceCharges
            // 
            this.lblInsuranceCharges.AccessibleDescription = "1";
            this.lblInsuranceCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsuranceCharges.Appearance.Options.UseFont = true;
            this.lblInsuranceCharges.Location = new System.Drawing.Point(10, 198);
            this.lblInsuranceCharges.Name = "lblInsuranceCharges";
            this.lblInsuranceCharges.Size = new System.Drawing.Size(130, 20);
            this.lblInsuranceCharges.Tag = "Insurance Charges";
            this.lblInsuranceCharges.Text = "Insurance Charges";
            // 
            // txtInsuranceCharges
            // 
            this.txtInsuranceCharges.Location = new System.Drawing.Point(170, 195);
            this.txtInsuranceCharges.Name = "txtInsuranceCharges";
            this.txtInsuranceCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInsuranceCharges.Properties.Appearance.Options.UseFont = true;
            this.txtInsuranceCharges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInsuranceCharges.Size = new System.Drawing.Size(210, 26);
            this.txtInsuranceCharges.TabIndex = 5;
            // 
            // lblloanSanction
            // 
            this.lblloanSanction.AccessibleDescription = "1";
            this.lblloanSanction.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblloanSanction.Appearance.Options.UseFont = true;
            this.lblloanSanction.Location = new System.Drawing.Point(10, 231);
            this.lblloanSanction.Name = "lblloanSanction";
            this.lblloanSanction.Size = new System.Drawing.Size(130, 20);
            this.lblloanSanction.Tag = "Loan Sanction";
            this.lblloanSanction.Text = "Loan Sanction";
            // 
            // txtLoanSanction
            // 
            this.txtLoanSanction.Location = new System.Drawing.Point(170, 228);
            this.txtLoanSanction.Name = "txtLoanSanction";
            this.txtLoanSanction.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanSanction.Properties.Appearance.Options.UseFont = true;
            this.txtLoanSanction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanSanction.Size = new System.Drawing.Size(210, 26);
            this.txtLoanSanction.TabIndex = 6;
            this.txtLoanSanction.TextChanged += new System.EventHandler(this.txtLoanSanction_TextChanged);
            // 
            // peOrnamentImage
            // 
            this.peOrnamentImage.Location = new System.Drawing.Point(170, 261);
            this.peOrnamentImage.Name = "peOrnamentImage";
            this.peOrnamentImage.Size = new System.Drawing.Size(210, 140);
            this.peOrnamentImage.TabIndex = 7;
            // 
            // gridOrnamentDetails
            // 
            this.gridOrnamentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOrnamentDetails.Location = new System.Drawing.Point(0, 0);
            this.gridOrnamentDetails.MainView = this.gviewOrnamentDetails;
            this.gridOrnamentDetails.MenuManager = this.barManager1;
            this.gridOrnamentDetails.Name = "gridOrnamentDetails";
            this.gridOrnamentDetails.Size = new System.Drawing.Size(659, 433);
            this.gridOrnamentDetails.TabIndex = 0;
            this.gridOrnamentDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewOrnamentDetails});
            // 
            // gviewOrnamentDetails
            // 
            this.gviewOrnamentDetails.GridControl = this.gridOrnamentDetails;
            this.gviewOrnamentDetails.Name = "gviewOrnamentDetails";
            this.gviewOrnamentDetails.OptionsView.ShowGroupPanel = false;
            // 
            // tbMortigageDetails
            // 
            this.tbMortigageDetails.Name = "tbMortigageDetails";
            this.tbMortigageDetails.Size = new System.Drawing.Size(1059, 433);
            this.tbMortigageDetails.Text = "Mortigage Details";
            // 
            // tbCharges
            // 
            this.tbCharges.Name = "tbCharges";
            this.tbCharges.Size = new System.Drawing.Size(1059, 433);
            this.tbCharges.Text = "Charges";
            // 
            // tbGurantors
            // 
            this.tbGurantors.Name = "tbGurantors";
            this.tbGurantors.Size = new System.Drawing.Size(1059, 433);
            this.tbGurantors.Text = "Gurantors";
            // 
            // tbDocuments
            // 
            this.tbDocuments.Name = "tbDocuments";
            this.tbDocuments.Size = new System.Drawing.Size(1059, 433);
            this.tbDocuments.Text = "Documents";
            // 
            // tbInsuranceDetails
            // 
            this.tbInsuranceDetails.Controls.Add(this.gridInsuranceDetails);
            this.tbInsuranceDetails.Name = "tbInsuranceDetails";
            this.tbInsuranceDetails.Size = new System.Drawing.Size(1059, 433);
            this.tbInsuranceDetails.Text = "Insurance Details";
            // 
            // gridInsuranceDetails
            // 
            this.gridInsuranceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInsuranceDetails.Location = new System.Drawing.Point(0, 0);
            this.gridInsuranceDetails.MainView = this.gvInsuranceDetails;
            this.gridInsuranceDetails.MenuManager = this.barManager1;
            this.gridInsuranceDetails.Name = "gridInsuranceDetails";
            this.gridInsuranceDetails.Size = new System.Drawing.Size(659, 433);
            this.gridInsuranceDetails.TabIndex = 0;
            this.gridInsuranceDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInsuranceDetails});
            // 
            // gvInsuranceDetails
            // 
            this.gvInsuranceDetails.GridControl = this.gridInsuranceDetails;
            this.gvInsuranceDetails.Name = "gvInsuranceDetails";
            this.gvInsuranceDetails.OptionsView.ShowGroupPanel = false;
            // 
            // tbBoardDetails
            // 
            this.tbBoardDetails.Controls.Add(this.GCDrawal);
            this.tbBoardDetails.Controls.Add(this.groupControl2);
            this.tbBoardDetails.Name = "tbBoardDetails";
            this.tbBoardDetails.Size = new System.Drawing.Size(1059, 433);
            this.tbBoardDetails.Text = "Board Details";
            // 
            // GCDrawal
            // 
            this.GCDrawal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCDrawal.Location = new System.Drawing.Point(0, 0);
            this.GCDrawal.MainView = this.GVDrawal;
            this.GCDrawal.MenuManager = this.barManager1;
            this.GCDrawal.Name = "GCDrawal";
            this.GCDrawal.Size = new System.Drawing.Size(659, 433);
            this.GCDrawal.TabIndex = 0;
            this.GCDrawal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVDrawal});
            // 
            // GVDrawal
            // 
            this.GVDrawal.GridControl = this.GCDrawal;
            this.GVDrawal.Name = "GVDrawal";
            this.GVDrawal.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.deMeetingDate);
            this.groupControl2.Controls.Add(this.lblMeetingDate);
            this.groupControl2.Controls.Add(this.txtDetails);
            this.groupControl2.Controls.Add(this.lblDetails);
            this.groupControl2.Controls.Add(this.deCreditLimitDate);
            this.groupControl2.Controls.Add(this.lblCreditLimitDate);
            this.groupControl2.Controls.Add(this.txtCreditLimitAmount);
            this.groupControl2.Controls.Add(this.lblCreditLimitAmount);
            this.groupControl2.Controls.Add(this.txtDrawalNo);
            this.groupControl2.Controls.Add(this.lblDrawalNo);
            this.groupControl2.Controls.Add(this.txtDeclarationNo);
            this.groupControl2.Controls.Add(this.lblDeclarationNo);
            this.groupControl2.Controls.Add(this.txtDeclarationAmount);
            this.groupControl2.Controls.Add(this.lblDeclarationAmount);
            this.groupControl2.Controls.Add(this.txtLoanApplicationNo);
            this.groupControl2.Controls.Add(this.lblLoanApplicationNo);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl2.Location = new System.Drawing.Point(659, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 433);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Board Details";
            // 
            // lblMeetingDate
            // 
            this.lblMeetingDate.AccessibleDescription = "1";
            this.lblMeetingDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeetingDate.Appearance.Options.UseFont = true;
            this.lblMeetingDate.Location = new System.Drawing.Point(8, 33);
            this.lblMeetingDate.Name = "lblMeetingDate";
            this.lblMeetingDate.Size = new System.Drawing.Size(138, 20);
            this.lblMeetingDate.Tag = "Meeting Date";
            this.lblMeetingDate.Text = "Meeting Date";
            // 
            // deMeetingDate
            // 
            this.deMeetingDate.EditValue = null;
            this.deMeetingDate.Location = new System.Drawing.Point(160, 30);
            this.deMeetingDate.Name = "deMeetingDate";
            this.deMeetingDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deMeetingDate.Properties.Appearance.Options.UseFont = true;
            this.deMeetingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMeetingDate.Size = new System.Drawing.Size(230, 26);
            this.deMeetingDate.TabIndex = 5;
            this.deMeetingDate.EditValueChanged += new System.EventHandler(this.deMeetingDate_EditValueChanged);
            this.deMeetingDate.Leave += new System.EventHandler(this.deMeetingDate_Leave);
            // 
            // lblDetails
            // 
            this.lblDetails.AccessibleDescription = "1";
            this.lblDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.Appearance.Options.UseFont = true;
            this.lblDetails.Location = new System.Drawing.Point(8, 66);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(138, 20);
            this.lblDetails.Tag = "Details";
            this.lblDetails.Text = "Details";
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(160, 63);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDetails.Properties.Appearance.Options.UseFont = true;
            this.txtDetails.Size = new System.Drawing.Size(230, 26);
            this.txtDetails.TabIndex = 6;
            // 
            // lblCreditLimitDate
            // 
            this.lblCreditLimitDate.AccessibleDescription = "1";
            this.lblCreditLimitDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditLimitDate.Appearance.Options.UseFont = true;
            this.lblCreditLimitDate.Location = new System.Drawing.Point(8, 99);
            this.lblCreditLimitDate.Name = "lblCreditLimitDate";
            this.lblCreditLimitDate.Size = new System.Drawing.Size(138, 20);
            this.lblCreditLimitDate.Tag = "Credit Limit Date";
            this.lblCreditLimitDate.Text = "Credit Limit Date";
            // 
            // deCreditLimitDate
            // 
            this.deCreditLimitDate.EditValue = null;
            this.deCreditLimitDate.Location = new System.Drawing.Point(160, 96);
            this.deCreditLimitDate.Name = "deCreditLimitDate";
            this.deCreditLimitDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.deCreditLimitDate.Properties.Appearance.Options.UseFont = true;
            this.deCreditLimitDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deCreditLimitDate.Size = new System.Drawing.Size(230, 26);
            this.deCreditLimitDate.TabIndex = 7;
            this.deCreditLimitDate.Leave += new System.EventHandler(this.deCreditLimitDate_Leave);
            // 
            // lblCreditLimitAmount
            // 
            this.lblCreditLimitAmount.AccessibleDescription = "1";
            this.lblCreditLimitAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreditLimitAmount.Appearance.Options.UseFont = true;
            this.lblCreditLimitAmount.Location = new System.Drawing.Point(8, 132);
            this.lblCreditLimitAmount.Name = "lblCreditLimitAmount";
            this.lblCreditLimitAmount.Size = new System.Drawing.Size(138, 20);
            this.lblCreditLimitAmount.Tag = "Credit Limit Amount";
            this.lblCreditLimitAmount.Text = "Credit Limit Amount";
            // 
            // txtCreditLimitAmount
            // 
            this.txtCreditLimitAmount.Location = new System.Drawing.Point(160, 129);
            this.txtCreditLimitAmount.Name = "txtCreditLimitAmount";
            this.txtCreditLimitAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCreditLimitAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCreditLimitAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCreditLimitAmount.Size = new System.Drawing.Size(230, 26);
            this.txtCreditLimitAmount.TabIndex = 8;
            // 
            // lblDrawalNo
            // 
            this.lblDrawalNo.AccessibleDescription = "1";
            this.lblDrawalNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrawalNo.Appearance.Options.UseFont = true;
            this.lblDrawalNo.Location = new System.Drawing.Point(8, 165);
            this.lblDrawalNo.Name = "lblDrawalNo";
            this.lblDrawalNo.Size = new System.Drawing.Size(138, 20);
            this.lblDrawalNo.Tag = "Drawal No";
            this.lblDrawalNo.Text = "Drawal No";
            // 
            // txtDrawalNo
            // 
            this.txtDrawalNo.Location = new System.Drawing.Point(160, 162);
            this.txtDrawalNo.Name = "txtDrawalNo";
            this.txtDrawalNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrawalNo.Properties.Appearance.Options.UseFont = true;
            this.txtDrawalNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDrawalNo.Size = new System.Drawing.Size(230, 26);
            this.txtDrawalNo.TabIndex = 9;
            this.txtDrawalNo.Leave += new System.EventHandler(this.txtDrawalNo_Leave);
            // 
            // lblDeclarationNo
            // 
            this.lblDeclarationNo.AccessibleDescription = "1";
            this.lblDeclarationNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarationNo.Appearance.Options.UseFont = true;
            this.lblDeclarationNo.Location = new System.Drawing.Point(8, 198);
            this.lblDeclarationNo.Name = "lblDeclarationNo";
            this.lblDeclarationNo.Size = new System.Drawing.Size(138, 20);
            this.lblDeclarationNo.Tag = "Declaration No";
            this.lblDeclarationNo.Text = "Declaration No";
            // 
            // txtDeclarationNo
            // 
            this.txtDeclarationNo.Location = new System.Drawing.Point(160, 195);
            this.txtDeclarationNo.Name = "txtDeclarationNo";
            this.txtDeclarationNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeclarationNo.Properties.Appearance.Options.UseFont = true;
            this.txtDeclarationNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDeclarationNo.Size = new System.Drawing.Size(230, 26);
            this.txtDeclarationNo.TabIndex = 10;
            // 
            // lblDeclarationAmount
            // 
            this.lblDeclarationAmount.AccessibleDescription = "1";
            this.lblDeclarationAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeclarationAmount.Appearance.Options.UseFont = true;
            this.lblDeclarationAmount.Location = new System.Drawing.Point(8, 231);
            this.lblDeclarationAmount.Name = "lblDeclarationAmount";
            this.lblDeclarationAmount.Size = new System.Drawing.Size(138, 20);
            this.lblDeclarationAmount.Tag = "Declaration Amount";
            this.lblDeclarationAmount.Text = "Declaration Amount";
            // 
            // txtDeclarationAmount
            // 
            this.txtDeclarationAmount.Location = new System.Drawing.Point(160, 228);
            this.txtDeclarationAmount.Name = "txtDeclarationAmount";
            this.txtDeclarationAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // txtLoanApplicationNo
            // 
            this.txtLoanApplicationNo.Location = new System.Drawing.Point(160, 266);
            this.txtLoanApplicationNo.Name = "txtLoanApplicationNo";
            this.txtLoanApplicationNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoanApplicationNo.Properties.Appearance.Options.UseFont = true;
            this.txtLoanApplicationNo.Size = new System.Drawing.Size(230, 26);
            this.txtLoanApplicationNo.TabIndex = 12;
        }
    }
}
