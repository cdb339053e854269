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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.deLoanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lueGIAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.luePurpose = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.leApprovedBy = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtApprovedAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.leApplicationStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Location = new System.Drawing.Point(130, 12);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(342, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Tenure";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(460, 12);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(672, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Loan Amount";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.Location = new System.Drawing.Point(790, 12);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "EMIType";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Location = new System.Drawing.Point(130, 42);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(342, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Location = new System.Drawing.Point(460, 42);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Size = new System.Drawing.Size(200, 20);
            this.deLoanDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deLoanDate_KeyPress);
            this.deLoanDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deLoanDate_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(672, 45);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(790, 42);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Date";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(130, 72);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(342, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Loan Type";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(460, 72);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(672, 75);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(790, 72);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Executive";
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
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(342, 135);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "VNumber";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(460, 132);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(672, 135);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Member Name";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Location = new System.Drawing.Point(790, 132);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Size = new System.Drawing.Size(200, 20);
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(12, 162);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(318, 20);
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(342, 162);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(672, 165);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "IRR";
            // 
            // txtIRR
            // 
            this.txtIRR.Location = new System.Drawing.Point(790, 162);
            this.txtIRR.Name = "txtIRR";
            this.txtIRR.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 195);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "Loan End Date";
            // 
            // deLoanEndDate
            // 
            this.deLoanEndDate.Location = new System.Drawing.Point(130, 192);
            this.deLoanEndDate.Name = "deLoanEndDate";
            this.deLoanEndDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(342, 195);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "GIAccount No";
            // 
            // lueGIAccountNo
            // 
            this.lueGIAccountNo.Location = new System.Drawing.Point(460, 192);
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(672, 195);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.Text = "Purpose";
            // 
            // luePurpose
            // 
            this.luePurpose.Location = new System.Drawing.Point(790, 192);
            this.luePurpose.Name = "luePurpose";
            this.luePurpose.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEmidate
            // 
            this.lblEmidate.Location = new System.Drawing.Point(12, 225);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(110, 13);
            this.lblEmidate.Text = "EMIDAte";
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Location = new System.Drawing.Point(130, 222);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(342, 225);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(110, 13);
            this.labelControl17.Text = "Le Approved By";
            // 
            // leApprovedBy
            // 
            this.leApprovedBy.Location = new System.Drawing.Point(460, 222);
            this.leApprovedBy.Name = "leApprovedBy";
            this.leApprovedBy.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(672, 225);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 13);
            this.labelControl18.Text = "Approved Amount";
            // 
            // txtApprovedAmount
            // 
            this.txtApprovedAmount.Location = new System.Drawing.Point(790, 222);
            this.txtApprovedAmount.Name = "txtApprovedAmount";
            this.txtApprovedAmount.Size = new System.Drawing.Size(200, 20);
            this.txtApprovedAmount.Leave += new System.EventHandler(this.txtApprovedAmount_Leave);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 255);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(110, 13);
            this.labelControl19.Text = "Le Application Status";
            // 
            // leApplicationStatus
            // 
            this.leApplicationStatus.Location = new System.Drawing.Point(130, 252);
            this.leApplicationStatus.Name = "leApplicationStatus";
            this.leApplicationStatus.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(342, 255);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(110, 13);
            this.labelControl20.Text = "App No";
            // 
            // txtAppNo
            // 
            this.txtAppNo.Location = new System.Drawing.Point(460, 252);
            this.txtAppNo.Name = "txtAppNo";
            this.txtAppNo.Size = new System.Drawing.Size(200, 20);
            // 
            // btnFetchData
            // 
            this.btnFetchData.Location = new System.Drawing.Point(672, 252);
            this.btnFetchData.Name = "btnFetchData";
            this.btnFetchData.Text = "Fetch Data";
            this.btnFetchData.Size = new System.Drawing.Size(318, 20);
            this.btnFetchData.Click += new System.EventHandler(this.btnFetchData_Click);
            // 
            // tcOpeningDetails
            // 
            this.tcOpeningDetails.Location = new System.Drawing.Point(12, 282);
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
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lueIntType);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtTenure);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.txtLoanAmount);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.lueEMIType);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.deLoanDate);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.lueBranch);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.deDate);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.lueLoanType);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.lueExecutive);
            this.panel1.Controls.Add(this.lblIntRate);
            this.panel1.Controls.Add(this.lueIntRate);
            this.panel1.Controls.Add(this.lblDirector);
            this.panel1.Controls.Add(this.lueDirector);
            this.panel1.Controls.Add(this.lblEMI);
            this.panel1.Controls.Add(this.txtEMI);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.lueMemberName);
            this.panel1.Controls.Add(this.Signature);
            this.panel1.Controls.Add(this.Customer);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.txtIRR);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.deLoanEndDate);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.luePurpose);
            this.panel1.Controls.Add(this.lblEmidate);
            this.panel1.Controls.Add(this.deEMIDAte);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.leApprovedBy);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.txtApprovedAmount);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Controls.Add(this.leApplicationStatus);
            this.panel1.Controls.Add(this.labelControl20);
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
            this.ClientSize = new System.Drawing.Size(1010, 622);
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

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
    }
}
