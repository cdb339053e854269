namespace BRAROLIO
{
    partial class FrmLoanApproval
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.Gurantors = new DevExpress.XtraBars.BarButtonItem();
            this.Document = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.PnlMemberNo = new DevExpress.XtraEditors.PanelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.lblIRR = new DevExpress.XtraEditors.LabelControl();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lueGIAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lblPurpose = new DevExpress.XtraEditors.LabelControl();
            this.luePurpose = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.lblApprovedBy = new DevExpress.XtraEditors.LabelControl();
            this.leApprovedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.lblApprovedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovedAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblApplicationStatus = new DevExpress.XtraEditors.LabelControl();
            this.leApplicationStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAplicationNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAppNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFetchData = new DevExpress.XtraEditors.SimpleButton();
            this.tcOpeningDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.tbGurantors = new DevExpress.XtraTab.XtraTabPage();
            this.tbDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCutomerImage = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnPrintPreview,
            this.Installments,
            this.Gurantors,
            this.Document});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.Gurantors),
            new DevExpress.XtraBars.LinkPersistInfo(this.Document)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 0;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 1;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 2;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 3;
            this.Installments.Name = "Installments";
            // 
            // Gurantors
            // 
            this.Gurantors.Caption = "Gurantors";
            this.Gurantors.Id = 4;
            this.Gurantors.Name = "Gurantors";
            // 
            // Document
            // 
            this.Document.Caption = "Document";
            this.Document.Id = 5;
            this.Document.Name = "Document";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // lblIntType
            // 
            this.lblIntType.Location = new System.Drawing.Point(12, 15);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(110, 13);
            this.lblIntType.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Location = new System.Drawing.Point(130, 12);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Size = new System.Drawing.Size(200, 20);
            // 
            // lblTenure
            // 
            this.lblTenure.Location = new System.Drawing.Point(342, 15);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(110, 13);
            this.lblTenure.Text = "Tenure";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(460, 12);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Size = new System.Drawing.Size(200, 20);
            // 
            // lblLoanAmount
            // 
            this.lblLoanAmount.Location = new System.Drawing.Point(672, 15);
            this.lblLoanAmount.Name = "lblLoanAmount";
            this.lblLoanAmount.Size = new System.Drawing.Size(110, 13);
            this.lblLoanAmount.Text = "Loan Amount";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.Location = new System.Drawing.Point(790, 12);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEMIType
            // 
            this.lblEMIType.Location = new System.Drawing.Point(12, 45);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(110, 13);
            this.lblEMIType.Text = "EMIType";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Location = new System.Drawing.Point(130, 42);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Size = new System.Drawing.Size(200, 20);
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Location = new System.Drawing.Point(342, 45);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(110, 13);
            this.lblLoanDate.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Location = new System.Drawing.Point(460, 42);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Size = new System.Drawing.Size(200, 20);
            this.deLoanDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deLoanDate_KeyPress);
            this.deLoanDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deLoanDate_KeyDown);
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(672, 45);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 13);
            this.lblBranch.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(790, 42);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 75);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 13);
            this.lblDate.Text = "Date";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(130, 72);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblLoanType
            // 
            this.lblLoanType.Location = new System.Drawing.Point(342, 75);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.Size = new System.Drawing.Size(110, 13);
            this.lblLoanType.Text = "Loan Type";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(460, 72);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Size = new System.Drawing.Size(200, 20);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(672, 75);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(110, 13);
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(790, 72);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 20);
            // 
            // lblExecutive
            // 
            this.lblExecutive.Location = new System.Drawing.Point(12, 105);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(110, 13);
            this.lblExecutive.Text = "Executive";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Location = new System.Drawing.Point(130, 102);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Size = new System.Drawing.Size(200, 20);
            // 
            // lblIntRate
            // 
            this.lblIntRate.Location = new System.Drawing.Point(342, 105);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(110, 13);
            this.lblIntRate.Text = "Int Rate";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Location = new System.Drawing.Point(460, 102);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDirector
            // 
            this.lblDirector.Location = new System.Drawing.Point(672, 105);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(110, 13);
            this.lblDirector.Text = "Director";
            // 
            // lueDirector
            // 
            this.lueDirector.Location = new System.Drawing.Point(790, 102);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEMI
            // 
            this.lblEMI.Location = new System.Drawing.Point(12, 135);
            this.lblEMI.Name = "lblEMI";
            this.lblEMI.Size = new System.Drawing.Size(110, 13);
            this.lblEMI.Text = "EMI";
            // 
            // txtEMI
            // 
            this.txtEMI.Location = new System.Drawing.Point(130, 132);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Size = new System.Drawing.Size(200, 20);
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(342, 135);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(110, 13);
            this.lblVN.Text = "VNumber";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(460, 132);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // PnlMemberNo
            // 
            this.PnlMemberNo.Location = new System.Drawing.Point(672, 132);
            this.PnlMemberNo.Name = "PnlMemberNo";
            this.PnlMemberNo.Size = new System.Drawing.Size(318, 20);
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(12, 165);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(110, 13);
            this.lblMemberName.Text = "Member Name";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Location = new System.Drawing.Point(130, 162);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Size = new System.Drawing.Size(200, 20);
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(342, 162);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(318, 20);
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(672, 162);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(318, 20);
            // 
            // lblIRR
            // 
            this.lblIRR.Location = new System.Drawing.Point(12, 195);
            this.lblIRR.Name = "lblIRR";
            this.lblIRR.Size = new System.Drawing.Size(110, 13);
            this.lblIRR.Text = "IRR";
            // 
            // txtIRR
            // 
            this.txtIRR.Location = new System.Drawing.Point(130, 192);
            this.txtIRR.Name = "txtIRR";
            this.txtIRR.Size = new System.Drawing.Size(200, 20);
            // 
            // lblLoanEndDate
            // 
            this.lblLoanEndDate.Location = new System.Drawing.Point(342, 195);
            this.lblLoanEndDate.Name = "lblLoanEndDate";
            this.lblLoanEndDate.Size = new System.Drawing.Size(110, 13);
            this.lblLoanEndDate.Text = "Loan End Date";
            // 
            // deLoanEndDate
            // 
            this.deLoanEndDate.Location = new System.Drawing.Point(460, 192);
            this.deLoanEndDate.Name = "deLoanEndDate";
            this.deLoanEndDate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblGiAccountNo
            // 
            this.lblGiAccountNo.Location = new System.Drawing.Point(672, 195);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(110, 13);
            this.lblGiAccountNo.Text = "GIAccount No";
            // 
            // lueGIAccountNo
            // 
            this.lueGIAccountNo.Location = new System.Drawing.Point(790, 192);
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Size = new System.Drawing.Size(200, 20);
            // 
            // lblPurpose
            // 
            this.lblPurpose.Location = new System.Drawing.Point(12, 225);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(110, 13);
            this.lblPurpose.Text = "Purpose";
            // 
            // luePurpose
            // 
            this.luePurpose.Location = new System.Drawing.Point(130, 222);
            this.luePurpose.Name = "luePurpose";
            this.luePurpose.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEmidate
            // 
            this.lblEmidate.Location = new System.Drawing.Point(342, 225);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(110, 13);
            this.lblEmidate.Text = "EMIDAte";
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Location = new System.Drawing.Point(460, 222);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Size = new System.Drawing.Size(200, 20);
            // 
            // lblApprovedBy
            // 
            this.lblApprovedBy.Location = new System.Drawing.Point(672, 225);
            this.lblApprovedBy.Name = "lblApprovedBy";
            this.lblApprovedBy.Size = new System.Drawing.Size(110, 13);
            this.lblApprovedBy.Text = "Le Approved By";
            // 
            // leApprovedBy
            // 
            this.leApprovedBy.Location = new System.Drawing.Point(790, 222);
            this.leApprovedBy.Name = "leApprovedBy";
            this.leApprovedBy.Size = new System.Drawing.Size(200, 20);
            // 
            // lblApprovedAmount
            // 
            this.lblApprovedAmount.Location = new System.Drawing.Point(12, 255);
            this.lblApprovedAmount.Name = "lblApprovedAmount";
            this.lblApprovedAmount.Size = new System.Drawing.Size(110, 13);
            this.lblApprovedAmount.Text = "Approved Amount";
            // 
            // txtApprovedAmount
            // 
            this.txtApprovedAmount.Location = new System.Drawing.Point(130, 252);
            this.txtApprovedAmount.Name = "txtApprovedAmount";
            this.txtApprovedAmount.Size = new System.Drawing.Size(200, 20);
            this.txtApprovedAmount.Leave += new System.EventHandler(this.txtApprovedAmount_Leave);
            // 
            // lblApplicationStatus
            // 
            this.lblApplicationStatus.Location = new System.Drawing.Point(342, 255);
            this.lblApplicationStatus.Name = "lblApplicationStatus";
            this.lblApplicationStatus.Size = new System.Drawing.Size(110, 13);
            this.lblApplicationStatus.Text = "Le Application Status";
            // 
            // leApplicationStatus
            // 
            this.leApplicationStatus.Location = new System.Drawing.Point(460, 252);
            this.leApplicationStatus.Name = "leApplicationStatus";
            this.leApplicationStatus.Size = new System.Drawing.Size(200, 20);
            // 
            // lblAplicationNo
            // 
            this.lblAplicationNo.Location = new System.Drawing.Point(672, 255);
            this.lblAplicationNo.Name = "lblAplicationNo";
            this.lblAplicationNo.Size = new System.Drawing.Size(110, 13);
            this.lblAplicationNo.Text = "App No";
            // 
            // txtAppNo
            // 
            this.txtAppNo.Location = new System.Drawing.Point(790, 252);
            this.txtAppNo.Name = "txtAppNo";
            this.txtAppNo.Size = new System.Drawing.Size(200, 20);
            // 
            // btnFetchData
            // 
            this.btnFetchData.Location = new System.Drawing.Point(12, 282);
            this.btnFetchData.Name = "btnFetchData";
            this.btnFetchData.Text = "Fetch Data";
            this.btnFetchData.Size = new System.Drawing.Size(318, 20);
            this.btnFetchData.Click += new System.EventHandler(this.btnFetchData_Click);
            // 
            // tcOpeningDetails
            // 
            this.tcOpeningDetails.Location = new System.Drawing.Point(12, 312);
            this.tcOpeningDetails.Name = "tcOpeningDetails";
            this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
            this.tcOpeningDetails.Size = new System.Drawing.Size(980, 290);
            this.tcOpeningDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbInstallments,
            this.tbGurantors,
            this.tbDocuments,
            this.xtpCutomerImage});
            // 
            // tbInstallments
            // 
            this.tbInstallments.Name = "tbInstallments";
            this.tbInstallments.Size = new System.Drawing.Size(974, 260);
            this.tbInstallments.Text = "Installments";
            // 
            // tbGurantors
            // 
            this.tbGurantors.Name = "tbGurantors";
            this.tbGurantors.Size = new System.Drawing.Size(974, 260);
            this.tbGurantors.Text = "Gurantors";
            // 
            // tbDocuments
            // 
            this.tbDocuments.Name = "tbDocuments";
            this.tbDocuments.Size = new System.Drawing.Size(974, 260);
            this.tbDocuments.Text = "Documents";
            // 
            // xtpCutomerImage
            // 
            this.xtpCutomerImage.Name = "xtpCutomerImage";
            this.xtpCutomerImage.Size = new System.Drawing.Size(974, 260);
            this.xtpCutomerImage.Text = "Customer Image";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblIntType);
            this.panel1.Controls.Add(this.lueIntType);
            this.panel1.Controls.Add(this.lblTenure);
            this.panel1.Controls.Add(this.txtTenure);
            this.panel1.Controls.Add(this.lblLoanAmount);
            this.panel1.Controls.Add(this.txtLoanAmount);
            this.panel1.Controls.Add(this.lblEMIType);
            this.panel1.Controls.Add(this.lueEMIType);
            this.panel1.Controls.Add(this.lblLoanDate);
            this.panel1.Controls.Add(this.deLoanDate);
            this.panel1.Controls.Add(this.lblBranch);
            this.panel1.Controls.Add(this.lueBranch);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.deDate);
            this.panel1.Controls.Add(this.lblLoanType);
            this.panel1.Controls.Add(this.lueLoanType);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.lblExecutive);
            this.panel1.Controls.Add(this.lueExecutive);
            this.panel1.Controls.Add(this.lblIntRate);
            this.panel1.Controls.Add(this.lueIntRate);
            this.panel1.Controls.Add(this.lblDirector);
            this.panel1.Controls.Add(this.lueDirector);
            this.panel1.Controls.Add(this.lblEMI);
            this.panel1.Controls.Add(this.txtEMI);
            this.panel1.Controls.Add(this.lblVN);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.PnlMemberNo);
            this.panel1.Controls.Add(this.lblMemberName);
            this.panel1.Controls.Add(this.lueMemberName);
            this.panel1.Controls.Add(this.Signature);
            this.panel1.Controls.Add(this.Customer);
            this.panel1.Controls.Add(this.lblIRR);
            this.panel1.Controls.Add(this.txtIRR);
            this.panel1.Controls.Add(this.lblLoanEndDate);
            this.panel1.Controls.Add(this.deLoanEndDate);
            this.panel1.Controls.Add(this.lblGiAccountNo);
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.lblPurpose);
            this.panel1.Controls.Add(this.luePurpose);
            this.panel1.Controls.Add(this.lblEmidate);
            this.panel1.Controls.Add(this.deEMIDAte);
            this.panel1.Controls.Add(this.lblApprovedBy);
            this.panel1.Controls.Add(this.leApprovedBy);
            this.panel1.Controls.Add(this.lblApprovedAmount);
            this.panel1.Controls.Add(this.txtApprovedAmount);
            this.panel1.Controls.Add(this.lblApplicationStatus);
            this.panel1.Controls.Add(this.leApplicationStatus);
            this.panel1.Controls.Add(this.lblAplicationNo);
            this.panel1.Controls.Add(this.txtAppNo);
            this.panel1.Controls.Add(this.btnFetchData);
            this.panel1.Controls.Add(this.tcOpeningDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmLoanApproval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 652);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoanApproval";
            this.Text = "Loan Approval";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
