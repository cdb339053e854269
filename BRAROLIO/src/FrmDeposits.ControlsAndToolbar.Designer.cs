namespace BRAROLIO
{
    partial class FrmDeposits
    {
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AAAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AADate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AARowId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barNewImport = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brComments = new DevExpress.XtraBars.BarButtonItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brCustomerImages = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brImportOpeningBalance = new DevExpress.XtraBars.BarButtonItem();
            this.brReceipts = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brTransfers = new DevExpress.XtraBars.BarButtonItem();
            this.brUpdateMemberNo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOAClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOADetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.chkMaturityAmount = new DevExpress.XtraEditors.CheckEdit();
            this.chkMaturityDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkOABalance = new DevExpress.XtraEditors.CheckEdit();
            this.chkTotal = new DevExpress.XtraEditors.CheckEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.deAccountStartDate = new DevExpress.XtraEditors.DateEdit();
            this.deDOB = new DevExpress.XtraEditors.DateEdit();
            this.deIntCalDate = new DevExpress.XtraEditors.DateEdit();
            this.deMaturityDate = new DevExpress.XtraEditors.DateEdit();
            this.deOALICD = new DevExpress.XtraEditors.DateEdit();
            this.deOAMaturityDate = new DevExpress.XtraEditors.DateEdit();
            this.deOpenDate = new DevExpress.XtraEditors.DateEdit();
            this.GCAdditionalAccounts = new DevExpress.XtraGrid.GridControl();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gridDeposit = new DevExpress.XtraGrid.GridControl();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewDeposit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Import = new DevExpress.XtraBars.BarButtonItem();
            this.Importing = new DevExpress.XtraBars.BarButtonItem();
            this.IntAdjustment = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountStartDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountType = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountType1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdditionalDaysInt = new DevExpress.XtraEditors.LabelControl();
            this.lblAdjustInt = new DevExpress.XtraEditors.LabelControl();
            this.lblAge = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblBalanceInt = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblCalculatedInt = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificateNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCitizenPercentage = new DevExpress.XtraEditors.LabelControl();
            this.lblCitizenType = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDateOfBirth = new DevExpress.XtraEditors.LabelControl();
            this.lblDepositType = new DevExpress.XtraEditors.LabelControl();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblGIOldAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblIntAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblIntAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblIntContraAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblInterestPayable = new DevExpress.XtraEditors.LabelControl();
            this.lblInterestRate = new DevExpress.XtraEditors.LabelControl();
            this.lblLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaturityAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblMaturityDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMonthlyInstallment = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblNomineeName = new DevExpress.XtraEditors.LabelControl();
            this.lblOABalance = new DevExpress.XtraEditors.LabelControl();
            this.lblOAInterestPayable = new DevExpress.XtraEditors.LabelControl();
            this.lblOALICD = new DevExpress.XtraEditors.LabelControl();
            this.lblOAMaturityAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblOAMaturityDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOldAccountDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblOldAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblOpenDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOpeningBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblOperativeType = new DevExpress.XtraEditors.LabelControl();
            this.lblOthers1 = new DevExpress.XtraEditors.LabelControl();
            this.lblOthers2 = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblRelation = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCitizenType = new DevExpress.XtraEditors.LookUpEdit();
            this.luedepositType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lueGIAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lueIntAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntAccountNo = new BRAROLIO.CustomSearchLookUpEditEdit();
            this.lueIntContraAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lueInterestRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lueOldAccountNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueOperativeType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.LookUpEdit();
            this.MemberDetails = new DevExpress.XtraBars.BarButtonItem();
            this.NomineeDetails = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pnlOldAccountDetails = new DevExpress.XtraEditors.PanelControl();
            this.PnlPeriod = new DevExpress.XtraEditors.PanelControl();
            this.pnlRlName = new DevExpress.XtraEditors.PanelControl();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ShowscrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.SignatureC = new DevExpress.XtraEditors.PictureEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tbIntAdjustment = new DevExpress.XtraTab.XtraTabPage();
            this.tbMemberDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbNomineeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnImport = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.tcMemderDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tpPaidDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.txtAdditionalDaysInt = new DevExpress.XtraEditors.TextEdit();
            this.txtAge = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtBalanceInt = new DevExpress.XtraEditors.TextEdit();
            this.txtCalculatedInt = new DevExpress.XtraEditors.TextEdit();
            this.txtCertificateNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCitizenPercentage = new DevExpress.XtraEditors.TextEdit();
            this.txtDays = new DevExpress.XtraEditors.TextEdit();
            this.txtGIOldAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.txtInterestPayable = new DevExpress.XtraEditors.TextEdit();
            this.txtMaturityAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtMonth = new DevExpress.XtraEditors.TextEdit();
            this.txtMonthlyInstallment = new DevExpress.XtraEditors.TextEdit();
            this.txtNomineeName = new DevExpress.XtraEditors.TextEdit();
            this.txtOABalance = new DevExpress.XtraEditors.TextEdit();
            this.txtOAInterestPayable = new DevExpress.XtraEditors.TextEdit();
            this.txtOAMaturityAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtOpeningBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers1 = new DevExpress.XtraEditors.TextEdit();
            this.txtOthers2 = new DevExpress.XtraEditors.TextEdit();
            this.txtRelation = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.TextEdit();
            this.txtSal = new DevExpress.XtraEditors.TextEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalInt = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.xtpCustomerImages = new DevExpress.XtraTab.XtraTabPage();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGIOldAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificateNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAccountStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAccountStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCitizenType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperativeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpenDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luedepositType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SignatureC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcMemderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOldAccountDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntContraAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaturityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaturityAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOABalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAMaturityAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalDaysInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalanceInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOAInterestPayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalculatedInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOABalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOALICD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOALICD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOAMaturityDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOAMaturityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCitizenPercentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOldAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestPayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInterestRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonthlyInstallment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaturityAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMaturityDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRlName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDOB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.tcMemderDetails.SuspendLayout();
            this.tbMemberDetails.SuspendLayout();
            this.pnlOldAccountDetails.SuspendLayout();
            this.PnlPeriod.SuspendLayout();
            this.tbIntAdjustment.SuspendLayout();
            this.tbNomineeDetails.SuspendLayout();
            this.pnlRlName.SuspendLayout();
            this.tbReceipts.SuspendLayout();
            this.xtpTransfers.SuspendLayout();
            this.xtpCustomerImages.SuspendLayout();
            this.tpPaidDetails.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.Importing),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowscrollDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNewImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Bar Button Item1";
            this.barButtonItem1.Id = 40;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Bar Button Item2";
            this.barButtonItem2.Id = 41;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Bar Button Item3";
            this.barButtonItem3.Id = 42;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barNewImport
            // 
            this.barNewImport.Caption = "Bar New Import";
            this.barNewImport.Id = 43;
            this.barNewImport.Name = "barNewImport";
            this.barNewImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewImport_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 44;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Config";
            this.brConfig.Id = 45;
            this.brConfig.Name = "brConfig";
            // 
            // brCustomerImages
            // 
            this.brCustomerImages.Caption = "Customer Images";
            this.brCustomerImages.Id = 46;
            this.brCustomerImages.Name = "brCustomerImages";
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 47;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size Columns";
            this.brFixSizeColumns.Id = 48;
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 49;
            this.brGeneralInfo.Name = "brGeneralInfo";
            // 
            // brImportOpeningBalance
            // 
            this.brImportOpeningBalance.Caption = "Import Opening Balance";
            this.brImportOpeningBalance.Id = 50;
            this.brImportOpeningBalance.Name = "brImportOpeningBalance";
            // 
            // brReceipts
            // 
            this.brReceipts.Caption = "Receipts";
            this.brReceipts.Id = 51;
            this.brReceipts.Name = "brReceipts";
            // 
            // brSMS
            // 
            this.brSMS.Caption = "SMS";
            this.brSMS.Id = 52;
            this.brSMS.Name = "brSMS";
            // 
            // brTransfers
            // 
            this.brTransfers.Caption = "Transfers";
            this.brTransfers.Id = 53;
            this.brTransfers.Name = "brTransfers";
            // 
            // brUpdateMemberNo
            // 
            this.brUpdateMemberNo.Caption = "Update Member No";
            this.brUpdateMemberNo.Id = 54;
            this.brUpdateMemberNo.Name = "brUpdateMemberNo";
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 55;
            this.brVoucherNo.Name = "brVoucherNo";
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 56;
            this.btnAccountDetails.Name = "btnAccountDetails";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 57;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 58;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 59;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS)});
            this.btnSMS.Name = "btnSMS";
            // 
            // Importing
            // 
            this.Importing.Caption = "Importing";
            this.Importing.Id = 60;
            this.Importing.Name = "Importing";
            this.Importing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewImport_ItemClick);
            // 
            // IntAdjustment
            // 
            this.IntAdjustment.Caption = "Int Adjustment";
            this.IntAdjustment.Id = 61;
            this.IntAdjustment.Name = "IntAdjustment";
            // 
            // MemberDetails
            // 
            this.MemberDetails.Caption = "Member Details";
            this.MemberDetails.Id = 62;
            this.MemberDetails.Name = "MemberDetails";
            // 
            // NomineeDetails
            // 
            this.NomineeDetails.Caption = "Nominee Details";
            this.NomineeDetails.Id = 63;
            this.NomineeDetails.Name = "NomineeDetails";
            // 
            // ShowscrollDetails
            // 
            this.ShowscrollDetails.Caption = "Showscroll Details";
            this.ShowscrollDetails.Id = 64;
            this.ShowscrollDetails.Name = "ShowscrollDetails";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 65;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 66;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportOpeningBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.brUpdateMemberNo)});
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 67;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 68;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.MemberDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.IntAdjustment),
            new DevExpress.XtraBars.LinkPersistInfo(this.NomineeDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brComments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brReceipts),
            new DevExpress.XtraBars.LinkPersistInfo(this.brTransfers),
            new DevExpress.XtraBars.LinkPersistInfo(this.brCustomerImages)});
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 69;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 70;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 71;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 72;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 73;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 74;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 75;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            // 
            // lueIntAccountNo
            // 
            this.lueIntAccountNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntAccountNo.Location = new System.Drawing.Point(133, 17);
            this.lueIntAccountNo.MenuManager = this.barManager1;
            this.lueIntAccountNo.Name = "lueIntAccountNo";
            this.lueIntAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueIntAccountNo.Properties.NullText = "Select";
            this.lueIntAccountNo.Size = new System.Drawing.Size(279, 26);
            this.lueIntAccountNo.TabIndex = 0;
            this.lueIntAccountNo.EditValueChanged += new System.EventHandler(this.lueIntAccountNo_EditValueChanged);
            this.lueIntAccountNo.Leave += new System.EventHandler(this.lueIntAccountNo_Leave);
            this.tbIntAdjustment.Controls.Add(this.lueIntAccountNo);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn AAAmount;
        private DevExpress.XtraGrid.Columns.GridColumn AADate;
        private DevExpress.XtraGrid.Columns.GridColumn AARowId;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarButtonItem barNewImport;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brComments;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brCustomerImages;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brImportOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem brReceipts;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brTransfers;
        private DevExpress.XtraBars.BarButtonItem brUpdateMemberNo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnOAClose;
        private DevExpress.XtraEditors.SimpleButton btnOADetails;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraEditors.CheckEdit chkMaturityAmount;
        private DevExpress.XtraEditors.CheckEdit chkMaturityDate;
        private DevExpress.XtraEditors.CheckEdit chkOABalance;
        private DevExpress.XtraEditors.CheckEdit chkTotal;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.DateEdit deAccountStartDate;
        private DevExpress.XtraEditors.DateEdit deDOB;
        private DevExpress.XtraEditors.DateEdit deIntCalDate;
        private DevExpress.XtraEditors.DateEdit deMaturityDate;
        private DevExpress.XtraEditors.DateEdit deOALICD;
        private DevExpress.XtraEditors.DateEdit deOAMaturityDate;
        private DevExpress.XtraEditors.DateEdit deOpenDate;
        private DevExpress.XtraGrid.GridControl GCAdditionalAccounts;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.GridControl gridDeposit;
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewDeposit;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraBars.BarButtonItem Import;
        private DevExpress.XtraBars.BarButtonItem Importing;
        private DevExpress.XtraBars.BarButtonItem IntAdjustment;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblAccountStartDate;
        private DevExpress.XtraEditors.LabelControl lblAccountType;
        private DevExpress.XtraEditors.LabelControl lblAccountType1;
        private DevExpress.XtraEditors.LabelControl lblAdditionalDaysInt;
        private DevExpress.XtraEditors.LabelControl lblAdjustInt;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.LabelControl lblBalanceInt;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblCalculatedInt;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblCertificateNo;
        private DevExpress.XtraEditors.LabelControl lblCitizenPercentage;
        private DevExpress.XtraEditors.LabelControl lblCitizenType;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblDateOfBirth;
        private DevExpress.XtraEditors.LabelControl lblDepositType;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblGiAccountNo;
        private DevExpress.XtraEditors.LabelControl lblGIOldAccountNo;
        private DevExpress.XtraEditors.LabelControl lblIntAccount;
        private DevExpress.XtraEditors.LabelControl lblIntAccountNo;
        private DevExpress.XtraEditors.LabelControl lblIntContraAccount;
        private DevExpress.XtraEditors.LabelControl lblInterestPayable;
        private DevExpress.XtraEditors.LabelControl lblInterestRate;
        private DevExpress.XtraEditors.LabelControl lblLastIntCalDate;
        private DevExpress.XtraEditors.LabelControl lblMaturityAmount;
        private DevExpress.XtraEditors.LabelControl lblMaturityDate;
        private DevExpress.XtraEditors.LabelControl lblMonthlyInstallment;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl lblNomineeName;
        private DevExpress.XtraEditors.LabelControl lblOABalance;
        private DevExpress.XtraEditors.LabelControl lblOAInterestPayable;
        private DevExpress.XtraEditors.LabelControl lblOALICD;
        private DevExpress.XtraEditors.LabelControl lblOAMaturityAmount;
        private DevExpress.XtraEditors.LabelControl lblOAMaturityDate;
        private DevExpress.XtraEditors.LabelControl lblOldAccountDetails;
        private DevExpress.XtraEditors.LabelControl lblOldAccountNo;
        private DevExpress.XtraEditors.LabelControl lblOpenDate;
        private DevExpress.XtraEditors.LabelControl lblOpeningBalance;
        private DevExpress.XtraEditors.LabelControl lblOperativeType;
        private DevExpress.XtraEditors.LabelControl lblOthers1;
        private DevExpress.XtraEditors.LabelControl lblOthers2;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblRelation;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LookUpEdit lueAccountType;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueCitizenType;
        private DevExpress.XtraEditors.LookUpEdit luedepositType;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.SearchLookUpEdit lueGIAccountNo;
        private DevExpress.XtraEditors.LookUpEdit lueIntAccount;
        private BRAROLIO.CustomSearchLookUpEditEdit lueIntAccountNo;
        private DevExpress.XtraEditors.LookUpEdit lueIntAccountType;
        private DevExpress.XtraEditors.LookUpEdit lueIntContraAccount;
        private DevExpress.XtraEditors.LookUpEdit lueInterestRate;
        private DevExpress.XtraEditors.LookUpEdit lueOldAccountNo;
        private DevExpress.XtraEditors.LookUpEdit lueOperativeType;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LookUpEdit LUEVSeries;
        private DevExpress.XtraBars.BarButtonItem MemberDetails;
        private DevExpress.XtraBars.BarButtonItem NomineeDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.PanelControl pnlOldAccountDetails;
        private DevExpress.XtraEditors.PanelControl PnlPeriod;
        private DevExpress.XtraEditors.PanelControl pnlRlName;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraBars.BarButtonItem ShowscrollDetails;
        private DevExpress.XtraEditors.PictureEdit SignatureC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabPage tbIntAdjustment;
        private DevExpress.XtraTab.XtraTabPage tbMemberDetails;
        private DevExpress.XtraTab.XtraTabPage tbNomineeDetails;
        private DevExpress.XtraTab.XtraTabPage tbReceipts;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarSubItem tbtnImport;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraTab.XtraTabControl tcMemderDetails;
        private DevExpress.XtraTab.XtraTabPage tpPaidDetails;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.TextEdit txtAdditionalDaysInt;
        private DevExpress.XtraEditors.TextEdit txtAge;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.TextEdit txtBalanceInt;
        private DevExpress.XtraEditors.TextEdit txtCalculatedInt;
        private DevExpress.XtraEditors.TextEdit txtCertificateNo;
        private DevExpress.XtraEditors.TextEdit txtCitizenPercentage;
        private DevExpress.XtraEditors.TextEdit txtDays;
        private DevExpress.XtraEditors.TextEdit txtGIOldAccountNo;
        private DevExpress.XtraEditors.TextEdit txtInterestPayable;
        private DevExpress.XtraEditors.TextEdit txtMaturityAmount;
        private DevExpress.XtraEditors.TextEdit txtMonth;
        private DevExpress.XtraEditors.TextEdit txtMonthlyInstallment;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtOABalance;
        private DevExpress.XtraEditors.TextEdit txtOAInterestPayable;
        private DevExpress.XtraEditors.TextEdit txtOAMaturityAmount;
        private DevExpress.XtraEditors.TextEdit txtOpeningBalance;
        private DevExpress.XtraEditors.TextEdit txtOthers1;
        private DevExpress.XtraEditors.TextEdit txtOthers2;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.TextEdit txtRemarks;
        private DevExpress.XtraEditors.TextEdit txtSal;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtTotalInt;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraTab.XtraTabPage xtpCustomerImages;
        private DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
    }
}
