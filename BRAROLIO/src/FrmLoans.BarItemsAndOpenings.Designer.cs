namespace BRAROLIO
{
    partial class FrmLoans
    {
        /// <summary>
        /// Ctrl+0 to Ctrl+9 and Ctrl+Shift+1 to 3 are taken by section shortcuts; reuse none.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoans));
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            //
            // brAddPrintFormat
            //
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            //
            // brDeletePrintFormat
            //
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 37;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            //
            // brLoanBalances
            //
            this.brLoanBalances.Caption = "Loan Balances";
            this.brLoanBalances.Id = 38;
            this.brLoanBalances.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brLoanBalances.ItemAppearance.Normal.Options.UseFont = true;
            this.brLoanBalances.Name = "brLoanBalances";
            this.brLoanBalances.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // brImportOpeningBalance
            //
            this.brImportOpeningBalance.Caption = "Import Opening Ledgers";
            this.brImportOpeningBalance.Id = 41;
            this.brImportOpeningBalance.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brImportOpeningBalance.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportOpeningBalance.Name = "brImportOpeningBalance";
            this.brImportOpeningBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brImportOpeningBalance_ItemClick);
            //
            // brUpdateMemberNos
            //
            this.brUpdateMemberNos.Caption = "Update MemberNos";
            this.brUpdateMemberNos.Id = 43;
            this.brUpdateMemberNos.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brUpdateMemberNos.ItemAppearance.Normal.Options.UseFont = true;
            this.brUpdateMemberNos.Name = "brUpdateMemberNos";
            this.brUpdateMemberNos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brUpdateMemberNos_ItemClick);
            //
            // brImportGoldLoans
            //
            this.brImportGoldLoans.Caption = "Import Gold Loan";
            this.brImportGoldLoans.Id = 44;
            this.brImportGoldLoans.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brImportGoldLoans.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportGoldLoans.Name = "brImportGoldLoans";
            this.brImportGoldLoans.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.brImportGoldLoans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brImportGoldLoans_ItemClick);
            //
            // brShowLoanApprovals
            //
            this.brShowLoanApprovals.Caption = "Show Loan Approvals";
            this.brShowLoanApprovals.Id = 45;
            this.brShowLoanApprovals.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brShowLoanApprovals.ItemAppearance.Disabled.Options.UseFont = true;
            this.brShowLoanApprovals.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brShowLoanApprovals.ItemAppearance.Hovered.Options.UseFont = true;
            this.brShowLoanApprovals.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brShowLoanApprovals.ItemAppearance.Normal.Options.UseFont = true;
            this.brShowLoanApprovals.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brShowLoanApprovals.ItemAppearance.Pressed.Options.UseFont = true;
            this.brShowLoanApprovals.Name = "brShowLoanApprovals";
            this.brShowLoanApprovals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brShowLoanApprovals_ItemClick);
            //
            // tbtnPrintPreview
            //
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 11;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            toolTipTitleItem19.Text = "Print Previe&w";
            superToolTip9.Items.Add(toolTipTitleItem19);
            this.tbtnPrintPreview.SuperTip = superToolTip9;
            //
            // tbtnHelp
            //
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 12;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.OpeningDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.DepositDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.OrnamentDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.MortigageDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.Charge),
            new DevExpress.XtraBars.LinkPersistInfo(this.Gurantors),
            new DevExpress.XtraBars.LinkPersistInfo(this.Document),
            new DevExpress.XtraBars.LinkPersistInfo(this.BoardDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountdetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.InsuranceDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOthers),
            new DevExpress.XtraBars.LinkPersistInfo(this.brCustomerCreation),
            new DevExpress.XtraBars.LinkPersistInfo(this.brUpdateMemberNo)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem20.Text = "&Help\r\n";
            superToolTip10.Items.Add(toolTipTitleItem20);
            this.tbtnHelp.SuperTip = superToolTip10;
            //
            // brGeneralInfo
            //
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 15;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D1 | System.Windows.Forms.Keys.Control));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            //
            // brVoucherNo
            //
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D2 | System.Windows.Forms.Keys.Control));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            //
            // OpeningDetails
            //
            this.OpeningDetails.Caption = "Opening Details";
            this.OpeningDetails.Id = 17;
            this.OpeningDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OpeningDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.OpeningDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D3 | System.Windows.Forms.Keys.Control));
            this.OpeningDetails.Name = "OpeningDetails";
            this.OpeningDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpeningDetails_ItemClick);
            //
            // Installments
            //
            this.Installments.Caption = "Installments";
            this.Installments.Id = 18;
            this.Installments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Installments.ItemAppearance.Normal.Options.UseFont = true;
            this.Installments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D4 | System.Windows.Forms.Keys.Control));
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            //
            // DepositDetails
            //
            this.DepositDetails.Caption = "Deposit Details";
            this.DepositDetails.Id = 19;
            this.DepositDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DepositDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.DepositDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D5 | System.Windows.Forms.Keys.Control));
            this.DepositDetails.Name = "DepositDetails";
            this.DepositDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DepositDetails_ItemClick);
            //
            // OrnamentDetails
            //
            this.OrnamentDetails.Caption = "Ornament Details";
            this.OrnamentDetails.Id = 20;
            this.OrnamentDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrnamentDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.OrnamentDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D6 | System.Windows.Forms.Keys.Control));
            this.OrnamentDetails.Name = "OrnamentDetails";
            this.OrnamentDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OrnamentDetails_ItemClick);
            //
            // MortigageDetails
            //
            this.MortigageDetails.Caption = "Mortigage Details";
            this.MortigageDetails.Id = 22;
            this.MortigageDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MortigageDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.MortigageDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D7 | System.Windows.Forms.Keys.Control));
            this.MortigageDetails.Name = "MortigageDetails";
            this.MortigageDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MortigageDetails_ItemClick);
            //
            // Charge
            //
            this.Charge.Caption = "Charges";
            this.Charge.Id = 23;
            this.Charge.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Charge.ItemAppearance.Normal.Options.UseFont = true;
            this.Charge.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D8 | System.Windows.Forms.Keys.Control));
            this.Charge.Name = "Charge";
            this.Charge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Charge_ItemClick);
            //
            // Gurantors
            //
            this.Gurantors.Caption = "Gurantors";
            this.Gurantors.Id = 24;
            this.Gurantors.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gurantors.ItemAppearance.Normal.Options.UseFont = true;
            this.Gurantors.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D9 | System.Windows.Forms.Keys.Control));
            this.Gurantors.Name = "Gurantors";
            this.Gurantors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Gurantors_ItemClick);
            //
            // Document
            //
            this.Document.Caption = "Documents";
            this.Document.Id = 25;
            this.Document.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Document.ItemAppearance.Normal.Options.UseFont = true;
            this.Document.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D1 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control)));
            this.Document.Name = "Document";
            this.Document.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Document_ItemClick);
            //
            // BoardDetails
            //
            this.BoardDetails.Caption = "Board Details";
            this.BoardDetails.Id = 26;
            this.BoardDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BoardDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.BoardDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D2 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control)));
            this.BoardDetails.Name = "BoardDetails";
            this.BoardDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Images_ItemClick);
            //
            // btnAccountdetails
            //
            this.btnAccountdetails.Caption = "Account Details";
            this.btnAccountdetails.Id = 31;
            this.btnAccountdetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccountdetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountdetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            this.btnAccountdetails.Name = "btnAccountdetails";
            this.btnAccountdetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountdetails_ItemClick);
            //
            // InsuranceDetails
            //
            this.InsuranceDetails.Caption = "Insurance Details";
            this.InsuranceDetails.Id = 32;
            this.InsuranceDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsuranceDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.InsuranceDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D0 | System.Windows.Forms.Keys.Control));
            this.InsuranceDetails.Name = "InsuranceDetails";
            this.InsuranceDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.InsuranceDetails_ItemClick);
            //
            // btnOthers
            //
            this.btnOthers.Caption = "Others";
            this.btnOthers.Id = 34;
            this.btnOthers.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOthers.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOthers.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D3 | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.Control)));
            this.btnOthers.Name = "btnOthers";
            this.btnOthers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOthers_ItemClick);
            //
            // brCustomerCreation
            //
            this.brCustomerCreation.Caption = "Customer Creation";
            this.brCustomerCreation.Id = 39;
            this.brCustomerCreation.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brCustomerCreation.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.brCustomerCreation.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Control));
            this.brCustomerCreation.Name = "brCustomerCreation";
            this.brCustomerCreation.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.brCustomerCreation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brCustomerCreation_ItemClick);
            //
            // brUpdateMemberNo
            //
            this.brUpdateMemberNo.Caption = "Update MemberNo";
            this.brUpdateMemberNo.Id = 40;
            this.brUpdateMemberNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brUpdateMemberNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brUpdateMemberNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Control));
            this.brUpdateMemberNo.Name = "brUpdateMemberNo";
            this.brUpdateMemberNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brUpdateMemberNo_ItemClick);
            //
            // tbtnClear
            //
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            //
            // tbtnReport
            //
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            //
            // btnDelete
            //
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Delete | System.Windows.Forms.Keys.Control));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem21.Text = "&Delete";
            superToolTip11.Items.Add(toolTipTitleItem21);
            this.btnDelete.SuperTip = superToolTip11;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            //
            // ShowScrollDetails
            //
            this.ShowScrollDetails.Caption = "ShowScrollDetails";
            this.ShowScrollDetails.Id = 30;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            toolTipTitleItem22.Text = "Show Scroll Details";
            superToolTip12.Items.Add(toolTipTitleItem22);
            this.ShowScrollDetails.SuperTip = superToolTip12;
            this.ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowScrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrollDetails_ItemClick);
            //
            // barDockControlTop
            //
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1123, 0);
            //
            // barDockControlBottom
            //
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 733);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1123, 0);
            //
            // barDockControlLeft
            //
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 733);
            //
            // barDockControlRight
            //
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1073, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 733);
            //
            // tbtnSMS
            //
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem23.Text = "S&MS";
            superToolTip13.Items.Add(toolTipTitleItem23);
            this.tbtnSMS.SuperTip = superToolTip13;
            //
            // tbtnImport
            //
            this.tbtnImport.Caption = "Import";
            this.tbtnImport.Id = 27;
            this.tbtnImport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.import_icon_10_AEO_icon;
            this.tbtnImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Import)});
            this.tbtnImport.Name = "tbtnImport";
            this.tbtnImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem24.Text = "&Import";
            superToolTip14.Items.Add(toolTipTitleItem24);
            this.tbtnImport.SuperTip = superToolTip14;
            //
            // Import
            //
            this.Import.Caption = "Import";
            this.Import.Id = 28;
            this.Import.Name = "Import";
            //
            // barButtonItem1
            //
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 42;
            this.barButtonItem1.Name = "barButtonItem1";
            //
            // pedBackward
            //
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(319, 2);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(34, 28);
            this.pedBackward.TabIndex = 22;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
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
            this.panel1.Size = new System.Drawing.Size(1065, 32);
            this.panel1.TabIndex = 2;
            //
            // lueGIAccountNo
            //
            this.lueGIAccountNo.Location = new System.Drawing.Point(338, 3);
            this.lueGIAccountNo.MenuManager = this.barManager1;
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueGIAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueGIAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGIAccountNo.Properties.NullText = "Select";
            this.lueGIAccountNo.Properties.View = this.searchLookUpEdit1View;
            this.lueGIAccountNo.Size = new System.Drawing.Size(261, 26);
            this.lueGIAccountNo.TabIndex = 70;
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
            this.lblGiAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGiAccountNo.Appearance.Options.UseFont = true;
            this.lblGiAccountNo.Location = new System.Drawing.Point(237, 6);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(80, 20);
            this.lblGiAccountNo.TabIndex = 69;
            this.lblGiAccountNo.Text = "Account No";
            //
            // lblCaption
            //
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(5, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(53, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Loans";
            this.lblCaption.Visible = false;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcOpeningDetails, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1073, 733);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // tcOpeningDetails
            //
            this.tcOpeningDetails.AccessibleDescription = "1";
            this.tcOpeningDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcOpeningDetails.Appearance.Options.UseFont = true;
            this.tcOpeningDetails.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcOpeningDetails.AppearancePage.Header.Options.UseFont = true;
            this.tcOpeningDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcOpeningDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcOpeningDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOpeningDetails.Location = new System.Drawing.Point(4, 268);
            this.tcOpeningDetails.Name = "tcOpeningDetails";
            this.tcOpeningDetails.SelectedTabPage = this.tbOpeningDetails;
            this.tcOpeningDetails.Size = new System.Drawing.Size(1065, 461);
            this.tcOpeningDetails.TabIndex = 1;
            this.tcOpeningDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbOpeningDetails,
            this.tbInstallments,
            this.tbDepositDetails,
            this.tbOrnamentDetails,
            this.tbMortigageDetails,
            this.tbCharges,
            this.tbGurantors,
            this.tbDocuments,
            this.tbInsuranceDetails,
            this.tbBoardDetails,
            this.tbOther,
            this.tbPropertyDetails,
            this.xtpOtherLoanDetails,
            this.tpPayments,
            this.xtpCutomerImage,
            this.xtpTransfers,
            this.xtpVehicleDetails,
            this.XtpPaidDetails,
            this.xtpVehicleInsuranceDetails});
            //
            // tbOpeningDetails
            //
            this.tbOpeningDetails.AccessibleDescription = "1";
            this.tbOpeningDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOpeningDetails.Appearance.Header.Options.UseFont = true;
            this.tbOpeningDetails.AutoScroll = true;
            this.tbOpeningDetails.Controls.Add(this.txtReceivedAmount);
            this.tbOpeningDetails.Controls.Add(this.lblReceivedAmount);
            this.tbOpeningDetails.Controls.Add(this.txtOpeningPenalInterest);
            this.tbOpeningDetails.Controls.Add(this.lblOpeningPenalInterest);
            this.tbOpeningDetails.Controls.Add(this.gbShortOtherLoans);
            this.tbOpeningDetails.Controls.Add(this.txtPaidPenalty);
            this.tbOpeningDetails.Controls.Add(this.lblPaidPenalty);
            this.tbOpeningDetails.Controls.Add(this.txtIntPendings);
            this.tbOpeningDetails.Controls.Add(this.lblIntPendings);
            this.tbOpeningDetails.Controls.Add(this.lblPenalLastIntCalDate);
            this.tbOpeningDetails.Controls.Add(this.lblLastIntCalDate);
            this.tbOpeningDetails.Controls.Add(this.dePenalLastIntCalDate);
            this.tbOpeningDetails.Controls.Add(this.deLICD);
            this.tbOpeningDetails.Controls.Add(this.txtPrinciplePending);
            this.tbOpeningDetails.Controls.Add(this.lblPrinciplePending);
            this.tbOpeningDetails.Controls.Add(this.txtPendingInstallments);
            this.tbOpeningDetails.Controls.Add(this.lblPendingInstallments);
            this.tbOpeningDetails.Controls.Add(this.txtOpeningBalance);
            this.tbOpeningDetails.Controls.Add(this.lblOpeningBalance);
            this.tbOpeningDetails.Name = "tbOpeningDetails";
            this.tbOpeningDetails.Size = new System.Drawing.Size(1059, 426);
            this.tbOpeningDetails.Tag = "OpeningDetails";
            this.tbOpeningDetails.Text = "Opening Details";
            //
            // txtReceivedAmount
            //
            this.txtReceivedAmount.EditValue = "0.00";
            this.txtReceivedAmount.Location = new System.Drawing.Point(184, 38);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReceivedAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReceivedAmount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtReceivedAmount.Size = new System.Drawing.Size(192, 24);
            this.txtReceivedAmount.TabIndex = 1;
            this.txtReceivedAmount.EditValueChanged += new System.EventHandler(this.txtReceivedAmount_EditValueChanged);
            this.txtReceivedAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpeningBalance_KeyPress);
            this.txtReceivedAmount.Leave += new System.EventHandler(this.txtReceivedAmount_Leave);
            //
            // lblReceivedAmount
            //
            this.lblReceivedAmount.AccessibleDescription = "1";
            this.lblReceivedAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Appearance.Options.UseFont = true;
            this.lblReceivedAmount.Location = new System.Drawing.Point(24, 43);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(119, 20);
            this.lblReceivedAmount.TabIndex = 55;
            this.lblReceivedAmount.Tag = "Received Amount";
            this.lblReceivedAmount.Text = "Received Amount";
            //
            // txtOpeningPenalInterest
            //
            this.txtOpeningPenalInterest.EditValue = "0.00";
            this.txtOpeningPenalInterest.Location = new System.Drawing.Point(185, 65);
            this.txtOpeningPenalInterest.Name = "txtOpeningPenalInterest";
            this.txtOpeningPenalInterest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningPenalInterest.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningPenalInterest.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningPenalInterest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOpeningPenalInterest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOpeningPenalInterest.Size = new System.Drawing.Size(192, 24);
            this.txtOpeningPenalInterest.TabIndex = 2;
            //
            // lblOpeningPenalInterest
            //
            this.lblOpeningPenalInterest.AccessibleDescription = "1";
            this.lblOpeningPenalInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningPenalInterest.Appearance.Options.UseFont = true;
            this.lblOpeningPenalInterest.Location = new System.Drawing.Point(24, 66);
            this.lblOpeningPenalInterest.Name = "lblOpeningPenalInterest";
            this.lblOpeningPenalInterest.Size = new System.Drawing.Size(152, 20);
            this.lblOpeningPenalInterest.TabIndex = 53;
            this.lblOpeningPenalInterest.Tag = "Opening Penal Interest";
            this.lblOpeningPenalInterest.Text = "Opening Penal Interest";
            //
            // gbShortOtherLoans
            //
            this.gbShortOtherLoans.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbShortOtherLoans.AppearanceCaption.Options.UseFont = true;
            this.gbShortOtherLoans.Controls.Add(this.GcShortOtherLoans);
            this.gbShortOtherLoans.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbShortOtherLoans.Location = new System.Drawing.Point(491, 0);
            this.gbShortOtherLoans.Name = "gbShortOtherLoans";
            this.gbShortOtherLoans.ShowCaption = false;
            this.gbShortOtherLoans.Size = new System.Drawing.Size(568, 426);
            this.gbShortOtherLoans.TabIndex = 51;
            this.gbShortOtherLoans.Text = "Other Loans";
            this.gbShortOtherLoans.Visible = false;
            //
            // GcShortOtherLoans
            //
            this.GcShortOtherLoans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GcShortOtherLoans.Location = new System.Drawing.Point(2, 2);
            this.GcShortOtherLoans.MainView = this.gvOtherLoans;
            this.GcShortOtherLoans.MenuManager = this.barManager1;
            this.GcShortOtherLoans.Name = "GcShortOtherLoans";
            this.GcShortOtherLoans.Size = new System.Drawing.Size(564, 422);
            this.GcShortOtherLoans.TabIndex = 48;
            this.GcShortOtherLoans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOtherLoans});
            //
            // gvOtherLoans
            //
            this.gvOtherLoans.GridControl = this.GcShortOtherLoans;
            this.gvOtherLoans.Name = "gvOtherLoans";
            //
            // txtPaidPenalty
            //
            this.txtPaidPenalty.EditValue = "0.00";
            this.txtPaidPenalty.Location = new System.Drawing.Point(185, 197);
            this.txtPaidPenalty.Name = "txtPaidPenalty";
            this.txtPaidPenalty.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaidPenalty.Properties.Appearance.Options.UseFont = true;
            this.txtPaidPenalty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaidPenalty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaidPenalty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPaidPenalty.Size = new System.Drawing.Size(192, 24);
            this.txtPaidPenalty.TabIndex = 7;
            //
            // lblPaidPenalty
            //
            this.lblPaidPenalty.AccessibleDescription = "1";
            this.lblPaidPenalty.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaidPenalty.Appearance.Options.UseFont = true;
            this.lblPaidPenalty.Location = new System.Drawing.Point(24, 200);
            this.lblPaidPenalty.Name = "lblPaidPenalty";
            this.lblPaidPenalty.Size = new System.Drawing.Size(69, 20);
            this.lblPaidPenalty.TabIndex = 50;
            this.lblPaidPenalty.Tag = "Paid Penal";
            this.lblPaidPenalty.Text = "Paid Penal";
            //
            // txtIntPendings
            //
            this.txtIntPendings.EditValue = "0.00";
            this.txtIntPendings.Location = new System.Drawing.Point(185, 171);
            this.txtIntPendings.Name = "txtIntPendings";
            this.txtIntPendings.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntPendings.Properties.Appearance.Options.UseFont = true;
            this.txtIntPendings.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntPendings.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntPendings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIntPendings.Size = new System.Drawing.Size(192, 24);
            this.txtIntPendings.TabIndex = 6;
            this.txtIntPendings.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            //
            // lblIntPendings
            //
            this.lblIntPendings.AccessibleDescription = "1";
            this.lblIntPendings.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntPendings.Appearance.Options.UseFont = true;
            this.lblIntPendings.Location = new System.Drawing.Point(24, 174);
            this.lblIntPendings.Name = "lblIntPendings";
            this.lblIntPendings.Size = new System.Drawing.Size(83, 20);
            this.lblIntPendings.TabIndex = 47;
            this.lblIntPendings.Tag = "Paid Interest";
            this.lblIntPendings.Text = "Paid Interest";
            //
            // lblPenalLastIntCalDate
            //
            this.lblPenalLastIntCalDate.AccessibleDescription = "1";
            this.lblPenalLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPenalLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblPenalLastIntCalDate.Location = new System.Drawing.Point(24, 226);
            this.lblPenalLastIntCalDate.Name = "lblPenalLastIntCalDate";
            this.lblPenalLastIntCalDate.Size = new System.Drawing.Size(123, 20);
            this.lblPenalLastIntCalDate.TabIndex = 44;
            this.lblPenalLastIntCalDate.Tag = "Penal Last Int Cal Date";
            this.lblPenalLastIntCalDate.Text = "Pnl Last Int Cal Dt";
            //
            // lblLastIntCalDate
            //
            this.lblLastIntCalDate.AccessibleDescription = "1";
            this.lblLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblLastIntCalDate.Location = new System.Drawing.Point(24, 119);
            this.lblLastIntCalDate.Name = "lblLastIntCalDate";
            this.lblLastIntCalDate.Size = new System.Drawing.Size(111, 20);
            this.lblLastIntCalDate.TabIndex = 44;
            this.lblLastIntCalDate.Tag = "Last Int Cal Date";
            this.lblLastIntCalDate.Text = "Last Int Cal Date";
            //
            // dePenalLastIntCalDate
            //
            this.dePenalLastIntCalDate.EditValue = null;
            this.dePenalLastIntCalDate.Location = new System.Drawing.Point(185, 224);
            this.dePenalLastIntCalDate.Name = "dePenalLastIntCalDate";
        }
    }
}
