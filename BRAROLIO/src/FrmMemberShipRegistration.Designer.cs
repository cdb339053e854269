namespace BRAROLIO
{
    partial class FrmMemberShipRegistration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.chkseniorcitizen = new DevExpress.XtraEditors.CheckEdit();
            this.lbVoterid = new DevExpress.XtraEditors.LabelControl();
            this.lupGiCustomerCode = new DevExpress.XtraEditors.LookUpEdit();
            this.txAge1 = new DevExpress.XtraEditors.TextEdit();
            this.txPin = new DevExpress.XtraEditors.TextEdit();
            this.txVoterid = new DevExpress.XtraEditors.TextEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.GridBankDetails = new DevExpress.XtraGrid.GridControl();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ShowScrolDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brClear = new DevExpress.XtraBars.BarButtonItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brDraft = new DevExpress.XtraBars.BarButtonItem();
            this.brEdit = new DevExpress.XtraBars.BarButtonItem();
            this.brHelp = new DevExpress.XtraBars.BarSubItem();
            this.brMail = new DevExpress.XtraBars.BarButtonItem();
            this.brPreview = new DevExpress.XtraBars.BarButtonItem();
            this.brPrint = new DevExpress.XtraBars.BarSubItem();
            this.brRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.brSave = new DevExpress.XtraBars.BarButtonItem();
            this.brSms = new DevExpress.XtraBars.BarButtonItem();
            this.btnAadharNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnPanNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnRationNumber = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoterId = new DevExpress.XtraEditors.SimpleButton();
            this.dateDOB = new DevExpress.XtraEditors.TextEdit();
            this.deDOB = new DevExpress.XtraEditors.DateEdit();
            this.deDOBirth = new DevExpress.XtraEditors.DateEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.deDateOfBirth = new DevExpress.XtraEditors.DateEdit();
            this.dePurchasedDate = new DevExpress.XtraEditors.DateEdit();
            this.gdvBankDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMSR = new DevExpress.XtraGrid.GridControl();
            this.gviewMSR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lblCname = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.lblDividentBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchasedDate = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.lblSubCaste = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCaste = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCitizenType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCity = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCustomerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDistrict = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFarmerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGender = new DevExpress.XtraEditors.LookUpEdit();
            this.lueReligion = new DevExpress.XtraEditors.LookUpEdit();
            this.lueState = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSubCaste = new DevExpress.XtraEditors.LookUpEdit();
            this.lueTaluk = new DevExpress.XtraEditors.LookUpEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.peAadharNo = new DevExpress.XtraEditors.PictureEdit();
            this.pePanNo = new DevExpress.XtraEditors.PictureEdit();
            this.peRationNumber = new DevExpress.XtraEditors.PictureEdit();
            this.peVoterID = new DevExpress.XtraEditors.PictureEdit();
            this.tabNomineeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbPropertyDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbShareDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.txAdharno = new DevExpress.XtraEditors.TextEdit();
            this.txAge = new DevExpress.XtraEditors.TextEdit();
            this.txPanNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAadharNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtAge1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCaste = new DevExpress.XtraEditors.TextEdit();
            this.txtCitizenType = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.txtCtPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.txtDistrict = new DevExpress.XtraEditors.TextEdit();
            this.txtDividentBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtEntranceFee = new DevExpress.XtraEditors.TextEdit();
            this.txtFarmerType = new DevExpress.XtraEditors.TextEdit();
            this.txtGender = new DevExpress.XtraEditors.TextEdit();
            this.txtLRationNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtM1 = new DevExpress.XtraEditors.TextEdit();
            this.txtM2 = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberShip = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile1 = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtNoOfShares = new DevExpress.XtraEditors.TextEdit();
            this.txtNomineeName = new DevExpress.XtraEditors.TextEdit();
            this.txtO1 = new DevExpress.XtraEditors.TextEdit();
            this.txtO2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOldMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPANNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPIN = new DevExpress.XtraEditors.TextEdit();
            this.txtRName = new DevExpress.XtraEditors.TextEdit();
            this.txtRationNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtRelation = new DevExpress.XtraEditors.TextEdit();
            this.txtRelationName = new DevExpress.XtraEditors.TextEdit();
            this.txtReligion = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtRltn = new DevExpress.XtraEditors.TextEdit();
            this.txtSal = new DevExpress.XtraEditors.TextEdit();
            this.txtSal1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSal2 = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtSubCaste = new DevExpress.XtraEditors.TextEdit();
            this.txtTaluk = new DevExpress.XtraEditors.TextEdit();
            this.txtTelPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalShareValue = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.txtVoterID = new DevExpress.XtraEditors.TextEdit();
            this.txtmail = new DevExpress.XtraEditors.TextEdit();
            this.xtpBankDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.GviewMSR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.BtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.CreateModifySMSMessages = new DevExpress.XtraBars.BarButtonItem();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.SimpleButton();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brBankDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.tabNomineeDetails.SuspendLayout();
            this.tbPropertyDetails.SuspendLayout();
            this.tbShareDetails.SuspendLayout();
            this.xtpBankDetails.SuspendLayout();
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
            this.ShowScrolDetails,
            this.brClear,
            this.brConfig,
            this.brDraft,
            this.brEdit,
            this.brHelp,
            this.brMail,
            this.brPreview,
            this.brPrint,
            this.brRefresh,
            this.brSave,
            this.brSms,
            this.tbtnSave,
            this.btnAccountDetails,
            this.BtnClear,
            this.CreateModifySMSMessages,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brBankDetails,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 20;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrolDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.brEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.brHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.brMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.brRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSms),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateModifySMSMessages),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBankDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // ShowScrolDetails
            // 
            this.ShowScrolDetails.Caption = "Show Scrol Details";
            this.ShowScrolDetails.Id = 0;
            this.ShowScrolDetails.Name = "ShowScrolDetails";
            // 
            // brClear
            // 
            this.brClear.Caption = "Clear";
            this.brClear.Id = 1;
            this.brClear.Name = "brClear";
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Config";
            this.brConfig.Id = 2;
            this.brConfig.Name = "brConfig";
            // 
            // brDraft
            // 
            this.brDraft.Caption = "Draft";
            this.brDraft.Id = 3;
            this.brDraft.Name = "brDraft";
            // 
            // brEdit
            // 
            this.brEdit.Caption = "Edit";
            this.brEdit.Id = 4;
            this.brEdit.Name = "brEdit";
            // 
            // brHelp
            // 
            this.brHelp.Caption = "Help";
            this.brHelp.Id = 5;
            this.brHelp.Name = "brHelp";
            // 
            // brMail
            // 
            this.brMail.Caption = "Mail";
            this.brMail.Id = 6;
            this.brMail.Name = "brMail";
            // 
            // brPreview
            // 
            this.brPreview.Caption = "Preview";
            this.brPreview.Id = 7;
            this.brPreview.Name = "brPreview";
            this.brPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPreview_ItemClick);
            // 
            // brPrint
            // 
            this.brPrint.Caption = "Print";
            this.brPrint.Id = 8;
            this.brPrint.Name = "brPrint";
            // 
            // brRefresh
            // 
            this.brRefresh.Caption = "Refresh";
            this.brRefresh.Id = 9;
            this.brRefresh.Name = "brRefresh";
            // 
            // brSave
            // 
            this.brSave.Caption = "Save";
            this.brSave.Id = 10;
            this.brSave.Name = "brSave";
            // 
            // brSms
            // 
            this.brSms.Caption = "Sms";
            this.brSms.Id = 11;
            this.brSms.Name = "brSms";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 12;
            this.tbtnSave.Name = "tbtnSave";
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 13;
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // BtnClear
            // 
            this.BtnClear.Caption = "Btn Clear";
            this.BtnClear.Id = 14;
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnClear_ItemClick);
            // 
            // CreateModifySMSMessages
            // 
            this.CreateModifySMSMessages.Caption = "Create Modify SMSMessages";
            this.CreateModifySMSMessages.Id = 15;
            this.CreateModifySMSMessages.Name = "CreateModifySMSMessages";
            this.CreateModifySMSMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateModifySMSMessages_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 16;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 17;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // brBankDetails
            // 
            this.brBankDetails.Caption = "Bank Details";
            this.brBankDetails.Id = 18;
            this.brBankDetails.Name = "brBankDetails";
            this.brBankDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBankDetails_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Bar Button Item2";
            this.barButtonItem2.Id = 19;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 25);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 2033);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 2008);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 2008);
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(12, 35);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(315, 60);
            this.Signature.TabIndex = 0;
            this.Signature.DoubleClick += new System.EventHandler(this.Signature_DoubleClick);
            this.Signature.Leave += new System.EventHandler(this.Signature_Leave);
            // 
            // chkseniorcitizen
            // 
            this.chkseniorcitizen.Location = new System.Drawing.Point(12, 101);
            this.chkseniorcitizen.Name = "chkseniorcitizen";
            this.chkseniorcitizen.Properties.Caption = "Chkseniorcitizen";
            this.chkseniorcitizen.Size = new System.Drawing.Size(315, 20);
            this.chkseniorcitizen.TabIndex = 1;
            // 
            // lbVoterid
            // 
            this.lbVoterid.Location = new System.Drawing.Point(342, 226);
            this.lbVoterid.Name = "lbVoterid";
            this.lbVoterid.Size = new System.Drawing.Size(110, 17);
            this.lbVoterid.TabIndex = 2;
            this.lbVoterid.Text = "Voterid";
            // 
            // lupGiCustomerCode
            // 
            this.lupGiCustomerCode.Location = new System.Drawing.Point(342, 101);
            this.lupGiCustomerCode.Name = "lupGiCustomerCode";
            this.lupGiCustomerCode.Size = new System.Drawing.Size(315, 20);
            this.lupGiCustomerCode.TabIndex = 3;
            this.lupGiCustomerCode.EditValueChanged += new System.EventHandler(this.lupGiCustomerCode_EditValueChanged);
            this.lupGiCustomerCode.Leave += new System.EventHandler(this.lupGiCustomerCode_Leave);
            // 
            // txAge1
            // 
            this.txAge1.Location = new System.Drawing.Point(672, 101);
            this.txAge1.Name = "txAge1";
            this.txAge1.Size = new System.Drawing.Size(315, 20);
            this.txAge1.TabIndex = 4;
            // 
            // txPin
            // 
            this.txPin.Location = new System.Drawing.Point(12, 129);
            this.txPin.Name = "txPin";
            this.txPin.Size = new System.Drawing.Size(315, 20);
            this.txPin.TabIndex = 5;
            // 
            // txVoterid
            // 
            this.txVoterid.Location = new System.Drawing.Point(342, 129);
            this.txVoterid.Name = "txVoterid";
            this.txVoterid.Size = new System.Drawing.Size(315, 20);
            this.txVoterid.TabIndex = 6;
            this.txVoterid.EditValueChanged += new System.EventHandler(this.txVoterid_EditValueChanged);
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(787, 129);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(200, 60);
            this.Customer.TabIndex = 7;
            this.Customer.DoubleClick += new System.EventHandler(this.Customer_DoubleClick);
            this.Customer.EditValueChanged += new System.EventHandler(this.Customer_EditValueChanged);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(12, 195);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 8;
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // btnAadharNo
            // 
            this.btnAadharNo.Location = new System.Drawing.Point(342, 195);
            this.btnAadharNo.Name = "btnAadharNo";
            this.btnAadharNo.Size = new System.Drawing.Size(315, 20);
            this.btnAadharNo.TabIndex = 9;
            this.btnAadharNo.Text = "Aadhar No";
            this.btnAadharNo.Click += new System.EventHandler(this.btnAadharNo_Click);
            // 
            // btnPanNo
            // 
            this.btnPanNo.Location = new System.Drawing.Point(672, 195);
            this.btnPanNo.Name = "btnPanNo";
            this.btnPanNo.Size = new System.Drawing.Size(315, 20);
            this.btnPanNo.TabIndex = 10;
            this.btnPanNo.Text = "Pan No";
            this.btnPanNo.Click += new System.EventHandler(this.btnPanNo_Click);
            // 
            // btnRationNumber
            // 
            this.btnRationNumber.Location = new System.Drawing.Point(12, 223);
            this.btnRationNumber.Name = "btnRationNumber";
            this.btnRationNumber.Size = new System.Drawing.Size(315, 20);
            this.btnRationNumber.TabIndex = 11;
            this.btnRationNumber.Text = "Ration Number";
            this.btnRationNumber.Click += new System.EventHandler(this.btnRationNumber_Click);
            // 
            // btnVoterId
            // 
            this.btnVoterId.Location = new System.Drawing.Point(457, 223);
            this.btnVoterId.Name = "btnVoterId";
            this.btnVoterId.Size = new System.Drawing.Size(200, 20);
            this.btnVoterId.TabIndex = 12;
            this.btnVoterId.Text = "Voter Id";
            this.btnVoterId.Click += new System.EventHandler(this.btnVoterId_Click);
            // 
            // dateDOB
            // 
            this.dateDOB.Location = new System.Drawing.Point(672, 223);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Size = new System.Drawing.Size(315, 20);
            this.dateDOB.TabIndex = 13;
            // 
            // deDOB
            // 
            this.deDOB.Location = new System.Drawing.Point(12, 251);
            this.deDOB.Name = "deDOB";
            this.deDOB.Size = new System.Drawing.Size(315, 20);
            this.deDOB.TabIndex = 14;
            this.deDOB.Leave += new System.EventHandler(this.deDOB_Leave);
            // 
            // deDOBirth
            // 
            this.deDOBirth.Location = new System.Drawing.Point(342, 251);
            this.deDOBirth.Name = "deDOBirth";
            this.deDOBirth.Size = new System.Drawing.Size(315, 20);
            this.deDOBirth.TabIndex = 15;
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(672, 251);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(315, 20);
            this.deDate.TabIndex = 16;
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // deDateOfBirth
            // 
            this.deDateOfBirth.Location = new System.Drawing.Point(12, 279);
            this.deDateOfBirth.Name = "deDateOfBirth";
            this.deDateOfBirth.Size = new System.Drawing.Size(315, 20);
            this.deDateOfBirth.TabIndex = 17;
            this.deDateOfBirth.Leave += new System.EventHandler(this.deDateOfBirth_Leave);
            // 
            // dePurchasedDate
            // 
            this.dePurchasedDate.Location = new System.Drawing.Point(457, 279);
            this.dePurchasedDate.Name = "dePurchasedDate";
            this.dePurchasedDate.Size = new System.Drawing.Size(200, 20);
            this.dePurchasedDate.TabIndex = 18;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(342, 1604);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(110, 17);
            this.labelControl26.TabIndex = 19;
            this.labelControl26.Text = "Label Control26";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(672, 1604);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(110, 17);
            this.labelControl27.TabIndex = 20;
            this.labelControl27.Text = "Label Control27";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(12, 1632);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(110, 17);
            this.labelControl29.TabIndex = 21;
            this.labelControl29.Text = "Label Control29";
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(342, 1632);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(110, 17);
            this.lblCaption.TabIndex = 22;
            this.lblCaption.Text = "Caption";
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(342, 310);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(110, 17);
            this.lblCategory.TabIndex = 23;
            this.lblCategory.Text = "Category";
            // 
            // lblCname
            // 
            this.lblCname.Location = new System.Drawing.Point(672, 1632);
            this.lblCname.Name = "lblCname";
            this.lblCname.Size = new System.Drawing.Size(110, 17);
            this.lblCname.TabIndex = 24;
            this.lblCname.Text = "Cname";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(672, 132);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(110, 17);
            this.lblCustomer.TabIndex = 25;
            this.lblCustomer.Text = "Customer";
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Location = new System.Drawing.Point(12, 1660);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Size = new System.Drawing.Size(110, 17);
            this.lblDisplayVNO.TabIndex = 26;
            this.lblDisplayVNO.Text = "Display VNO";
            // 
            // lblDividentBalance
            // 
            this.lblDividentBalance.Location = new System.Drawing.Point(672, 1014);
            this.lblDividentBalance.Name = "lblDividentBalance";
            this.lblDividentBalance.Size = new System.Drawing.Size(110, 17);
            this.lblDividentBalance.TabIndex = 27;
            this.lblDividentBalance.Text = "Divident Balance";
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(342, 1660);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 28;
            this.lblMVno.Text = "MVno";
            // 
            // lblPurchasedDate
            // 
            this.lblPurchasedDate.Location = new System.Drawing.Point(342, 282);
            this.lblPurchasedDate.Name = "lblPurchasedDate";
            this.lblPurchasedDate.Size = new System.Drawing.Size(110, 17);
            this.lblPurchasedDate.TabIndex = 29;
            this.lblPurchasedDate.Text = "Purchased Date";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(672, 1660);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(110, 17);
            this.lblRemark.TabIndex = 30;
            this.lblRemark.Text = "Remark";
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.Location = new System.Drawing.Point(12, 422);
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Size = new System.Drawing.Size(110, 17);
            this.lblSubCaste.TabIndex = 31;
            this.lblSubCaste.Text = "Sub Caste";
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(12, 1688);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(110, 17);
            this.lblVN.TabIndex = 32;
            this.lblVN.Text = "VN";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(672, 279);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(315, 20);
            this.lueBranch.TabIndex = 33;
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // lueCaste
            // 
            this.lueCaste.Location = new System.Drawing.Point(12, 307);
            this.lueCaste.Name = "lueCaste";
            this.lueCaste.Size = new System.Drawing.Size(315, 20);
            this.lueCaste.TabIndex = 34;
            this.lueCaste.EditValueChanged += new System.EventHandler(this.lueCaste_EditValueChanged);
            // 
            // lueCategory
            // 
            this.lueCategory.Location = new System.Drawing.Point(457, 307);
            this.lueCategory.Name = "lueCategory";
            this.lueCategory.Size = new System.Drawing.Size(200, 20);
            this.lueCategory.TabIndex = 35;
            this.lueCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCategory_KeyDown);
            this.lueCategory.EditValueChanged += new System.EventHandler(this.lueCategory_EditValueChanged);
            // 
            // lueCitizenType
            // 
            this.lueCitizenType.Location = new System.Drawing.Point(672, 307);
            this.lueCitizenType.Name = "lueCitizenType";
            this.lueCitizenType.Size = new System.Drawing.Size(315, 20);
            this.lueCitizenType.TabIndex = 36;
            this.lueCitizenType.EditValueChanged += new System.EventHandler(this.lueCitizenType_EditValueChanged);
            // 
            // lueCity
            // 
            this.lueCity.Location = new System.Drawing.Point(12, 335);
            this.lueCity.Name = "lueCity";
            this.lueCity.Size = new System.Drawing.Size(315, 20);
            this.lueCity.TabIndex = 37;
            this.lueCity.Leave += new System.EventHandler(this.lueCity_Leave);
            // 
            // lueCountry
            // 
            this.lueCountry.Location = new System.Drawing.Point(342, 335);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Size = new System.Drawing.Size(315, 20);
            this.lueCountry.TabIndex = 38;
            this.lueCountry.EditValueChanged += new System.EventHandler(this.lueCountry_EditValueChanged);
            // 
            // lueCustomerType
            // 
            this.lueCustomerType.Location = new System.Drawing.Point(672, 335);
            this.lueCustomerType.Name = "lueCustomerType";
            this.lueCustomerType.Size = new System.Drawing.Size(315, 20);
            this.lueCustomerType.TabIndex = 39;
            // 
            // lueDirector
            // 
            this.lueDirector.Location = new System.Drawing.Point(12, 363);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Size = new System.Drawing.Size(315, 20);
            this.lueDirector.TabIndex = 40;
            this.lueDirector.EditValueChanged += new System.EventHandler(this.lueDirector_EditValueChanged);
            this.lueDirector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueDirector_KeyDown);
            // 
            // lueDistrict
            // 
            this.lueDistrict.Location = new System.Drawing.Point(342, 363);
            this.lueDistrict.Name = "lueDistrict";
            this.lueDistrict.Size = new System.Drawing.Size(315, 20);
            this.lueDistrict.TabIndex = 41;
            this.lueDistrict.EditValueChanged += new System.EventHandler(this.lueDistrict_EditValueChanged);
            // 
            // lueFarmerType
            // 
            this.lueFarmerType.Location = new System.Drawing.Point(672, 363);
            this.lueFarmerType.Name = "lueFarmerType";
            this.lueFarmerType.Size = new System.Drawing.Size(315, 20);
            this.lueFarmerType.TabIndex = 42;
            this.lueFarmerType.EditValueChanged += new System.EventHandler(this.lueFarmerType_EditValueChanged);
            // 
            // lueGender
            // 
            this.lueGender.Location = new System.Drawing.Point(12, 391);
            this.lueGender.Name = "lueGender";
            this.lueGender.Size = new System.Drawing.Size(315, 20);
            this.lueGender.TabIndex = 43;
            this.lueGender.EditValueChanged += new System.EventHandler(this.lueGender_EditValueChanged);
            // 
            // lueReligion
            // 
            this.lueReligion.Location = new System.Drawing.Point(342, 391);
            this.lueReligion.Name = "lueReligion";
            this.lueReligion.Size = new System.Drawing.Size(315, 20);
            this.lueReligion.TabIndex = 44;
            this.lueReligion.EditValueChanged += new System.EventHandler(this.lueReligion_EditValueChanged);
            // 
            // lueState
            // 
            this.lueState.Location = new System.Drawing.Point(672, 391);
            this.lueState.Name = "lueState";
            this.lueState.Size = new System.Drawing.Size(315, 20);
            this.lueState.TabIndex = 45;
            this.lueState.EditValueChanged += new System.EventHandler(this.lueState_EditValueChanged);
            // 
            // lueSubCaste
            // 
            this.lueSubCaste.Location = new System.Drawing.Point(127, 419);
            this.lueSubCaste.Name = "lueSubCaste";
            this.lueSubCaste.Size = new System.Drawing.Size(200, 20);
            this.lueSubCaste.TabIndex = 46;
            this.lueSubCaste.EditValueChanged += new System.EventHandler(this.lueSubCaste_EditValueChanged);
            // 
            // lueTaluk
            // 
            this.lueTaluk.Location = new System.Drawing.Point(342, 419);
            this.lueTaluk.Name = "lueTaluk";
            this.lueTaluk.Size = new System.Drawing.Size(315, 20);
            this.lueTaluk.TabIndex = 47;
            this.lueTaluk.EditValueChanged += new System.EventHandler(this.lueTaluk_EditValueChanged);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(672, 419);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(315, 60);
            this.memoEdit1.TabIndex = 48;
            this.memoEdit1.EditValueChanged += new System.EventHandler(this.memoEdit1_EditValueChanged);
            this.memoEdit1.Leave += new System.EventHandler(this.memoEdit1_Leave);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(12, 485);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(315, 60);
            this.memoEdit2.TabIndex = 49;
            // 
            // peAadharNo
            // 
            this.peAadharNo.Location = new System.Drawing.Point(12, 551);
            this.peAadharNo.Name = "peAadharNo";
            this.peAadharNo.Size = new System.Drawing.Size(315, 60);
            this.peAadharNo.TabIndex = 50;
            this.peAadharNo.DoubleClick += new System.EventHandler(this.peAadharNo_DoubleClick);
            // 
            // pePanNo
            // 
            this.pePanNo.Location = new System.Drawing.Point(12, 617);
            this.pePanNo.Name = "pePanNo";
            this.pePanNo.Size = new System.Drawing.Size(315, 60);
            this.pePanNo.TabIndex = 51;
            this.pePanNo.DoubleClick += new System.EventHandler(this.pePanNo_DoubleClick);
            // 
            // peRationNumber
            // 
            this.peRationNumber.Location = new System.Drawing.Point(12, 683);
            this.peRationNumber.Name = "peRationNumber";
            this.peRationNumber.Size = new System.Drawing.Size(315, 60);
            this.peRationNumber.TabIndex = 52;
            this.peRationNumber.DoubleClick += new System.EventHandler(this.peRationNumber_DoubleClick);
            // 
            // peVoterID
            // 
            this.peVoterID.Location = new System.Drawing.Point(12, 749);
            this.peVoterID.Name = "peVoterID";
            this.peVoterID.Size = new System.Drawing.Size(315, 60);
            this.peVoterID.TabIndex = 53;
            this.peVoterID.DoubleClick += new System.EventHandler(this.peVoterID_DoubleClick);
            // 
            // txAdharno
            // 
            this.txAdharno.Location = new System.Drawing.Point(12, 815);
            this.txAdharno.Name = "txAdharno";
            this.txAdharno.Size = new System.Drawing.Size(315, 20);
            this.txAdharno.TabIndex = 54;
            // 
            // txAge
            // 
            this.txAge.Location = new System.Drawing.Point(342, 815);
            this.txAge.Name = "txAge";
            this.txAge.Size = new System.Drawing.Size(315, 20);
            this.txAge.TabIndex = 55;
            // 
            // txPanNo
            // 
            this.txPanNo.Location = new System.Drawing.Point(672, 815);
            this.txPanNo.Name = "txPanNo";
            this.txPanNo.Size = new System.Drawing.Size(315, 20);
            this.txPanNo.TabIndex = 56;
            this.txPanNo.Leave += new System.EventHandler(this.txPanNo_Leave);
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.Location = new System.Drawing.Point(12, 843);
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Size = new System.Drawing.Size(315, 20);
            this.txtAadharNo.TabIndex = 57;
            this.txtAadharNo.EditValueChanged += new System.EventHandler(this.txtAadharNo_EditValueChanged);
            this.txtAadharNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAadharNo_KeyPress);
            // 
            // txtAdd1
            // 
            this.txtAdd1.Location = new System.Drawing.Point(342, 843);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Size = new System.Drawing.Size(315, 20);
            this.txtAdd1.TabIndex = 58;
            // 
            // txtAdd2
            // 
            this.txtAdd2.Location = new System.Drawing.Point(672, 843);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Size = new System.Drawing.Size(315, 20);
            this.txtAdd2.TabIndex = 59;
            // 
            // txtAdd3
            // 
            this.txtAdd3.Location = new System.Drawing.Point(12, 871);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Size = new System.Drawing.Size(315, 20);
            this.txtAdd3.TabIndex = 60;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(342, 871);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(315, 20);
            this.txtAddress1.TabIndex = 61;
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(672, 871);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(315, 20);
            this.txtAddress2.TabIndex = 62;
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(12, 899);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Size = new System.Drawing.Size(315, 20);
            this.txtAddress3.TabIndex = 63;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(342, 899);
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(315, 20);
            this.txtAge.TabIndex = 64;
            this.txtAge.EditValueChanged += new System.EventHandler(this.txtAge_EditValueChanged);
            // 
            // txtAge1
            // 
            this.txtAge1.Location = new System.Drawing.Point(672, 899);
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Size = new System.Drawing.Size(315, 20);
            this.txtAge1.TabIndex = 65;
            this.txtAge1.EditValueChanged += new System.EventHandler(this.txtAge1_EditValueChanged);
            // 
            // txtAmount1
            // 
            this.txtAmount1.Location = new System.Drawing.Point(12, 927);
            this.txtAmount1.Name = "txtAmount1";
            this.txtAmount1.Size = new System.Drawing.Size(315, 20);
            this.txtAmount1.TabIndex = 66;
            // 
            // txtAmount2
            // 
            this.txtAmount2.Location = new System.Drawing.Point(342, 927);
            this.txtAmount2.Name = "txtAmount2";
            this.txtAmount2.Size = new System.Drawing.Size(315, 20);
            this.txtAmount2.TabIndex = 67;
            // 
            // txtCaste
            // 
            this.txtCaste.Location = new System.Drawing.Point(672, 927);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Size = new System.Drawing.Size(315, 20);
            this.txtCaste.TabIndex = 68;
            // 
            // txtCitizenType
            // 
            this.txtCitizenType.Location = new System.Drawing.Point(12, 955);
            this.txtCitizenType.Name = "txtCitizenType";
            this.txtCitizenType.Size = new System.Drawing.Size(315, 20);
            this.txtCitizenType.TabIndex = 69;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(342, 955);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(315, 20);
            this.txtCity.TabIndex = 70;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(672, 955);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(315, 20);
            this.txtContactPerson.TabIndex = 71;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(12, 983);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(315, 20);
            this.txtCountry.TabIndex = 72;
            // 
            // txtCtPerson
            // 
            this.txtCtPerson.Location = new System.Drawing.Point(342, 983);
            this.txtCtPerson.Name = "txtCtPerson";
            this.txtCtPerson.Size = new System.Drawing.Size(315, 20);
            this.txtCtPerson.TabIndex = 73;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(672, 983);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(315, 20);
            this.txtCustomer.TabIndex = 74;
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(12, 1011);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Size = new System.Drawing.Size(315, 20);
            this.txtCustomerCode.TabIndex = 75;
            this.txtCustomerCode.Leave += new System.EventHandler(this.txtCustomerCode_Leave);
            this.txtCustomerCode.TextChanged += new System.EventHandler(this.txtCustomerCode_TextChanged);
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(342, 1011);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(315, 20);
            this.txtDistrict.TabIndex = 76;
            // 
            // txtDividentBalance
            // 
            this.txtDividentBalance.Location = new System.Drawing.Point(787, 1011);
            this.txtDividentBalance.Name = "txtDividentBalance";
            this.txtDividentBalance.Size = new System.Drawing.Size(200, 20);
            this.txtDividentBalance.TabIndex = 77;
            this.txtDividentBalance.Leave += new System.EventHandler(this.txtDividentBalance_Leave);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(12, 1039);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(315, 20);
            this.txtEmail.TabIndex = 78;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtEntranceFee
            // 
            this.txtEntranceFee.Location = new System.Drawing.Point(342, 1039);
            this.txtEntranceFee.Name = "txtEntranceFee";
            this.txtEntranceFee.Size = new System.Drawing.Size(315, 20);
            this.txtEntranceFee.TabIndex = 79;
            this.txtEntranceFee.Leave += new System.EventHandler(this.txtEntranceFee_Leave);
            this.txtEntranceFee.EditValueChanged += new System.EventHandler(this.txtEntranceFee_EditValueChanged);
            // 
            // txtFarmerType
            // 
            this.txtFarmerType.Location = new System.Drawing.Point(672, 1039);
            this.txtFarmerType.Name = "txtFarmerType";
            this.txtFarmerType.Size = new System.Drawing.Size(315, 20);
            this.txtFarmerType.TabIndex = 80;
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(12, 1067);
            this.txtGender.Name = "txtGender";
            this.txtGender.Size = new System.Drawing.Size(315, 20);
            this.txtGender.TabIndex = 81;
            // 
            // txtLRationNumber
            // 
            this.txtLRationNumber.Location = new System.Drawing.Point(342, 1067);
            this.txtLRationNumber.Name = "txtLRationNumber";
            this.txtLRationNumber.Size = new System.Drawing.Size(315, 20);
            this.txtLRationNumber.TabIndex = 82;
            // 
            // txtM1
            // 
            this.txtM1.Location = new System.Drawing.Point(672, 1067);
            this.txtM1.Name = "txtM1";
            this.txtM1.Size = new System.Drawing.Size(315, 20);
            this.txtM1.TabIndex = 83;
            // 
            // txtM2
            // 
            this.txtM2.Location = new System.Drawing.Point(12, 1095);
            this.txtM2.Name = "txtM2";
            this.txtM2.Size = new System.Drawing.Size(315, 20);
            this.txtM2.TabIndex = 84;
            // 
            // txtMemberShip
            // 
            this.txtMemberShip.Location = new System.Drawing.Point(342, 1095);
            this.txtMemberShip.Name = "txtMemberShip";
            this.txtMemberShip.Size = new System.Drawing.Size(315, 20);
            this.txtMemberShip.TabIndex = 85;
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new System.Drawing.Point(672, 1095);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Size = new System.Drawing.Size(315, 20);
            this.txtMobile1.TabIndex = 86;
            this.txtMobile1.EditValueChanged += new System.EventHandler(this.txtMobile1_EditValueChanged);
            this.txtMobile1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile1_KeyPress);
            // 
            // txtMobile2
            // 
            this.txtMobile2.Location = new System.Drawing.Point(12, 1123);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Size = new System.Drawing.Size(315, 20);
            this.txtMobile2.TabIndex = 87;
            this.txtMobile2.EditValueChanged += new System.EventHandler(this.txtMobile2_EditValueChanged);
            this.txtMobile2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile2_KeyPress);
            // 
            // txtNName
            // 
            this.txtNName.Location = new System.Drawing.Point(342, 1123);
            this.txtNName.Name = "txtNName";
            this.txtNName.Size = new System.Drawing.Size(315, 20);
            this.txtNName.TabIndex = 88;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(672, 1123);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(315, 20);
            this.txtName.TabIndex = 89;
            // 
            // txtNoOfShares
            // 
            this.txtNoOfShares.Location = new System.Drawing.Point(12, 1151);
            this.txtNoOfShares.Name = "txtNoOfShares";
            this.txtNoOfShares.Size = new System.Drawing.Size(315, 20);
            this.txtNoOfShares.TabIndex = 90;
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.Location = new System.Drawing.Point(342, 1151);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Size = new System.Drawing.Size(315, 20);
            this.txtNomineeName.TabIndex = 91;
            // 
            // txtO1
            // 
            this.txtO1.Location = new System.Drawing.Point(672, 1151);
            this.txtO1.Name = "txtO1";
            this.txtO1.Size = new System.Drawing.Size(315, 20);
            this.txtO1.TabIndex = 92;
            // 
            // txtO2
            // 
            this.txtO2.Location = new System.Drawing.Point(12, 1179);
            this.txtO2.Name = "txtO2";
            this.txtO2.Size = new System.Drawing.Size(315, 20);
            this.txtO2.TabIndex = 93;
            this.txtO2.Leave += new System.EventHandler(this.txtO2_Leave);
            // 
            // txtOldMemberNo
            // 
            this.txtOldMemberNo.Location = new System.Drawing.Point(342, 1179);
            this.txtOldMemberNo.Name = "txtOldMemberNo";
            this.txtOldMemberNo.Size = new System.Drawing.Size(315, 20);
            this.txtOldMemberNo.TabIndex = 94;
            // 
            // txtOthers1
            // 
            this.txtOthers1.Location = new System.Drawing.Point(672, 1179);
            this.txtOthers1.Name = "txtOthers1";
            this.txtOthers1.Size = new System.Drawing.Size(315, 20);
            this.txtOthers1.TabIndex = 95;
            // 
            // txtOthers2
            // 
            this.txtOthers2.Location = new System.Drawing.Point(12, 1207);
            this.txtOthers2.Name = "txtOthers2";
            this.txtOthers2.Size = new System.Drawing.Size(315, 20);
            this.txtOthers2.TabIndex = 96;
            this.txtOthers2.Leave += new System.EventHandler(this.txtOthers2_Leave);
            // 
            // txtPANNo
            // 
            this.txtPANNo.Location = new System.Drawing.Point(342, 1207);
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Size = new System.Drawing.Size(315, 20);
            this.txtPANNo.TabIndex = 97;
            this.txtPANNo.EditValueChanged += new System.EventHandler(this.txtPANNo_EditValueChanged);
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(672, 1207);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(315, 20);
            this.txtPIN.TabIndex = 98;
            this.txtPIN.EditValueChanged += new System.EventHandler(this.txtPIN_EditValueChanged);
            // 
            // txtRName
            // 
            this.txtRName.Location = new System.Drawing.Point(12, 1235);
            this.txtRName.Name = "txtRName";
            this.txtRName.Size = new System.Drawing.Size(315, 20);
            this.txtRName.TabIndex = 99;
            // 
            // txtRationNumber
            // 
            this.txtRationNumber.Location = new System.Drawing.Point(342, 1235);
            this.txtRationNumber.Name = "txtRationNumber";
            this.txtRationNumber.Size = new System.Drawing.Size(315, 20);
            this.txtRationNumber.TabIndex = 100;
            this.txtRationNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRationNumber_KeyPress);
            this.txtRationNumber.Leave += new System.EventHandler(this.txtRationNumber_Leave);
            // 
            // txtRelation
            // 
            this.txtRelation.Location = new System.Drawing.Point(672, 1235);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Size = new System.Drawing.Size(315, 20);
            this.txtRelation.TabIndex = 101;
            // 
            // txtRelationName
            // 
            this.txtRelationName.Location = new System.Drawing.Point(12, 1263);
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Size = new System.Drawing.Size(315, 20);
            this.txtRelationName.TabIndex = 102;
            // 
            // txtReligion
            // 
            this.txtReligion.Location = new System.Drawing.Point(342, 1263);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Size = new System.Drawing.Size(315, 20);
            this.txtReligion.TabIndex = 103;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(672, 1263);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(315, 60);
            this.txtRemarks.TabIndex = 104;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            this.txtRemarks.EditValueChanged += new System.EventHandler(this.txtRemarks_EditValueChanged);
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // txtRltn
            // 
            this.txtRltn.Location = new System.Drawing.Point(12, 1329);
            this.txtRltn.Name = "txtRltn";
            this.txtRltn.Size = new System.Drawing.Size(315, 20);
            this.txtRltn.TabIndex = 105;
            // 
            // txtSal
            // 
            this.txtSal.Location = new System.Drawing.Point(342, 1329);
            this.txtSal.Name = "txtSal";
            this.txtSal.Size = new System.Drawing.Size(315, 20);
            this.txtSal.TabIndex = 106;
            // 
            // txtSal1
            // 
            this.txtSal1.Location = new System.Drawing.Point(672, 1329);
            this.txtSal1.Name = "txtSal1";
            this.txtSal1.Size = new System.Drawing.Size(315, 20);
            this.txtSal1.TabIndex = 107;
            // 
            // txtSal2
            // 
            this.txtSal2.Location = new System.Drawing.Point(12, 1357);
            this.txtSal2.Name = "txtSal2";
            this.txtSal2.Size = new System.Drawing.Size(315, 20);
            this.txtSal2.TabIndex = 108;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(342, 1357);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(315, 20);
            this.txtState.TabIndex = 109;
            // 
            // txtSubCaste
            // 
            this.txtSubCaste.Location = new System.Drawing.Point(672, 1357);
            this.txtSubCaste.Name = "txtSubCaste";
            this.txtSubCaste.Size = new System.Drawing.Size(315, 20);
            this.txtSubCaste.TabIndex = 110;
            // 
            // txtTaluk
            // 
            this.txtTaluk.Location = new System.Drawing.Point(12, 1385);
            this.txtTaluk.Name = "txtTaluk";
            this.txtTaluk.Size = new System.Drawing.Size(315, 20);
            this.txtTaluk.TabIndex = 111;
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.Location = new System.Drawing.Point(342, 1385);
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Size = new System.Drawing.Size(315, 20);
            this.txtTelPhone.TabIndex = 112;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(672, 1385);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(315, 20);
            this.txtTelephone.TabIndex = 113;
            this.txtTelephone.EditValueChanged += new System.EventHandler(this.txtTelephone_EditValueChanged);
            this.txtTelephone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTelephone_KeyPress);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(12, 1413);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(315, 20);
            this.txtTotal.TabIndex = 114;
            this.txtTotal.Leave += new System.EventHandler(this.txtTotal_Leave);
            this.txtTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotal_KeyPress);
            // 
            // txtTotalShareValue
            // 
            this.txtTotalShareValue.Location = new System.Drawing.Point(342, 1413);
            this.txtTotalShareValue.Name = "txtTotalShareValue";
            this.txtTotalShareValue.Size = new System.Drawing.Size(315, 20);
            this.txtTotalShareValue.TabIndex = 115;
            this.txtTotalShareValue.TextChanged += new System.EventHandler(this.txtTotalShareValue_TextChanged);
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(672, 1413);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 116;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(12, 1441);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 117;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(342, 1441);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(315, 20);
            this.txtValue.TabIndex = 118;
            // 
            // txtVoterID
            // 
            this.txtVoterID.Location = new System.Drawing.Point(672, 1441);
            this.txtVoterID.Name = "txtVoterID";
            this.txtVoterID.Size = new System.Drawing.Size(315, 20);
            this.txtVoterID.TabIndex = 119;
            this.txtVoterID.Leave += new System.EventHandler(this.txtVoterID_Leave);
            this.txtVoterID.EditValueChanged += new System.EventHandler(this.txtVoterID_EditValueChanged);
            // 
            // txtmail
            // 
            this.txtmail.Location = new System.Drawing.Point(12, 1469);
            this.txtmail.Name = "txtmail";
            this.txtmail.Size = new System.Drawing.Size(315, 20);
            this.txtmail.TabIndex = 120;
            this.txtmail.Leave += new System.EventHandler(this.txtmail_Leave);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(342, 1469);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(315, 20);
            this.txtAmount.TabIndex = 121;
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // pedBackward
            // 
            this.pedBackward.Location = new System.Drawing.Point(672, 1469);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Size = new System.Drawing.Size(315, 60);
            this.pedBackward.TabIndex = 122;
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // pedForward
            // 
            this.pedForward.Location = new System.Drawing.Point(12, 1535);
            this.pedForward.Name = "pedForward";
            this.pedForward.Size = new System.Drawing.Size(315, 60);
            this.pedForward.TabIndex = 123;
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Location = new System.Drawing.Point(12, 1601);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(315, 20);
            this.xtraScrollableControl1.TabIndex = 124;
            this.xtraScrollableControl1.Text = "Xtra Scrollable Control1";
            this.xtraScrollableControl1.Click += new System.EventHandler(this.xtraScrollableControl1_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 1723);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabNomineeDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 298);
            this.xtraTabControl1.TabIndex = 125;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNomineeDetails,
            this.tbPropertyDetails,
            this.tbShareDetails,
            this.xtpBankDetails});
            // 
            // tabNomineeDetails
            // 
            this.tabNomineeDetails.Controls.Add(this.GridBankDetails);
            this.tabNomineeDetails.Name = "tabNomineeDetails";
            this.tabNomineeDetails.Size = new System.Drawing.Size(970, 270);
            this.tabNomineeDetails.Text = "Nominee Details";
            // 
            // tbPropertyDetails
            // 
            this.tbPropertyDetails.Controls.Add(this.gridMSR);
            this.tbPropertyDetails.Name = "tbPropertyDetails";
            this.tbPropertyDetails.Size = new System.Drawing.Size(970, 270);
            this.tbPropertyDetails.Text = "Tb Property Details";
            // 
            // tbShareDetails
            // 
            this.tbShareDetails.Name = "tbShareDetails";
            this.tbShareDetails.Size = new System.Drawing.Size(970, 270);
            this.tbShareDetails.Text = "Tb Share Details";
            // 
            // xtpBankDetails
            // 
            this.xtpBankDetails.Name = "xtpBankDetails";
            this.xtpBankDetails.Size = new System.Drawing.Size(970, 270);
            this.xtpBankDetails.Text = "Bank Details";
            // 
            // GridBankDetails
            // 
            this.GridBankDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridBankDetails.Location = new System.Drawing.Point(0, 0);
            this.GridBankDetails.MainView = this.gdvBankDetails;
            this.GridBankDetails.Name = "GridBankDetails";
            this.GridBankDetails.TabIndex = 126;
            this.GridBankDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvBankDetails});
            // 
            // gdvBankDetails
            // 
            this.gdvBankDetails.GridControl = this.GridBankDetails;
            this.gdvBankDetails.Name = "gdvBankDetails";
            this.gdvBankDetails.OptionsView.ShowGroupPanel = false;
            this.gdvBankDetails.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gdvBankDetails_ShowingEditor);
            // 
            // gridMSR
            // 
            this.gridMSR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMSR.Location = new System.Drawing.Point(0, 0);
            this.gridMSR.MainView = this.gviewMSR;
            this.gridMSR.Name = "gridMSR";
            this.gridMSR.TabIndex = 127;
            this.gridMSR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewMSR});
            // 
            // gviewMSR
            // 
            this.gviewMSR.GridControl = this.gridMSR;
            this.gviewMSR.Name = "gviewMSR";
            this.gviewMSR.OptionsView.ShowGroupPanel = false;
            // 
            // GviewMSR
            // 
            this.GviewMSR.Name = "GviewMSR";
            this.GviewMSR.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GviewMSR_PopupMenuShowing);
            this.AutoScroll = true;
            // 
            // FrmMemberShipRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.pedForward);
            this.Controls.Add(this.pedBackward);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtmail);
            this.Controls.Add(this.txtVoterID);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.txtTotalShareValue);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtTelephone);
            this.Controls.Add(this.txtTelPhone);
            this.Controls.Add(this.txtTaluk);
            this.Controls.Add(this.txtSubCaste);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.txtSal2);
            this.Controls.Add(this.txtSal1);
            this.Controls.Add(this.txtSal);
            this.Controls.Add(this.txtRltn);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtReligion);
            this.Controls.Add(this.txtRelationName);
            this.Controls.Add(this.txtRelation);
            this.Controls.Add(this.txtRationNumber);
            this.Controls.Add(this.txtRName);
            this.Controls.Add(this.txtPIN);
            this.Controls.Add(this.txtPANNo);
            this.Controls.Add(this.txtOthers2);
            this.Controls.Add(this.txtOthers1);
            this.Controls.Add(this.txtOldMemberNo);
            this.Controls.Add(this.txtO2);
            this.Controls.Add(this.txtO1);
            this.Controls.Add(this.txtNomineeName);
            this.Controls.Add(this.txtNoOfShares);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtNName);
            this.Controls.Add(this.txtMobile2);
            this.Controls.Add(this.txtMobile1);
            this.Controls.Add(this.txtMemberShip);
            this.Controls.Add(this.txtM2);
            this.Controls.Add(this.txtM1);
            this.Controls.Add(this.txtLRationNumber);
            this.Controls.Add(this.txtGender);
            this.Controls.Add(this.txtFarmerType);
            this.Controls.Add(this.txtEntranceFee);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtDividentBalance);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.txtCustomerCode);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.txtCtPerson);
            this.Controls.Add(this.txtCountry);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtCitizenType);
            this.Controls.Add(this.txtCaste);
            this.Controls.Add(this.txtAmount2);
            this.Controls.Add(this.txtAmount1);
            this.Controls.Add(this.txtAge1);
            this.Controls.Add(this.txtAge);
            this.Controls.Add(this.txtAddress3);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.txtAdd3);
            this.Controls.Add(this.txtAdd2);
            this.Controls.Add(this.txtAdd1);
            this.Controls.Add(this.txtAadharNo);
            this.Controls.Add(this.txPanNo);
            this.Controls.Add(this.txAge);
            this.Controls.Add(this.txAdharno);
            this.Controls.Add(this.peVoterID);
            this.Controls.Add(this.peRationNumber);
            this.Controls.Add(this.pePanNo);
            this.Controls.Add(this.peAadharNo);
            this.Controls.Add(this.memoEdit2);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.lueTaluk);
            this.Controls.Add(this.lueSubCaste);
            this.Controls.Add(this.lueState);
            this.Controls.Add(this.lueReligion);
            this.Controls.Add(this.lueGender);
            this.Controls.Add(this.lueFarmerType);
            this.Controls.Add(this.lueDistrict);
            this.Controls.Add(this.lueDirector);
            this.Controls.Add(this.lueCustomerType);
            this.Controls.Add(this.lueCountry);
            this.Controls.Add(this.lueCity);
            this.Controls.Add(this.lueCitizenType);
            this.Controls.Add(this.lueCategory);
            this.Controls.Add(this.lueCaste);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblVN);
            this.Controls.Add(this.lblSubCaste);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.lblPurchasedDate);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.lblDividentBalance);
            this.Controls.Add(this.lblDisplayVNO);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.lblCname);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.dePurchasedDate);
            this.Controls.Add(this.deDateOfBirth);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.deDOBirth);
            this.Controls.Add(this.deDOB);
            this.Controls.Add(this.dateDOB);
            this.Controls.Add(this.btnVoterId);
            this.Controls.Add(this.btnRationNumber);
            this.Controls.Add(this.btnPanNo);
            this.Controls.Add(this.btnAadharNo);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.Customer);
            this.Controls.Add(this.txVoterid);
            this.Controls.Add(this.txPin);
            this.Controls.Add(this.txAge1);
            this.Controls.Add(this.lupGiCustomerCode);
            this.Controls.Add(this.lbVoterid);
            this.Controls.Add(this.chkseniorcitizen);
            this.Controls.Add(this.Signature);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmMemberShipRegistration";
            this.Text = "MemberShip Registration";
            this.Shown += new System.EventHandler(this.FrmMemberShipRegistration_Shown);
            this.tabNomineeDetails.ResumeLayout(false);
            this.tbPropertyDetails.ResumeLayout(false);
            this.tbShareDetails.ResumeLayout(false);
            this.xtpBankDetails.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.CheckEdit chkseniorcitizen;
        private DevExpress.XtraEditors.LabelControl lbVoterid;
        private DevExpress.XtraEditors.LookUpEdit lupGiCustomerCode;
        private DevExpress.XtraEditors.TextEdit txAge1;
        private DevExpress.XtraEditors.TextEdit txPin;
        private DevExpress.XtraEditors.TextEdit txVoterid;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraGrid.GridControl GridBankDetails;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarButtonItem ShowScrolDetails;
        private DevExpress.XtraBars.BarButtonItem brClear;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brDraft;
        private DevExpress.XtraBars.BarButtonItem brEdit;
        private DevExpress.XtraBars.BarSubItem brHelp;
        private DevExpress.XtraBars.BarButtonItem brMail;
        private DevExpress.XtraBars.BarButtonItem brPreview;
        private DevExpress.XtraBars.BarSubItem brPrint;
        private DevExpress.XtraBars.BarButtonItem brRefresh;
        private DevExpress.XtraBars.BarButtonItem brSave;
        private DevExpress.XtraBars.BarButtonItem brSms;
        private DevExpress.XtraEditors.SimpleButton btnAadharNo;
        private DevExpress.XtraEditors.SimpleButton btnPanNo;
        private DevExpress.XtraEditors.SimpleButton btnRationNumber;
        private DevExpress.XtraEditors.SimpleButton btnVoterId;
        private DevExpress.XtraEditors.TextEdit dateDOB;
        private DevExpress.XtraEditors.DateEdit deDOB;
        private DevExpress.XtraEditors.DateEdit deDOBirth;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.DateEdit deDateOfBirth;
        private DevExpress.XtraEditors.DateEdit dePurchasedDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gdvBankDetails;
        private DevExpress.XtraGrid.GridControl gridMSR;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMSR;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.LabelControl lblCname;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private DevExpress.XtraEditors.LabelControl lblDividentBalance;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblPurchasedDate;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.LabelControl lblSubCaste;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueCaste;
        private DevExpress.XtraEditors.LookUpEdit lueCategory;
        private DevExpress.XtraEditors.LookUpEdit lueCitizenType;
        private DevExpress.XtraEditors.LookUpEdit lueCity;
        private DevExpress.XtraEditors.LookUpEdit lueCountry;
        private DevExpress.XtraEditors.LookUpEdit lueCustomerType;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.LookUpEdit lueDistrict;
        private DevExpress.XtraEditors.LookUpEdit lueFarmerType;
        private DevExpress.XtraEditors.LookUpEdit lueGender;
        private DevExpress.XtraEditors.LookUpEdit lueReligion;
        private DevExpress.XtraEditors.LookUpEdit lueState;
        private DevExpress.XtraEditors.LookUpEdit lueSubCaste;
        private DevExpress.XtraEditors.LookUpEdit lueTaluk;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraEditors.PictureEdit peAadharNo;
        private DevExpress.XtraEditors.PictureEdit pePanNo;
        private DevExpress.XtraEditors.PictureEdit peRationNumber;
        private DevExpress.XtraEditors.PictureEdit peVoterID;
        private DevExpress.XtraTab.XtraTabPage tabNomineeDetails;
        private DevExpress.XtraTab.XtraTabPage tbPropertyDetails;
        private DevExpress.XtraTab.XtraTabPage tbShareDetails;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraEditors.TextEdit txAdharno;
        private DevExpress.XtraEditors.TextEdit txAge;
        private DevExpress.XtraEditors.TextEdit txPanNo;
        private DevExpress.XtraEditors.TextEdit txtAadharNo;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.TextEdit txtAmount1;
        private DevExpress.XtraEditors.TextEdit txtAmount2;
        private DevExpress.XtraEditors.TextEdit txtCaste;
        private DevExpress.XtraEditors.TextEdit txtCitizenType;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtCtPerson;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.TextEdit txtDistrict;
        private DevExpress.XtraEditors.TextEdit txtDividentBalance;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtEntranceFee;
        private DevExpress.XtraEditors.TextEdit txtFarmerType;
        private DevExpress.XtraEditors.TextEdit txtGender;
        private DevExpress.XtraEditors.TextEdit txtLRationNumber;
        private DevExpress.XtraEditors.TextEdit txtM1;
        private DevExpress.XtraEditors.TextEdit txtM2;
        private DevExpress.XtraEditors.TextEdit txtMemberShip;
        private DevExpress.XtraEditors.TextEdit txtMobile1;
        private DevExpress.XtraEditors.TextEdit txtMobile2;
        private DevExpress.XtraEditors.TextEdit txtNName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtNoOfShares;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtO1;
        private DevExpress.XtraEditors.TextEdit txtO2;
        private DevExpress.XtraEditors.TextEdit txtOldMemberNo;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtOthers2;
        private DevExpress.XtraEditors.TextEdit txtPANNo;
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraEditors.TextEdit txtRName;
        private DevExpress.XtraEditors.TextEdit txtRationNumber;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.TextEdit txtRelationName;
        private DevExpress.XtraEditors.TextEdit txtReligion;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.TextEdit txtRltn;
        private DevExpress.XtraEditors.TextEdit txtSal;
        private DevExpress.XtraEditors.TextEdit txtSal1;
        private DevExpress.XtraEditors.TextEdit txtSal2;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtSubCaste;
        private DevExpress.XtraEditors.TextEdit txtTaluk;
        private DevExpress.XtraEditors.TextEdit txtTelPhone;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtTotalShareValue;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraEditors.TextEdit txtVoterID;
        private DevExpress.XtraEditors.TextEdit txtmail;
        private DevExpress.XtraTab.XtraTabPage xtpBankDetails;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView GviewMSR;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem BtnClear;
        private DevExpress.XtraBars.BarButtonItem CreateModifySMSMessages;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.SimpleButton xtraScrollableControl1;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem brBankDetails;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
