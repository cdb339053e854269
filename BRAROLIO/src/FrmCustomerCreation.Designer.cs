namespace BRAROLIO
{
    public partial class FrmCustomerCreation : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbAddressDetails = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtmail = new DevExpress.XtraEditors.TextEdit();
            this.txtM2 = new DevExpress.XtraEditors.TextEdit();
            this.txtM1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTelPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txPin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.txtDistrict = new DevExpress.XtraEditors.TextEdit();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCtPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdd1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRName = new DevExpress.XtraEditors.TextEdit();
            this.pnlRelationName = new DevExpress.XtraEditors.PanelControl();
            this.txtSal1 = new DevExpress.XtraEditors.TextEdit();
            this.txtRelationName = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.txtPIN = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile2 = new DevExpress.XtraEditors.TextEdit();
            this.lueCity = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.lblPIN = new DevExpress.XtraEditors.LabelControl();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.lblDistrict = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.lueDistrict = new DevExpress.XtraEditors.LookUpEdit();
            this.lueState = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTelephone = new DevExpress.XtraEditors.LabelControl();
            this.lueCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAddress3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMobile1 = new DevExpress.XtraEditors.LabelControl();
            this.lblContactPerson = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblRelationName = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtTelephone = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile1 = new DevExpress.XtraEditors.TextEdit();
            this.tbPersonalDetails = new DevExpress.XtraTab.XtraTabPage();
            this.dateDOB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtAadharNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txPanNo = new DevExpress.XtraEditors.TextEdit();
            this.txAdharno = new DevExpress.XtraEditors.TextEdit();
            this.txAge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtReligion = new DevExpress.XtraEditors.TextEdit();
            this.txtSubCaste = new DevExpress.XtraEditors.TextEdit();
            this.txtCaste = new DevExpress.XtraEditors.TextEdit();
            this.txtFarmerType = new DevExpress.XtraEditors.TextEdit();
            this.txtGender = new DevExpress.XtraEditors.TextEdit();
            this.txtPANNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPANNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAadharNo = new DevExpress.XtraEditors.LabelControl();
            this.lueSubCaste = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubCaste = new DevExpress.XtraEditors.LabelControl();
            this.lblDOB = new DevExpress.XtraEditors.LabelControl();
            this.lueReligion = new DevExpress.XtraEditors.LookUpEdit();
            this.deDOB = new DevExpress.XtraEditors.DateEdit();
            this.lblReligion = new DevExpress.XtraEditors.LabelControl();
            this.lblFarmerType = new DevExpress.XtraEditors.LabelControl();
            this.lblGender = new DevExpress.XtraEditors.LabelControl();
            this.lblAge = new DevExpress.XtraEditors.LabelControl();
            this.lueCaste = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.lblCaste = new DevExpress.XtraEditors.LabelControl();
            this.lueFarmerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGender = new DevExpress.XtraEditors.LookUpEdit();
            this.tabNomineeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.deDOBirth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txAge1 = new DevExpress.XtraEditors.TextEdit();
            this.lbO2 = new DevExpress.XtraEditors.LabelControl();
            this.lbO1 = new DevExpress.XtraEditors.LabelControl();
            this.lbRltn = new DevExpress.XtraEditors.LabelControl();
            this.lbNName = new DevExpress.XtraEditors.LabelControl();
            this.txtO2 = new DevExpress.XtraEditors.TextEdit();
            this.txtO1 = new DevExpress.XtraEditors.TextEdit();
            this.txtRltn = new DevExpress.XtraEditors.TextEdit();
            this.txtNName = new DevExpress.XtraEditors.TextEdit();
            this.pnlRlName = new DevExpress.XtraEditors.PanelControl();
            this.txtSal2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNomineeName = new DevExpress.XtraEditors.TextEdit();
            this.txtRelation = new DevExpress.XtraEditors.TextEdit();
            this.lblAge1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAge1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOthers2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOthers1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRelation = new DevExpress.XtraEditors.LabelControl();
            this.lblDateOfBirth = new DevExpress.XtraEditors.LabelControl();
            this.lblNomineeName = new DevExpress.XtraEditors.LabelControl();
            this.deDateOfBirth = new DevExpress.XtraEditors.DateEdit();
            this.tbPropertyDetails = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lblCname = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomer = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.pnlName = new DevExpress.XtraEditors.PanelControl();
            this.txtSal = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.txtMemberShip = new DevExpress.XtraEditors.TextEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMemberShipNo = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerCode = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.brmSms = new DevExpress.XtraBars.BarSubItem();
            this.tbtnmail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.btnConfigSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btmnCreateOrModifySMS = new DevExpress.XtraBars.BarButtonItem();
            this.brtnFixSizeAllCOlumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportMember = new DevExpress.XtraBars.BarButtonItem();
            this.btnImportMemberAddress = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnpreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddressDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnPersonalDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnNomineeDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnPropertyDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.brclear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrolDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtn = new DevExpress.XtraBars.BarButtonItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbAddressDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelationName)).BeginInit();
            this.pnlRelationName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile1.Properties)).BeginInit();
            this.tbPersonalDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAadharNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPanNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAdharno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReligion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFarmerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPANNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubCaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReligion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFarmerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGender.Properties)).BeginInit();
            this.tabNomineeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDOBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAge1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRltn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRlName)).BeginInit();
            this.pnlRlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlName)).BeginInit();
            this.pnlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 199F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1081, 668);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 239);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbAddressDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(1073, 425);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbAddressDetails,
            this.tbPersonalDetails,
            this.tabNomineeDetails,
            this.tbPropertyDetails});
            this.xtraTabControl1.Tag = "CustomerCreation";
            // 
            // tbAddressDetails
            // 
            this.tbAddressDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbAddressDetails.Appearance.Header.Options.UseFont = true;
            this.tbAddressDetails.Controls.Add(this.labelControl19);
            this.tbAddressDetails.Controls.Add(this.labelControl18);
            this.tbAddressDetails.Controls.Add(this.labelControl17);
            this.tbAddressDetails.Controls.Add(this.labelControl16);
            this.tbAddressDetails.Controls.Add(this.txtmail);
            this.tbAddressDetails.Controls.Add(this.txtM2);
            this.tbAddressDetails.Controls.Add(this.txtM1);
            this.tbAddressDetails.Controls.Add(this.txtTelPhone);
            this.tbAddressDetails.Controls.Add(this.labelControl15);
            this.tbAddressDetails.Controls.Add(this.txPin);
            this.tbAddressDetails.Controls.Add(this.labelControl9);
            this.tbAddressDetails.Controls.Add(this.labelControl8);
            this.tbAddressDetails.Controls.Add(this.labelControl7);
            this.tbAddressDetails.Controls.Add(this.labelControl5);
            this.tbAddressDetails.Controls.Add(this.txtCountry);
            this.tbAddressDetails.Controls.Add(this.txtState);
            this.tbAddressDetails.Controls.Add(this.txtDistrict);
            this.tbAddressDetails.Controls.Add(this.txtCity);
            this.tbAddressDetails.Controls.Add(this.labelControl6);
            this.tbAddressDetails.Controls.Add(this.labelControl4);
            this.tbAddressDetails.Controls.Add(this.labelControl3);
            this.tbAddressDetails.Controls.Add(this.labelControl2);
            this.tbAddressDetails.Controls.Add(this.txtCtPerson);
            this.tbAddressDetails.Controls.Add(this.txtAdd3);
            this.tbAddressDetails.Controls.Add(this.txtAdd2);
            this.tbAddressDetails.Controls.Add(this.txtAdd1);
            this.tbAddressDetails.Controls.Add(this.labelControl1);
            this.tbAddressDetails.Controls.Add(this.txtRName);
            this.tbAddressDetails.Controls.Add(this.pnlRelationName);
            this.tbAddressDetails.Controls.Add(this.txtContactPerson);
            this.tbAddressDetails.Controls.Add(this.txtPIN);
            this.tbAddressDetails.Controls.Add(this.txtAddress1);
            this.tbAddressDetails.Controls.Add(this.txtAddress2);
            this.tbAddressDetails.Controls.Add(this.txtAddress3);
            this.tbAddressDetails.Controls.Add(this.lblMobile2);
            this.tbAddressDetails.Controls.Add(this.txtMobile2);
            this.tbAddressDetails.Controls.Add(this.lueCity);
            this.tbAddressDetails.Controls.Add(this.lblCountry);
            this.tbAddressDetails.Controls.Add(this.lblPIN);
            this.tbAddressDetails.Controls.Add(this.lblCity);
            this.tbAddressDetails.Controls.Add(this.lblDistrict);
            this.tbAddressDetails.Controls.Add(this.lblState);
            this.tbAddressDetails.Controls.Add(this.lueDistrict);
            this.tbAddressDetails.Controls.Add(this.lueState);
            this.tbAddressDetails.Controls.Add(this.lblTelephone);
            this.tbAddressDetails.Controls.Add(this.lueCountry);
            this.tbAddressDetails.Controls.Add(this.lblAddress3);
            this.tbAddressDetails.Controls.Add(this.lblMobile1);
            this.tbAddressDetails.Controls.Add(this.lblContactPerson);
            this.tbAddressDetails.Controls.Add(this.lblEmail);
            this.tbAddressDetails.Controls.Add(this.lblRelationName);
            this.tbAddressDetails.Controls.Add(this.lblAddress2);
            this.tbAddressDetails.Controls.Add(this.txtEmail);
            this.tbAddressDetails.Controls.Add(this.txtTelephone);
            this.tbAddressDetails.Controls.Add(this.lblAddress1);
            this.tbAddressDetails.Controls.Add(this.txtMobile1);
            this.tbAddressDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbAddressDetails.Name = "tbAddressDetails";
            this.tbAddressDetails.Size = new System.Drawing.Size(1067, 394);
            this.tbAddressDetails.Tag = "Address Details";
            this.tbAddressDetails.Text = "Address Details";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(865, 314);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(0, 16);
            this.labelControl19.TabIndex = 101;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(865, 290);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(0, 16);
            this.labelControl18.TabIndex = 100;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(865, 268);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(0, 16);
            this.labelControl17.TabIndex = 99;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(865, 249);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(0, 16);
            this.labelControl16.TabIndex = 98;
            // 
            // txtmail
            // 
            this.txtmail.Location = new System.Drawing.Point(577, 308);
            this.txtmail.Name = "txtmail";
            this.txtmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtmail.Properties.Appearance.Options.UseFont = true;
            this.txtmail.Size = new System.Drawing.Size(206, 22);
            this.txtmail.TabIndex = 46;
            // 
            // txtM2
            // 
            this.txtM2.Location = new System.Drawing.Point(577, 285);
            this.txtM2.Name = "txtM2";
            this.txtM2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtM2.Properties.Appearance.Options.UseFont = true;
            this.txtM2.Size = new System.Drawing.Size(206, 22);
            this.txtM2.TabIndex = 44;
            // 
            // txtM1
            // 
            this.txtM1.Location = new System.Drawing.Point(577, 263);
            this.txtM1.Name = "txtM1";
            this.txtM1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtM1.Properties.Appearance.Options.UseFont = true;
            this.txtM1.Size = new System.Drawing.Size(206, 22);
            this.txtM1.TabIndex = 42;
            // 
            // txtTelPhone
            // 
            this.txtTelPhone.Location = new System.Drawing.Point(577, 239);
            this.txtTelPhone.Name = "txtTelPhone";
            this.txtTelPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTelPhone.Properties.Appearance.Options.UseFont = true;
            this.txtTelPhone.Size = new System.Drawing.Size(206, 22);
            this.txtTelPhone.TabIndex = 40;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(865, 125);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(0, 18);
            this.labelControl15.TabIndex = 93;
            // 
            // txPin
            // 
            this.txPin.Location = new System.Drawing.Point(577, 124);
            this.txPin.Name = "txPin";
            this.txPin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txPin.Properties.Appearance.Options.UseFont = true;
            this.txPin.Size = new System.Drawing.Size(206, 22);
            this.txPin.TabIndex = 30;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(865, 197);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(0, 18);
            this.labelControl9.TabIndex = 92;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(865, 173);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(0, 18);
            this.labelControl8.TabIndex = 91;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(865, 150);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(0, 18);
            this.labelControl7.TabIndex = 90;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(865, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0, 18);
            this.labelControl5.TabIndex = 89;
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(577, 193);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCountry.Properties.Appearance.Options.UseFont = true;
            this.txtCountry.Size = new System.Drawing.Size(206, 22);
            this.txtCountry.TabIndex = 36;
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(577, 170);
            this.txtState.Name = "txtState";
            this.txtState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtState.Properties.Appearance.Options.UseFont = true;
            this.txtState.Size = new System.Drawing.Size(206, 22);
            this.txtState.TabIndex = 34;
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(577, 147);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDistrict.Properties.Appearance.Options.UseFont = true;
            this.txtDistrict.Size = new System.Drawing.Size(206, 22);
            this.txtDistrict.TabIndex = 32;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(577, 102);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCity.Properties.Appearance.Options.UseFont = true;
            this.txtCity.Size = new System.Drawing.Size(206, 22);
            this.txtCity.TabIndex = 28;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(865, 222);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0, 18);
            this.labelControl6.TabIndex = 85;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(865, 85);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 18);
            this.labelControl4.TabIndex = 83;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(865, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 18);
            this.labelControl3.TabIndex = 82;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(865, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 18);
            this.labelControl2.TabIndex = 81;
            // 
            // txtCtPerson
            // 
            this.txtCtPerson.Location = new System.Drawing.Point(577, 216);
            this.txtCtPerson.Name = "txtCtPerson";
            this.txtCtPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCtPerson.Properties.Appearance.Options.UseFont = true;
            this.txtCtPerson.Size = new System.Drawing.Size(206, 22);
            this.txtCtPerson.TabIndex = 38;
            // 
            // txtAdd3
            // 
            this.txtAdd3.Location = new System.Drawing.Point(577, 79);
            this.txtAdd3.Name = "txtAdd3";
            this.txtAdd3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAdd3.Properties.Appearance.Options.UseFont = true;
            this.txtAdd3.Size = new System.Drawing.Size(206, 22);
            this.txtAdd3.TabIndex = 26;
            // 
            // txtAdd2
            // 
            this.txtAdd2.Location = new System.Drawing.Point(577, 56);
            this.txtAdd2.Name = "txtAdd2";
            this.txtAdd2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAdd2.Properties.Appearance.Options.UseFont = true;
            this.txtAdd2.Size = new System.Drawing.Size(206, 22);
            this.txtAdd2.TabIndex = 24;
            // 
            // txtAdd1
            // 
            this.txtAdd1.Location = new System.Drawing.Point(577, 33);
            this.txtAdd1.Name = "txtAdd1";
            this.txtAdd1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAdd1.Properties.Appearance.Options.UseFont = true;
            this.txtAdd1.Size = new System.Drawing.Size(206, 22);
            this.txtAdd1.TabIndex = 22;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(865, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 18);
            this.labelControl1.TabIndex = 71;
            // 
            // txtRName
            // 
            this.txtRName.Location = new System.Drawing.Point(577, 10);
            this.txtRName.Name = "txtRName";
            this.txtRName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRName.Properties.Appearance.Options.UseFont = true;
            this.txtRName.Size = new System.Drawing.Size(206, 22);
            this.txtRName.TabIndex = 20;
            // 
            // pnlRelationName
            // 
            this.pnlRelationName.Controls.Add(this.txtSal1);
            this.pnlRelationName.Controls.Add(this.txtRelationName);
            this.pnlRelationName.Location = new System.Drawing.Point(195, 8);
            this.pnlRelationName.Name = "pnlRelationName";
            this.pnlRelationName.Size = new System.Drawing.Size(365, 24);
            this.pnlRelationName.TabIndex = 0;
            // 
            // txtSal1
            // 
            this.txtSal1.Location = new System.Drawing.Point(0, 1);
            this.txtSal1.Name = "txtSal1";
            this.txtSal1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSal1.Properties.Appearance.Options.UseFont = true;
            this.txtSal1.Size = new System.Drawing.Size(54, 22);
            this.txtSal1.TabIndex = 18;
            // 
            // txtRelationName
            // 
            this.txtRelationName.Location = new System.Drawing.Point(52, 1);
            this.txtRelationName.Name = "txtRelationName";
            this.txtRelationName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRelationName.Properties.Appearance.Options.UseFont = true;
            this.txtRelationName.Size = new System.Drawing.Size(311, 22);
            this.txtRelationName.TabIndex = 19;
            this.txtRelationName.EditValueChanged += new System.EventHandler(this.txtRelationName_EditValueChanged);
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.Location = new System.Drawing.Point(195, 220);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtContactPerson.Properties.Appearance.Options.UseFont = true;
            this.txtContactPerson.Size = new System.Drawing.Size(365, 22);
            this.txtContactPerson.TabIndex = 37;
            this.txtContactPerson.EditValueChanged += new System.EventHandler(this.txtContactPerson_EditValueChanged);
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(195, 126);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPIN.Properties.Appearance.Options.UseFont = true;
            this.txtPIN.Properties.MaxLength = 6;
            this.txtPIN.Size = new System.Drawing.Size(365, 22);
            this.txtPIN.TabIndex = 29;
            this.txtPIN.EditValueChanged += new System.EventHandler(this.txtPIN_EditValueChanged);
            this.txtPIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPIN_KeyPress);
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(195, 33);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAddress1.Properties.Appearance.Options.UseFont = true;
            this.txtAddress1.Size = new System.Drawing.Size(365, 22);
            this.txtAddress1.TabIndex = 21;
            this.txtAddress1.EditValueChanged += new System.EventHandler(this.txtAddress1_EditValueChanged);
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(195, 56);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAddress2.Properties.Appearance.Options.UseFont = true;
            this.txtAddress2.Size = new System.Drawing.Size(365, 22);
            this.txtAddress2.TabIndex = 23;
            this.txtAddress2.EditValueChanged += new System.EventHandler(this.txtAddress2_EditValueChanged);
            // 
            // txtAddress3
            // 
            this.txtAddress3.Location = new System.Drawing.Point(195, 79);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAddress3.Properties.Appearance.Options.UseFont = true;
            this.txtAddress3.Size = new System.Drawing.Size(365, 22);
            this.txtAddress3.TabIndex = 25;
            this.txtAddress3.EditValueChanged += new System.EventHandler(this.txtAddress3_EditValueChanged);
            // 
            // lblMobile2
            // 
            this.lblMobile2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMobile2.Appearance.Options.UseFont = true;
            this.lblMobile2.Location = new System.Drawing.Point(36, 290);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(44, 16);
            this.lblMobile2.TabIndex = 69;
            this.lblMobile2.Text = "Mobile2";
            // 
            // txtMobile2
            // 
            this.txtMobile2.Location = new System.Drawing.Point(195, 288);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMobile2.Properties.Appearance.Options.UseFont = true;
            this.txtMobile2.Properties.MaxLength = 10;
            this.txtMobile2.Size = new System.Drawing.Size(365, 22);
            this.txtMobile2.TabIndex = 43;
            this.txtMobile2.EditValueChanged += new System.EventHandler(this.txtMobile2_EditValueChanged);
            this.txtMobile2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile2_KeyPress);
            // 
            // lueCity
            // 
            this.lueCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCity.Location = new System.Drawing.Point(195, 103);
            this.lueCity.Name = "lueCity";
            this.lueCity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCity.Properties.Appearance.Options.UseFont = true;
            this.lueCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCity.Properties.NullText = "Select";
            this.lueCity.Size = new System.Drawing.Size(365, 22);
            this.lueCity.TabIndex = 27;
            this.lueCity.Tag = "110010";
            this.lueCity.EditValueChanged += new System.EventHandler(this.lueCity_EditValueChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCountry.Appearance.Options.UseFont = true;
            this.lblCountry.Location = new System.Drawing.Point(36, 199);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(44, 16);
            this.lblCountry.TabIndex = 46;
            this.lblCountry.Text = "Country";
            // 
            // lblPIN
            // 
            this.lblPIN.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPIN.Appearance.Options.UseFont = true;
            this.lblPIN.Location = new System.Drawing.Point(36, 129);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(19, 16);
            this.lblPIN.TabIndex = 48;
            this.lblPIN.Text = "PIN";
            // 
            // lblCity
            // 
            this.lblCity.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCity.Appearance.Options.UseFont = true;
            this.lblCity.Location = new System.Drawing.Point(36, 107);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(21, 16);
            this.lblCity.TabIndex = 44;
            this.lblCity.Text = "City";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDistrict.Appearance.Options.UseFont = true;
            this.lblDistrict.Location = new System.Drawing.Point(36, 152);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(39, 16);
            this.lblDistrict.TabIndex = 50;
            this.lblDistrict.Text = "District";
            // 
            // lblState
            // 
            this.lblState.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblState.Appearance.Options.UseFont = true;
            this.lblState.Location = new System.Drawing.Point(36, 175);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(30, 16);
            this.lblState.TabIndex = 50;
            this.lblState.Text = "State";
            // 
            // lueDistrict
            // 
            this.lueDistrict.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDistrict.Location = new System.Drawing.Point(195, 149);
            this.lueDistrict.Name = "lueDistrict";
            this.lueDistrict.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueDistrict.Properties.Appearance.Options.UseFont = true;
            this.lueDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDistrict.Properties.NullText = "Select";
            this.lueDistrict.Size = new System.Drawing.Size(365, 22);
            this.lueDistrict.TabIndex = 31;
            this.lueDistrict.Tag = "110009";
            this.lueDistrict.EditValueChanged += new System.EventHandler(this.lueDistrict_EditValueChanged);
            // 
            // lueState
            // 
            this.lueState.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueState.Location = new System.Drawing.Point(195, 173);
            this.lueState.Name = "lueState";
            this.lueState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueState.Properties.Appearance.Options.UseFont = true;
            this.lueState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueState.Properties.NullText = "Select";
            this.lueState.Size = new System.Drawing.Size(365, 22);
            this.lueState.TabIndex = 33;
            this.lueState.Tag = "110008";
            this.lueState.EditValueChanged += new System.EventHandler(this.lueState_EditValueChanged);
            // 
            // lblTelephone
            // 
            this.lblTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTelephone.Appearance.Options.UseFont = true;
            this.lblTelephone.Location = new System.Drawing.Point(36, 244);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(60, 16);
            this.lblTelephone.TabIndex = 52;
            this.lblTelephone.Text = "Telephone";
            // 
            // lueCountry
            // 
            this.lueCountry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCountry.Location = new System.Drawing.Point(195, 196);
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCountry.Properties.Appearance.Options.UseFont = true;
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCountry.Properties.NullText = "Select";
            this.lueCountry.Size = new System.Drawing.Size(365, 22);
            this.lueCountry.TabIndex = 35;
            this.lueCountry.Tag = "110007";
            this.lueCountry.EditValueChanged += new System.EventHandler(this.lueCountry_EditValueChanged);
            // 
            // lblAddress3
            // 
            this.lblAddress3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAddress3.Appearance.Options.UseFont = true;
            this.lblAddress3.Location = new System.Drawing.Point(36, 81);
            this.lblAddress3.Name = "lblAddress3";
            this.lblAddress3.Size = new System.Drawing.Size(53, 16);
            this.lblAddress3.TabIndex = 40;
            this.lblAddress3.Text = "Address3";
            // 
            // lblMobile1
            // 
            this.lblMobile1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMobile1.Appearance.Options.UseFont = true;
            this.lblMobile1.Location = new System.Drawing.Point(36, 269);
            this.lblMobile1.Name = "lblMobile1";
            this.lblMobile1.Size = new System.Drawing.Size(44, 16);
            this.lblMobile1.TabIndex = 53;
            this.lblMobile1.Text = "Mobile1";
            // 
            // lblContactPerson
            // 
            this.lblContactPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblContactPerson.Appearance.Options.UseFont = true;
            this.lblContactPerson.Location = new System.Drawing.Point(36, 221);
            this.lblContactPerson.Name = "lblContactPerson";
            this.lblContactPerson.Size = new System.Drawing.Size(86, 16);
            this.lblContactPerson.TabIndex = 58;
            this.lblContactPerson.Text = "Contact Person";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Location = new System.Drawing.Point(36, 314);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(31, 16);
            this.lblEmail.TabIndex = 54;
            this.lblEmail.Text = "Email";
            // 
            // lblRelationName
            // 
            this.lblRelationName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblRelationName.Appearance.Options.UseFont = true;
            this.lblRelationName.Location = new System.Drawing.Point(36, 16);
            this.lblRelationName.Name = "lblRelationName";
            this.lblRelationName.Size = new System.Drawing.Size(83, 16);
            this.lblRelationName.TabIndex = 34;
            this.lblRelationName.Text = "Relation Name";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAddress2.Appearance.Options.UseFont = true;
            this.lblAddress2.Location = new System.Drawing.Point(36, 59);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(53, 16);
            this.lblAddress2.TabIndex = 38;
            this.lblAddress2.Text = "Address2";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(195, 313);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(365, 22);
            this.txtEmail.TabIndex = 45;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(195, 242);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTelephone.Properties.Appearance.Options.UseFont = true;
            this.txtTelephone.Properties.MaxLength = 11;
            this.txtTelephone.Size = new System.Drawing.Size(365, 22);
            this.txtTelephone.TabIndex = 39;
            this.txtTelephone.EditValueChanged += new System.EventHandler(this.txtTelephone_EditValueChanged);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAddress1.Appearance.Options.UseFont = true;
            this.lblAddress1.Location = new System.Drawing.Point(36, 36);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(53, 16);
            this.lblAddress1.TabIndex = 36;
            this.lblAddress1.Text = "Address1";
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new System.Drawing.Point(195, 265);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMobile1.Properties.Appearance.Options.UseFont = true;
            this.txtMobile1.Properties.MaxLength = 10;
            this.txtMobile1.Size = new System.Drawing.Size(365, 22);
            this.txtMobile1.TabIndex = 41;
            this.txtMobile1.EditValueChanged += new System.EventHandler(this.txtMobile1_EditValueChanged);
            this.txtMobile1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile1_KeyPress);
            // 
            // tbPersonalDetails
            // 
            this.tbPersonalDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbPersonalDetails.Appearance.Header.Options.UseFont = true;
            this.tbPersonalDetails.Controls.Add(this.dateDOB);
            this.tbPersonalDetails.Controls.Add(this.labelControl23);
            this.tbPersonalDetails.Controls.Add(this.txtAadharNo);
            this.tbPersonalDetails.Controls.Add(this.labelControl22);
            this.tbPersonalDetails.Controls.Add(this.labelControl21);
            this.tbPersonalDetails.Controls.Add(this.labelControl20);
            this.tbPersonalDetails.Controls.Add(this.txPanNo);
            this.tbPersonalDetails.Controls.Add(this.txAdharno);
            this.tbPersonalDetails.Controls.Add(this.txAge);
            this.tbPersonalDetails.Controls.Add(this.labelControl14);
            this.tbPersonalDetails.Controls.Add(this.labelControl12);
            this.tbPersonalDetails.Controls.Add(this.labelControl11);
            this.tbPersonalDetails.Controls.Add(this.labelControl10);
            this.tbPersonalDetails.Controls.Add(this.txtReligion);
            this.tbPersonalDetails.Controls.Add(this.txtSubCaste);
            this.tbPersonalDetails.Controls.Add(this.txtCaste);
            this.tbPersonalDetails.Controls.Add(this.txtFarmerType);
            this.tbPersonalDetails.Controls.Add(this.txtGender);
            this.tbPersonalDetails.Controls.Add(this.txtPANNo);
            this.tbPersonalDetails.Controls.Add(this.lblPANNo);
            this.tbPersonalDetails.Controls.Add(this.lblAadharNo);
            this.tbPersonalDetails.Controls.Add(this.lueSubCaste);
            this.tbPersonalDetails.Controls.Add(this.lblSubCaste);
            this.tbPersonalDetails.Controls.Add(this.lblDOB);
            this.tbPersonalDetails.Controls.Add(this.lueReligion);
            this.tbPersonalDetails.Controls.Add(this.deDOB);
            this.tbPersonalDetails.Controls.Add(this.lblReligion);
            this.tbPersonalDetails.Controls.Add(this.lblFarmerType);
            this.tbPersonalDetails.Controls.Add(this.lblGender);
            this.tbPersonalDetails.Controls.Add(this.lblAge);
            this.tbPersonalDetails.Controls.Add(this.lueCaste);
            this.tbPersonalDetails.Controls.Add(this.txtAge);
            this.tbPersonalDetails.Controls.Add(this.lblCaste);
            this.tbPersonalDetails.Controls.Add(this.lueFarmerType);
            this.tbPersonalDetails.Controls.Add(this.lueGender);
            this.tbPersonalDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPersonalDetails.Name = "tbPersonalDetails";
            this.tbPersonalDetails.Size = new System.Drawing.Size(1067, 394);
            this.tbPersonalDetails.Tag = "Personal Details";
            this.tbPersonalDetails.Text = "Personal Details";
            // 
            // dateDOB
            // 
            this.dateDOB.Location = new System.Drawing.Point(553, 9);
            this.dateDOB.Name = "dateDOB";
            this.dateDOB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dateDOB.Properties.Appearance.Options.UseFont = true;
            this.dateDOB.Size = new System.Drawing.Size(206, 22);
            this.dateDOB.TabIndex = 33;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(813, 6);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(0, 16);
            this.labelControl23.TabIndex = 83;
            // 
            // txtAadharNo
            // 
            this.txtAadharNo.Location = new System.Drawing.Point(142, 168);
            this.txtAadharNo.Name = "txtAadharNo";
            this.txtAadharNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAadharNo.Properties.Appearance.Options.UseFont = true;
            this.txtAadharNo.Properties.MaxLength = 12;
            this.txtAadharNo.Size = new System.Drawing.Size(366, 22);
            this.txtAadharNo.TabIndex = 46;
            this.txtAadharNo.EditValueChanged += new System.EventHandler(this.txtAadharNo_EditValueChanged);
            this.txtAadharNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAadharNo_KeyPress);
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(813, 22);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(0, 16);
            this.labelControl22.TabIndex = 81;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(815, 193);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(0, 16);
            this.labelControl21.TabIndex = 80;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(815, 166);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(0, 16);
            this.labelControl20.TabIndex = 79;
            // 
            // txPanNo
            // 
            this.txPanNo.Location = new System.Drawing.Point(553, 173);
            this.txPanNo.Name = "txPanNo";
            this.txPanNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txPanNo.Properties.Appearance.Options.UseFont = true;
            this.txPanNo.Size = new System.Drawing.Size(206, 22);
            this.txPanNo.TabIndex = 49;
            // 
            // txAdharno
            // 
            this.txAdharno.Location = new System.Drawing.Point(553, 150);
            this.txAdharno.Name = "txAdharno";
            this.txAdharno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txAdharno.Properties.Appearance.Options.UseFont = true;
            this.txAdharno.Size = new System.Drawing.Size(206, 22);
            this.txAdharno.TabIndex = 47;
            // 
            // txAge
            // 
            this.txAge.Location = new System.Drawing.Point(553, 34);
            this.txAge.Name = "txAge";
            this.txAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txAge.Properties.Appearance.Options.UseFont = true;
            this.txAge.Size = new System.Drawing.Size(206, 22);
            this.txAge.TabIndex = 35;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(815, 134);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(0, 18);
            this.labelControl14.TabIndex = 75;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(813, 101);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(0, 18);
            this.labelControl12.TabIndex = 73;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(813, 79);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(0, 18);
            this.labelControl11.TabIndex = 72;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(813, 55);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(0, 18);
            this.labelControl10.TabIndex = 71;
            // 
            // txtReligion
            // 
            this.txtReligion.Location = new System.Drawing.Point(553, 127);
            this.txtReligion.Name = "txtReligion";
            this.txtReligion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtReligion.Properties.Appearance.Options.UseFont = true;
            this.txtReligion.Size = new System.Drawing.Size(206, 22);
            this.txtReligion.TabIndex = 45;
            // 
            // txtSubCaste
            // 
            this.txtSubCaste.Location = new System.Drawing.Point(553, 199);
            this.txtSubCaste.Name = "txtSubCaste";
            this.txtSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSubCaste.Properties.Appearance.Options.UseFont = true;
            this.txtSubCaste.Size = new System.Drawing.Size(206, 22);
            this.txtSubCaste.TabIndex = 43;
            this.txtSubCaste.Visible = false;
            // 
            // txtCaste
            // 
            this.txtCaste.Location = new System.Drawing.Point(553, 102);
            this.txtCaste.Name = "txtCaste";
            this.txtCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCaste.Properties.Appearance.Options.UseFont = true;
            this.txtCaste.Size = new System.Drawing.Size(206, 22);
            this.txtCaste.TabIndex = 41;
            // 
            // txtFarmerType
            // 
            this.txtFarmerType.Location = new System.Drawing.Point(553, 79);
            this.txtFarmerType.Name = "txtFarmerType";
            this.txtFarmerType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtFarmerType.Properties.Appearance.Options.UseFont = true;
            this.txtFarmerType.Size = new System.Drawing.Size(206, 22);
            this.txtFarmerType.TabIndex = 39;
            // 
            // txtGender
            // 
            this.txtGender.Location = new System.Drawing.Point(553, 58);
            this.txtGender.Name = "txtGender";
            this.txtGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtGender.Properties.Appearance.Options.UseFont = true;
            this.txtGender.Size = new System.Drawing.Size(206, 22);
            this.txtGender.TabIndex = 37;
            // 
            // txtPANNo
            // 
            this.txtPANNo.Location = new System.Drawing.Point(142, 192);
            this.txtPANNo.Name = "txtPANNo";
            this.txtPANNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPANNo.Properties.Appearance.Options.UseFont = true;
            this.txtPANNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPANNo.Properties.MaxLength = 10;
            this.txtPANNo.Size = new System.Drawing.Size(366, 22);
            this.txtPANNo.TabIndex = 48;
            this.txtPANNo.EditValueChanged += new System.EventHandler(this.txtPANNo_EditValueChanged);
            this.txtPANNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPANNo_KeyPress);
            this.txtPANNo.Leave += new System.EventHandler(this.txtPANNo_Leave);
            // 
            // lblPANNo
            // 
            this.lblPANNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPANNo.Appearance.Options.UseFont = true;
            this.lblPANNo.Location = new System.Drawing.Point(43, 196);
            this.lblPANNo.Name = "lblPANNo";
            this.lblPANNo.Size = new System.Drawing.Size(40, 16);
            this.lblPANNo.TabIndex = 65;
            this.lblPANNo.Text = "Pan No";
            // 
            // lblAadharNo
            // 
            this.lblAadharNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAadharNo.Appearance.Options.UseFont = true;
            this.lblAadharNo.Location = new System.Drawing.Point(43, 176);
            this.lblAadharNo.Name = "lblAadharNo";
            this.lblAadharNo.Size = new System.Drawing.Size(67, 16);
            this.lblAadharNo.TabIndex = 63;
            this.lblAadharNo.Text = "Aadhaar No";
            // 
            // lueSubCaste
            // 
            this.lueSubCaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueSubCaste.Location = new System.Drawing.Point(142, 220);
            this.lueSubCaste.Name = "lueSubCaste";
            this.lueSubCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueSubCaste.Properties.Appearance.Options.UseFont = true;
            this.lueSubCaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSubCaste.Properties.NullText = "Select";
            this.lueSubCaste.Size = new System.Drawing.Size(366, 22);
            this.lueSubCaste.TabIndex = 42;
            this.lueSubCaste.Tag = "140007";
            this.lueSubCaste.Visible = false;
            // 
            // lblSubCaste
            // 
            this.lblSubCaste.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSubCaste.Appearance.Options.UseFont = true;
            this.lblSubCaste.Location = new System.Drawing.Point(43, 223);
            this.lblSubCaste.Name = "lblSubCaste";
            this.lblSubCaste.Size = new System.Drawing.Size(58, 16);
            this.lblSubCaste.TabIndex = 61;
            this.lblSubCaste.Text = "Sub Caste";
            this.lblSubCaste.Visible = false;
            // 
            // lblDOB
            // 
            this.lblDOB.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDOB.Appearance.Options.UseFont = true;
            this.lblDOB.Location = new System.Drawing.Point(43, 28);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(73, 16);
            this.lblDOB.TabIndex = 51;
            this.lblDOB.Text = "Date Of Birth";
            // 
            // lueReligion
            // 
            this.lueReligion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueReligion.Location = new System.Drawing.Point(142, 145);
            this.lueReligion.Name = "lueReligion";
            this.lueReligion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueReligion.Properties.Appearance.Options.UseFont = true;
            this.lueReligion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueReligion.Properties.NullText = "Select";
            this.lueReligion.Size = new System.Drawing.Size(366, 22);
            this.lueReligion.TabIndex = 44;
            this.lueReligion.Tag = "140008";
            this.lueReligion.EditValueChanged += new System.EventHandler(this.lueReligion_EditValueChanged);
            // 
            // deDOB
            // 
            this.deDOB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDOB.EditValue = null;
            this.deDOB.Location = new System.Drawing.Point(142, 25);
            this.deDOB.Name = "deDOB";
            this.deDOB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.deDOB.Properties.Appearance.Options.UseFont = true;
            this.deDOB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDOB.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDOB.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDOB.Size = new System.Drawing.Size(366, 22);
            this.deDOB.TabIndex = 32;
            this.deDOB.Leave += new System.EventHandler(this.deDOB_Leave);
            // 
            // lblReligion
            // 
            this.lblReligion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblReligion.Appearance.Options.UseFont = true;
            this.lblReligion.Location = new System.Drawing.Point(43, 150);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(45, 16);
            this.lblReligion.TabIndex = 59;
            this.lblReligion.Text = "Religion";
            // 
            // lblFarmerType
            // 
            this.lblFarmerType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblFarmerType.Appearance.Options.UseFont = true;
            this.lblFarmerType.Location = new System.Drawing.Point(43, 98);
            this.lblFarmerType.Name = "lblFarmerType";
            this.lblFarmerType.Size = new System.Drawing.Size(74, 16);
            this.lblFarmerType.TabIndex = 53;
            this.lblFarmerType.Text = "Farmer Type";
            // 
            // lblGender
            // 
            this.lblGender.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblGender.Appearance.Options.UseFont = true;
            this.lblGender.Location = new System.Drawing.Point(43, 73);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(41, 16);
            this.lblGender.TabIndex = 53;
            this.lblGender.Text = "Gender";
            // 
            // lblAge
            // 
            this.lblAge.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAge.Appearance.Options.UseFont = true;
            this.lblAge.Location = new System.Drawing.Point(43, 50);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(22, 16);
            this.lblAge.TabIndex = 49;
            this.lblAge.Text = "Age";
            // 
            // lueCaste
            // 
            this.lueCaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCaste.Location = new System.Drawing.Point(142, 121);
            this.lueCaste.Name = "lueCaste";
            this.lueCaste.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueCaste.Properties.Appearance.Options.UseFont = true;
            this.lueCaste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCaste.Properties.NullText = "Select";
            this.lueCaste.Size = new System.Drawing.Size(366, 22);
            this.lueCaste.TabIndex = 40;
            this.lueCaste.Tag = "140006";
            this.lueCaste.EditValueChanged += new System.EventHandler(this.lueCaste_EditValueChanged);
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(142, 49);
            this.txtAge.Name = "txtAge";
            this.txtAge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAge.Properties.Appearance.Options.UseFont = true;
            this.txtAge.Size = new System.Drawing.Size(366, 22);
            this.txtAge.TabIndex = 34;
            // 
            // lblCaste
            // 
            this.lblCaste.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCaste.Appearance.Options.UseFont = true;
            this.lblCaste.Location = new System.Drawing.Point(43, 123);
            this.lblCaste.Name = "lblCaste";
            this.lblCaste.Size = new System.Drawing.Size(32, 16);
            this.lblCaste.TabIndex = 57;
            this.lblCaste.Text = "Caste";
            // 
            // lueFarmerType
            // 
            this.lueFarmerType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueFarmerType.Location = new System.Drawing.Point(142, 97);
            this.lueFarmerType.Name = "lueFarmerType";
            this.lueFarmerType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueFarmerType.Properties.Appearance.Options.UseFont = true;
            this.lueFarmerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFarmerType.Properties.NullText = "Select";
            this.lueFarmerType.Size = new System.Drawing.Size(366, 22);
            this.lueFarmerType.TabIndex = 38;
            this.lueFarmerType.Tag = "140005";
            this.lueFarmerType.EditValueChanged += new System.EventHandler(this.lueFarmerType_EditValueChanged);
            // 
            // lueGender
            // 
            this.lueGender.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueGender.Location = new System.Drawing.Point(142, 72);
            this.lueGender.Name = "lueGender";
            this.lueGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueGender.Properties.Appearance.Options.UseFont = true;
            this.lueGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGender.Properties.NullText = "Select";
            this.lueGender.Size = new System.Drawing.Size(366, 22);
            this.lueGender.TabIndex = 36;
            this.lueGender.EditValueChanged += new System.EventHandler(this.lueGender_EditValueChanged);
            // 
            // tabNomineeDetails
            // 
            this.tabNomineeDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tabNomineeDetails.Appearance.Header.Options.UseFont = true;
            this.tabNomineeDetails.Controls.Add(this.deDOBirth);
            this.tabNomineeDetails.Controls.Add(this.labelControl25);
            this.tabNomineeDetails.Controls.Add(this.labelControl24);
            this.tabNomineeDetails.Controls.Add(this.txAge1);
            this.tabNomineeDetails.Controls.Add(this.lbO2);
            this.tabNomineeDetails.Controls.Add(this.lbO1);
            this.tabNomineeDetails.Controls.Add(this.lbRltn);
            this.tabNomineeDetails.Controls.Add(this.lbNName);
            this.tabNomineeDetails.Controls.Add(this.txtO2);
            this.tabNomineeDetails.Controls.Add(this.txtO1);
            this.tabNomineeDetails.Controls.Add(this.txtRltn);
            this.tabNomineeDetails.Controls.Add(this.txtNName);
            this.tabNomineeDetails.Controls.Add(this.pnlRlName);
            this.tabNomineeDetails.Controls.Add(this.txtRelation);
            this.tabNomineeDetails.Controls.Add(this.lblAge1);
            this.tabNomineeDetails.Controls.Add(this.txtAge1);
            this.tabNomineeDetails.Controls.Add(this.txtOthers1);
            this.tabNomineeDetails.Controls.Add(this.txtOthers2);
            this.tabNomineeDetails.Controls.Add(this.lblOthers2);
            this.tabNomineeDetails.Controls.Add(this.lblOthers1);
            this.tabNomineeDetails.Controls.Add(this.lblRelation);
            this.tabNomineeDetails.Controls.Add(this.lblDateOfBirth);
            this.tabNomineeDetails.Controls.Add(this.lblNomineeName);
            this.tabNomineeDetails.Controls.Add(this.deDateOfBirth);
            this.tabNomineeDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabNomineeDetails.Name = "tabNomineeDetails";
            this.tabNomineeDetails.Size = new System.Drawing.Size(1067, 394);
            this.tabNomineeDetails.Tag = "Nominee Details";
            this.tabNomineeDetails.Text = "Nominee Details";
            // 
            // deDOBirth
            // 
            this.deDOBirth.Location = new System.Drawing.Point(564, 31);
            this.deDOBirth.Name = "deDOBirth";
            this.deDOBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.deDOBirth.Properties.Appearance.Options.UseFont = true;
            this.deDOBirth.Size = new System.Drawing.Size(206, 22);
            this.deDOBirth.TabIndex = 45;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(842, 56);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(0, 16);
            this.labelControl25.TabIndex = 89;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(841, 34);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(0, 16);
            this.labelControl24.TabIndex = 88;
            // 
            // txAge1
            // 
            this.txAge1.Location = new System.Drawing.Point(564, 55);
            this.txAge1.Name = "txAge1";
            this.txAge1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txAge1.Properties.Appearance.Options.UseFont = true;
            this.txAge1.Size = new System.Drawing.Size(206, 22);
            this.txAge1.TabIndex = 47;
            // 
            // lbO2
            // 
            this.lbO2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbO2.Appearance.Options.UseFont = true;
            this.lbO2.Location = new System.Drawing.Point(845, 130);
            this.lbO2.Name = "lbO2";
            this.lbO2.Size = new System.Drawing.Size(0, 18);
            this.lbO2.TabIndex = 85;
            // 
            // lbO1
            // 
            this.lbO1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbO1.Appearance.Options.UseFont = true;
            this.lbO1.Location = new System.Drawing.Point(844, 108);
            this.lbO1.Name = "lbO1";
            this.lbO1.Size = new System.Drawing.Size(0, 18);
            this.lbO1.TabIndex = 84;
            // 
            // lbRltn
            // 
            this.lbRltn.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbRltn.Appearance.Options.UseFont = true;
            this.lbRltn.Location = new System.Drawing.Point(842, 85);
            this.lbRltn.Name = "lbRltn";
            this.lbRltn.Size = new System.Drawing.Size(0, 18);
            this.lbRltn.TabIndex = 83;
            // 
            // lbNName
            // 
            this.lbNName.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbNName.Appearance.Options.UseFont = true;
            this.lbNName.Location = new System.Drawing.Point(840, 13);
            this.lbNName.Name = "lbNName";
            this.lbNName.Size = new System.Drawing.Size(0, 18);
            this.lbNName.TabIndex = 82;
            // 
            // txtO2
            // 
            this.txtO2.Location = new System.Drawing.Point(564, 125);
            this.txtO2.Name = "txtO2";
            this.txtO2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtO2.Properties.Appearance.Options.UseFont = true;
            this.txtO2.Size = new System.Drawing.Size(206, 22);
            this.txtO2.TabIndex = 53;
            // 
            // txtO1
            // 
            this.txtO1.Location = new System.Drawing.Point(564, 102);
            this.txtO1.Name = "txtO1";
            this.txtO1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtO1.Properties.Appearance.Options.UseFont = true;
            this.txtO1.Size = new System.Drawing.Size(206, 22);
            this.txtO1.TabIndex = 51;
            // 
            // txtRltn
            // 
            this.txtRltn.Location = new System.Drawing.Point(564, 79);
            this.txtRltn.Name = "txtRltn";
            this.txtRltn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRltn.Properties.Appearance.Options.UseFont = true;
            this.txtRltn.Size = new System.Drawing.Size(206, 22);
            this.txtRltn.TabIndex = 49;
            // 
            // txtNName
            // 
            this.txtNName.Location = new System.Drawing.Point(564, 8);
            this.txtNName.Name = "txtNName";
            this.txtNName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtNName.Properties.Appearance.Options.UseFont = true;
            this.txtNName.Size = new System.Drawing.Size(206, 22);
            this.txtNName.TabIndex = 43;
            // 
            // pnlRlName
            // 
            this.pnlRlName.Controls.Add(this.txtSal2);
            this.pnlRlName.Controls.Add(this.txtNomineeName);
            this.pnlRlName.Location = new System.Drawing.Point(129, 15);
            this.pnlRlName.Name = "pnlRlName";
            this.pnlRlName.Size = new System.Drawing.Size(364, 24);
            this.pnlRlName.TabIndex = 40;
            // 
            // txtSal2
            // 
            this.txtSal2.EditValue = "Mr";
            this.txtSal2.Location = new System.Drawing.Point(3, 1);
            this.txtSal2.Name = "txtSal2";
            this.txtSal2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSal2.Properties.Appearance.Options.UseFont = true;
            this.txtSal2.Size = new System.Drawing.Size(52, 22);
            this.txtSal2.TabIndex = 41;
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.Location = new System.Drawing.Point(58, 1);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtNomineeName.Properties.Appearance.Options.UseFont = true;
            this.txtNomineeName.Size = new System.Drawing.Size(306, 22);
            this.txtNomineeName.TabIndex = 42;
            this.txtNomineeName.EditValueChanged += new System.EventHandler(this.txtNomineeName_EditValueChanged);
            // 
            // txtRelation
            // 
            this.txtRelation.Location = new System.Drawing.Point(129, 91);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRelation.Properties.Appearance.Options.UseFont = true;
            this.txtRelation.Size = new System.Drawing.Size(388, 22);
            this.txtRelation.TabIndex = 48;
            this.txtRelation.EditValueChanged += new System.EventHandler(this.txtRelation_EditValueChanged);
            // 
            // lblAge1
            // 
            this.lblAge1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAge1.Appearance.Options.UseFont = true;
            this.lblAge1.Location = new System.Drawing.Point(30, 69);
            this.lblAge1.Name = "lblAge1";
            this.lblAge1.Size = new System.Drawing.Size(22, 16);
            this.lblAge1.TabIndex = 61;
            this.lblAge1.Text = "Age";
            // 
            // txtAge1
            // 
            this.txtAge1.Location = new System.Drawing.Point(129, 68);
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtAge1.Properties.Appearance.Options.UseFont = true;
            this.txtAge1.Size = new System.Drawing.Size(388, 22);
            this.txtAge1.TabIndex = 46;
            this.txtAge1.EditValueChanged += new System.EventHandler(this.txtAge1_EditValueChanged);
            // 
            // txtOthers1
            // 
            this.txtOthers1.Location = new System.Drawing.Point(129, 114);
            this.txtOthers1.Name = "txtOthers1";
            this.txtOthers1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOthers1.Properties.Appearance.Options.UseFont = true;
            this.txtOthers1.Properties.MaxLength = 100;
            this.txtOthers1.Size = new System.Drawing.Size(388, 22);
            this.txtOthers1.TabIndex = 50;
            this.txtOthers1.EditValueChanged += new System.EventHandler(this.txtOthers1_EditValueChanged);
            // 
            // txtOthers2
            // 
            this.txtOthers2.Location = new System.Drawing.Point(129, 137);
            this.txtOthers2.Name = "txtOthers2";
            this.txtOthers2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOthers2.Properties.Appearance.Options.UseFont = true;
            this.txtOthers2.Properties.MaxLength = 100;
            this.txtOthers2.Size = new System.Drawing.Size(388, 22);
            this.txtOthers2.TabIndex = 52;
            this.txtOthers2.EditValueChanged += new System.EventHandler(this.txtOthers2_EditValueChanged);
            this.txtOthers2.Leave += new System.EventHandler(this.txtOthers2_Leave);
            // 
            // lblOthers2
            // 
            this.lblOthers2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOthers2.Appearance.Options.UseFont = true;
            this.lblOthers2.Location = new System.Drawing.Point(30, 139);
            this.lblOthers2.Name = "lblOthers2";
            this.lblOthers2.Size = new System.Drawing.Size(45, 16);
            this.lblOthers2.TabIndex = 41;
            this.lblOthers2.Text = "Others2";
            // 
            // lblOthers1
            // 
            this.lblOthers1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblOthers1.Appearance.Options.UseFont = true;
            this.lblOthers1.Location = new System.Drawing.Point(30, 116);
            this.lblOthers1.Name = "lblOthers1";
            this.lblOthers1.Size = new System.Drawing.Size(45, 16);
            this.lblOthers1.TabIndex = 40;
            this.lblOthers1.Text = "Others1";
            // 
            // lblRelation
            // 
            this.lblRelation.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblRelation.Appearance.Options.UseFont = true;
            this.lblRelation.Location = new System.Drawing.Point(30, 92);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(46, 16);
            this.lblRelation.TabIndex = 39;
            this.lblRelation.Text = "Relation";
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDateOfBirth.Appearance.Options.UseFont = true;
            this.lblDateOfBirth.Location = new System.Drawing.Point(30, 49);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(73, 16);
            this.lblDateOfBirth.TabIndex = 38;
            this.lblDateOfBirth.Text = "Date Of Birth";
            // 
            // lblNomineeName
            // 
            this.lblNomineeName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblNomineeName.Appearance.Options.UseFont = true;
            this.lblNomineeName.Location = new System.Drawing.Point(30, 22);
            this.lblNomineeName.Name = "lblNomineeName";
            this.lblNomineeName.Size = new System.Drawing.Size(87, 16);
            this.lblNomineeName.TabIndex = 37;
            this.lblNomineeName.Text = "Nominee Name";
            // 
            // deDateOfBirth
            // 
            this.deDateOfBirth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDateOfBirth.EditValue = null;
            this.deDateOfBirth.Location = new System.Drawing.Point(129, 45);
            this.deDateOfBirth.Name = "deDateOfBirth";
            this.deDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.deDateOfBirth.Properties.Appearance.Options.UseFont = true;
            this.deDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.deDateOfBirth.Size = new System.Drawing.Size(388, 22);
            this.deDateOfBirth.TabIndex = 44;
            this.deDateOfBirth.Leave += new System.EventHandler(this.deDateOfBirth_Leave);
            // 
            // tbPropertyDetails
            // 
            this.tbPropertyDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbPropertyDetails.Appearance.Header.Options.UseFont = true;
            this.tbPropertyDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPropertyDetails.Name = "tbPropertyDetails";
            this.tbPropertyDetails.Size = new System.Drawing.Size(1067, 394);
            this.tbPropertyDetails.Tag = "Property Details";
            this.tbPropertyDetails.Text = "Property Details";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1073, 28);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(677, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(396, 28);
            this.panel3.TabIndex = 18;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Appearance.Options.UseForeColor = true;
            this.lblMVno.Location = new System.Drawing.Point(16, 4);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(81, 5);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(65, 18);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(291, 2);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 20;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(168, 3);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
            this.txtVSeries.TabIndex = 19;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(168, 2);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Size = new System.Drawing.Size(117, 24);
            this.LUEVSeries.TabIndex = 0;
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(154, 23);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Customer Creation";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.Signature);
            this.xtraScrollableControl1.Controls.Add(this.Customer);
            this.xtraScrollableControl1.Controls.Add(this.labelControl27);
            this.xtraScrollableControl1.Controls.Add(this.labelControl26);
            this.xtraScrollableControl1.Controls.Add(this.lblCname);
            this.xtraScrollableControl1.Controls.Add(this.txtCustomer);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomer);
            this.xtraScrollableControl1.Controls.Add(this.pnlName);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.txtCustomerCode);
            this.xtraScrollableControl1.Controls.Add(this.txtMemberShip);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberShipNo);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueDirector);
            this.xtraScrollableControl1.Controls.Add(this.lblDirector);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomerCode);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lblName);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 39);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1073, 193);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(1105, 2);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Signature";
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(146, 179);
            this.Signature.TabIndex = 49;
            this.Signature.DoubleClick += new System.EventHandler(this.Signature_DoubleClick);
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(940, 2);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer";
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(159, 179);
            this.Customer.TabIndex = 48;
            this.Customer.DoubleClick += new System.EventHandler(this.Customer_DoubleClick);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(441, 215);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(0, 18);
            this.labelControl27.TabIndex = 64;
            this.labelControl27.ToolTip = "1";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Location = new System.Drawing.Point(164, 145);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(0, 18);
            this.labelControl26.TabIndex = 63;
            this.labelControl26.Tag = "";
            this.labelControl26.ToolTip = "1";
            // 
            // lblCname
            // 
            this.lblCname.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblCname.Appearance.Options.UseFont = true;
            this.lblCname.Location = new System.Drawing.Point(433, 94);
            this.lblCname.Name = "lblCname";
            this.lblCname.Size = new System.Drawing.Size(0, 18);
            this.lblCname.TabIndex = 62;
            this.lblCname.Tag = "";
            this.lblCname.ToolTip = "1";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(412, 38);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCustomer.Properties.Appearance.Options.UseFont = true;
            this.txtCustomer.Size = new System.Drawing.Size(184, 22);
            this.txtCustomer.TabIndex = 10;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(343, 43);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(55, 16);
            this.lblCustomer.TabIndex = 61;
            this.lblCustomer.Text = "Customer";
            // 
            // pnlName
            // 
            this.pnlName.Controls.Add(this.txtSal);
            this.pnlName.Controls.Add(this.txtName);
            this.pnlName.Location = new System.Drawing.Point(402, 5);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(235, 27);
            this.pnlName.TabIndex = 7;
            // 
            // txtSal
            // 
            this.txtSal.EditValue = "Mr";
            this.txtSal.Location = new System.Drawing.Point(1, 1);
            this.txtSal.Name = "txtSal";
            this.txtSal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSal.Properties.Appearance.Options.UseFont = true;
            this.txtSal.Size = new System.Drawing.Size(65, 22);
            this.txtSal.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(66, 1);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(186, 22);
            this.txtName.TabIndex = 9;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(30, 11);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(34, 16);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date*";
            // 
            // txtCustomerCode
            // 
            this.txtCustomerCode.Location = new System.Drawing.Point(153, 167);
            this.txtCustomerCode.Name = "txtCustomerCode";
            this.txtCustomerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCustomerCode.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerCode.Size = new System.Drawing.Size(184, 22);
            this.txtCustomerCode.TabIndex = 5;
            this.txtCustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCustomerCode_KeyPress);
            this.txtCustomerCode.Leave += new System.EventHandler(this.txtCustomerCode_Leave);
            // 
            // txtMemberShip
            // 
            this.txtMemberShip.Location = new System.Drawing.Point(153, 188);
            this.txtMemberShip.Name = "txtMemberShip";
            this.txtMemberShip.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMemberShip.Properties.Appearance.Options.UseFont = true;
            this.txtMemberShip.Size = new System.Drawing.Size(184, 22);
            this.txtMemberShip.TabIndex = 6;
            this.txtMemberShip.EditValueChanged += new System.EventHandler(this.txtMemberShip_EditValueChanged);
            this.txtMemberShip.TextChanged += new System.EventHandler(this.txtMemberShip_TextChanged);
            this.txtMemberShip.Leave += new System.EventHandler(this.txtMemberShip_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(642, 6);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(50, 16);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Text = "Remarks";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(153, 38);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(184, 22);
            this.lueBranch.TabIndex = 3;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // lblMemberShipNo
            // 
            this.lblMemberShipNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMemberShipNo.Appearance.Options.UseFont = true;
            this.lblMemberShipNo.Location = new System.Drawing.Point(30, 191);
            this.lblMemberShipNo.Name = "lblMemberShipNo";
            this.lblMemberShipNo.Size = new System.Drawing.Size(99, 16);
            this.lblMemberShipNo.TabIndex = 30;
            this.lblMemberShipNo.Text = "MemberShip No*";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(704, -1);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Properties.MaxLength = 100;
            this.txtRemarks.Size = new System.Drawing.Size(158, 42);
            this.txtRemarks.TabIndex = 20;
            this.txtRemarks.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemarks_KeyPress);
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(29, 33);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(39, 16);
            this.lblBranch.TabIndex = 51;
            this.lblBranch.Text = "Branch";
            // 
            // lueDirector
            // 
            this.lueDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirector.Location = new System.Drawing.Point(412, 129);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueDirector.Properties.Appearance.Options.UseFont = true;
            this.lueDirector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirector.Properties.NullText = "Select";
            this.lueDirector.Size = new System.Drawing.Size(184, 22);
            this.lueDirector.TabIndex = 11;
            this.lueDirector.Tag = "140003";
            this.lueDirector.EditValueChanged += new System.EventHandler(this.lueDirector_EditValueChanged);
            this.lueDirector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueDirector_KeyDown);
            this.lueDirector.Leave += new System.EventHandler(this.lueDirector_Leave);
            // 
            // lblDirector
            // 
            this.lblDirector.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDirector.Appearance.Options.UseFont = true;
            this.lblDirector.Location = new System.Drawing.Point(345, 131);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(45, 16);
            this.lblDirector.TabIndex = 12;
            this.lblDirector.Text = "Director";
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCustomerCode.Appearance.Options.UseFont = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(30, 168);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(100, 16);
            this.lblCustomerCode.TabIndex = 3;
            this.lblCustomerCode.Text = "Customer Code *";
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(153, 9);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(184, 22);
            this.deDate.TabIndex = 1;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(345, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 16);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Name*";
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
            this.tbtnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.brmSms,
            this.tbtnmail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnpreview,
            this.tbtn,
            this.tbtnHelp,
            this.brclear,
            this.tbtnReport,
            this.tbtnDelete,
            this.btnConfigSettings,
            this.btmnCreateOrModifySMS,
            this.brtnFixSizeAllCOlumns,
            this.btnGeneralInfo,
            this.btnAddressDetails,
            this.btnPersonalDetails,
            this.btnNomineeDetails,
            this.btnPropertyDetails,
            this.btnImport,
            this.btnImportMember,
            this.btnImportMemberAddress,
            this.btnVoucherNo,
            this.barButtonItem2,
            this.ShowScrolDetails});
            this.barManager1.MaxItemId = 28;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1024, 175);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSms, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnpreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brclear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrolDetails, true)});
            this.bar1.Offset = 7;
            this.bar1.Text = "Tools";
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Caption = "tbtnEdit";
            this.tbtnEdit.Id = 0;
            this.tbtnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.tbtnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.tbtnEdit.Name = "tbtnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.tbtnEdit.SuperTip = superToolTip1;
            this.tbtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "btnSave";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.tbtnSave.Name = "tbtnSave";
            toolTipTitleItem2.Text = "&Save";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.tbtnSave.SuperTip = superToolTip2;
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "barSubItem1";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // brmSms
            // 
            this.brmSms.Caption = "barSubItem1";
            this.brmSms.Id = 3;
            this.brmSms.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSms.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.brmSms.Name = "brmSms";
            this.brmSms.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.brmSms.SuperTip = superToolTip4;
            // 
            // tbtnmail
            // 
            this.tbtnmail.Caption = "barButtonItem1";
            this.tbtnmail.Id = 4;
            this.tbtnmail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnmail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.tbtnmail.Name = "tbtnmail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnmail.SuperTip = superToolTip5;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "barButtonItem1";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnDraft.SuperTip = superToolTip6;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "barButtonItem1";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnRefresh.SuperTip = superToolTip7;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "barSubItem1";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btmnCreateOrModifySMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brtnFixSizeAllCOlumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportMember),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnImportMemberAddress)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            // 
            // btnConfigSettings
            // 
            this.btnConfigSettings.Caption = "Configuration Settings";
            this.btnConfigSettings.Id = 14;
            this.btnConfigSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.btnConfigSettings.Name = "btnConfigSettings";
            this.btnConfigSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigSettings_ItemClick);
            // 
            // btmnCreateOrModifySMS
            // 
            this.btmnCreateOrModifySMS.Caption = "Create/Modify SMS Messages";
            this.btmnCreateOrModifySMS.Id = 15;
            this.btmnCreateOrModifySMS.Name = "btmnCreateOrModifySMS";
            this.btmnCreateOrModifySMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btmnCreateOrModifySMS_ItemClick);
            // 
            // brtnFixSizeAllCOlumns
            // 
            this.brtnFixSizeAllCOlumns.Caption = "Fix Size All Columns";
            this.brtnFixSizeAllCOlumns.Id = 16;
            this.brtnFixSizeAllCOlumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brtnFixSizeAllCOlumns.Name = "brtnFixSizeAllCOlumns";
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Import";
            this.btnImport.Id = 22;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnImportMember
            // 
            this.btnImportMember.Caption = "Import Member";
            this.btnImportMember.Id = 23;
            this.btnImportMember.Name = "btnImportMember";
            this.btnImportMember.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportMember_ItemClick);
            // 
            // btnImportMemberAddress
            // 
            this.btnImportMemberAddress.Caption = "Import Member Address";
            this.btnImportMemberAddress.Id = 24;
            this.btnImportMemberAddress.Name = "btnImportMemberAddress";
            this.btnImportMemberAddress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportMemberAddress_ItemClick);
            // 
            // tbtnpreview
            // 
            this.tbtnpreview.Caption = "barButtonItem1";
            this.tbtnpreview.Id = 8;
            this.tbtnpreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnpreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.tbtnpreview.Name = "tbtnpreview";
            toolTipTitleItem9.Text = "PrintPrevie&w";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbtnpreview.SuperTip = superToolTip9;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "barSubItem1";
            this.tbtnHelp.Id = 10;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddressDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPersonalDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNomineeDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPropertyDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Help";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbtnHelp.SuperTip = superToolTip10;
            // 
            // btnGeneralInfo
            // 
            this.btnGeneralInfo.Caption = "General Info";
            this.btnGeneralInfo.Id = 17;
            this.btnGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnGeneralInfo.Name = "btnGeneralInfo";
            this.btnGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneralInfo_ItemClick);
            // 
            // btnAddressDetails
            // 
            this.btnAddressDetails.Caption = "Address Details";
            this.btnAddressDetails.Id = 18;
            this.btnAddressDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnAddressDetails.Name = "btnAddressDetails";
            this.btnAddressDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddressDetails_ItemClick);
            // 
            // btnPersonalDetails
            // 
            this.btnPersonalDetails.Caption = "Personal Details";
            this.btnPersonalDetails.Id = 19;
            this.btnPersonalDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnPersonalDetails.Name = "btnPersonalDetails";
            this.btnPersonalDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPersonalDetails_ItemClick);
            // 
            // btnNomineeDetails
            // 
            this.btnNomineeDetails.Caption = "Nominee Details";
            this.btnNomineeDetails.Id = 20;
            this.btnNomineeDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnNomineeDetails.Name = "btnNomineeDetails";
            this.btnNomineeDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNomineeDetails_ItemClick);
            // 
            // btnPropertyDetails
            // 
            this.btnPropertyDetails.Caption = "Property Details";
            this.btnPropertyDetails.Id = 21;
            this.btnPropertyDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnPropertyDetails.Name = "btnPropertyDetails";
            this.btnPropertyDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPropertyDetails_ItemClick);
            // 
            // btnVoucherNo
            // 
            this.btnVoucherNo.Caption = "Voucher No";
            this.btnVoucherNo.Id = 25;
            this.btnVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space));
            this.btnVoucherNo.Name = "btnVoucherNo";
            this.btnVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVoucherNo_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Account Details ";
            this.barButtonItem2.Id = 26;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // brclear
            // 
            this.brclear.Caption = "barButtonItem1";
            this.brclear.Id = 11;
            this.brclear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.brclear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.brclear.Name = "brclear";
            toolTipTitleItem11.Text = "C&lear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.brclear.SuperTip = superToolTip11;
            this.brclear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brclear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "barButtonItem1";
            this.tbtnReport.Id = 12;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem12.Text = "Show&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnReport.SuperTip = superToolTip12;
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "barButtonItem1";
            this.tbtnDelete.Id = 13;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space));
            this.tbtnDelete.Name = "tbtnDelete";
            toolTipTitleItem13.Text = "&Delete";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.tbtnDelete.SuperTip = superToolTip13;
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // ShowScrolDetails
            // 
            this.ShowScrolDetails.Caption = "barButtonItem1";
            this.ShowScrolDetails.Id = 27;
            this.ShowScrolDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrolDetails.Name = "ShowScrolDetails";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 668);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 668);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1081, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(51, 668);
            // 
            // tbtn
            // 
            this.tbtn.Caption = "barButtonItem1";
            this.tbtn.Id = 9;
            this.tbtn.Name = "tbtn";
            // 
            // FrmCustomerCreation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 668);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCustomerCreation";
            this.Text = "FrmCustomerCreation";
            this.Load += new System.EventHandler(this.FrmCustomerCreation_Load);
            this.Shown += new System.EventHandler(this.FrmCustomerCreation_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbAddressDetails.ResumeLayout(false);
            this.tbAddressDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCtPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelationName)).EndInit();
            this.pnlRelationName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelationName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile1.Properties)).EndInit();
            this.tbPersonalDetails.ResumeLayout(false);
            this.tbPersonalDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateDOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAadharNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txPanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAdharno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReligion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubCaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFarmerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPANNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSubCaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueReligion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCaste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFarmerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGender.Properties)).EndInit();
            this.tabNomineeDetails.ResumeLayout(false);
            this.tabNomineeDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDOBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txAge1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtO1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRltn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRlName)).EndInit();
            this.pnlRlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlName)).EndInit();
            this.pnlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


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

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbAddressDetails;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtmail;
        private DevExpress.XtraEditors.TextEdit txtM2;
        private DevExpress.XtraEditors.TextEdit txtM1;
        private DevExpress.XtraEditors.TextEdit txtTelPhone;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txPin;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCountry;
        private DevExpress.XtraEditors.TextEdit txtState;
        private DevExpress.XtraEditors.TextEdit txtDistrict;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCtPerson;
        private DevExpress.XtraEditors.TextEdit txtAdd3;
        private DevExpress.XtraEditors.TextEdit txtAdd2;
        private DevExpress.XtraEditors.TextEdit txtAdd1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRName;
        private DevExpress.XtraEditors.PanelControl pnlRelationName;
        private DevExpress.XtraEditors.TextEdit txtSal1;
        private DevExpress.XtraEditors.TextEdit txtRelationName;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.LabelControl lblMobile2;
        private DevExpress.XtraEditors.TextEdit txtMobile2;
        private DevExpress.XtraEditors.LookUpEdit lueCity;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.LabelControl lblPIN;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.LabelControl lblDistrict;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LookUpEdit lueDistrict;
        private DevExpress.XtraEditors.LookUpEdit lueState;
        private DevExpress.XtraEditors.LabelControl lblTelephone;
        private DevExpress.XtraEditors.LookUpEdit lueCountry;
        private DevExpress.XtraEditors.LabelControl lblAddress3;
        private DevExpress.XtraEditors.LabelControl lblMobile1;
        private DevExpress.XtraEditors.LabelControl lblContactPerson;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblRelationName;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtTelephone;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.TextEdit txtMobile1;
        private DevExpress.XtraTab.XtraTabPage tbPersonalDetails;
        private DevExpress.XtraEditors.TextEdit dateDOB;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtAadharNo;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txPanNo;
        private DevExpress.XtraEditors.TextEdit txAdharno;
        private DevExpress.XtraEditors.TextEdit txAge;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtReligion;
        private DevExpress.XtraEditors.TextEdit txtSubCaste;
        private DevExpress.XtraEditors.TextEdit txtCaste;
        private DevExpress.XtraEditors.TextEdit txtFarmerType;
        private DevExpress.XtraEditors.TextEdit txtGender;
        private DevExpress.XtraEditors.TextEdit txtPANNo;
        private DevExpress.XtraEditors.LabelControl lblPANNo;
        private DevExpress.XtraEditors.LabelControl lblAadharNo;
        private DevExpress.XtraEditors.LookUpEdit lueSubCaste;
        private DevExpress.XtraEditors.LabelControl lblSubCaste;
        private DevExpress.XtraEditors.LabelControl lblDOB;
        private DevExpress.XtraEditors.LookUpEdit lueReligion;
        private DevExpress.XtraEditors.DateEdit deDOB;
        private DevExpress.XtraEditors.LabelControl lblReligion;
        private DevExpress.XtraEditors.LabelControl lblFarmerType;
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LookUpEdit lueCaste;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.LabelControl lblCaste;
        private DevExpress.XtraEditors.LookUpEdit lueFarmerType;
        private DevExpress.XtraEditors.LookUpEdit lueGender;
        private DevExpress.XtraTab.XtraTabPage tabNomineeDetails;
        private DevExpress.XtraEditors.TextEdit deDOBirth;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txAge1;
        private DevExpress.XtraEditors.LabelControl lbO2;
        private DevExpress.XtraEditors.LabelControl lbO1;
        private DevExpress.XtraEditors.LabelControl lbRltn;
        private DevExpress.XtraEditors.LabelControl lbNName;
        private DevExpress.XtraEditors.TextEdit txtO2;
        private DevExpress.XtraEditors.TextEdit txtO1;
        private DevExpress.XtraEditors.TextEdit txtRltn;
        private DevExpress.XtraEditors.TextEdit txtNName;
        private DevExpress.XtraEditors.PanelControl pnlRlName;
        private DevExpress.XtraEditors.TextEdit txtSal2;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.LabelControl lblAge1;
        private DevExpress.XtraEditors.TextEdit txtAge1;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtOthers2;
        private DevExpress.XtraEditors.LabelControl lblOthers2;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraEditors.LabelControl lblRelation;
        private DevExpress.XtraEditors.LabelControl lblDateOfBirth;
        private DevExpress.XtraEditors.LabelControl lblNomineeName;
        private DevExpress.XtraEditors.DateEdit deDateOfBirth;
        private DevExpress.XtraTab.XtraTabPage tbPropertyDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl lblCname;
        private DevExpress.XtraEditors.TextEdit txtCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.PanelControl pnlName;
        private DevExpress.XtraEditors.TextEdit txtSal;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtCustomerCode;
        private DevExpress.XtraEditors.TextEdit txtMemberShip;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl lblMemberShipNo;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LabelControl lblCustomerCode;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem tbtnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem brmSms;
        private DevExpress.XtraBars.BarButtonItem tbtnmail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem btnConfigSettings;
        private DevExpress.XtraBars.BarButtonItem btmnCreateOrModifySMS;
        private DevExpress.XtraBars.BarButtonItem brtnFixSizeAllCOlumns;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnImportMember;
        private DevExpress.XtraBars.BarButtonItem btnImportMemberAddress;
        private DevExpress.XtraBars.BarButtonItem tbtnpreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem btnGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem btnAddressDetails;
        private DevExpress.XtraBars.BarButtonItem btnPersonalDetails;
        private DevExpress.XtraBars.BarButtonItem btnNomineeDetails;
        private DevExpress.XtraBars.BarButtonItem btnPropertyDetails;
        private DevExpress.XtraBars.BarButtonItem btnVoucherNo;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem brclear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrolDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbtn;
    }
}
