namespace BRAROLIO
{
    partial class FrmLoanReceipts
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
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoanReceipts));
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnmail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.fixsizeallcolumns = new DevExpress.XtraBars.BarButtonItem();
            this.CreateMessage = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Details = new DevExpress.XtraBars.BarButtonItem();
            this.Receipts = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowscrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brBills = new DevExpress.XtraBars.BarButtonItem();
            this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brSegments = new DevExpress.XtraBars.BarButtonItem();
            this.brComments = new DevExpress.XtraBars.BarButtonItem();
            this.brCustomerDetails = new DevExpress.XtraBars.BarButtonItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.btnLoanDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnLedgerDetails = new DevExpress.XtraEditors.SimpleButton();
            this.txtBillRef = new DevExpress.XtraEditors.TextEdit();
            this.lblBillRef = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLedgerDate = new DevExpress.XtraEditors.LabelControl();
            this.deLedgerDate = new DevExpress.XtraEditors.DateEdit();
            this.lblAc = new DevExpress.XtraEditors.LabelControl();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMemName = new DevExpress.XtraEditors.LookUpEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountType = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.LoanDetails = new DevExpress.XtraEditors.GroupControl();
            this.lblStartdate = new DevExpress.XtraEditors.LabelControl();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.lblEmiAm = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmiAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanamou = new DevExpress.XtraEditors.LabelControl();
            this.txtloanAmt = new DevExpress.XtraEditors.TextEdit();
            this.deenddate = new DevExpress.XtraEditors.DateEdit();
            this.lblEnddate = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.txtloanDate = new DevExpress.XtraEditors.DateEdit();
            this.chkClose = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtEMIPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.lblEMIPrinciple = new DevExpress.XtraEditors.LabelControl();
            this.txtRebateAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblRebateAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingInterest = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInterest = new DevExpress.XtraEditors.LabelControl();
            this.txtSubsidy2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSubsidy2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalAmount = new DevExpress.XtraEditors.LabelControl();
            this.lueDiscountAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDiscountAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtActualAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblActualAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtEMIAdjustedAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblEMIAdjustedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtEmiBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblEmiBalance = new DevExpress.XtraEditors.LabelControl();
            this.txtTRowId = new DevExpress.XtraEditors.TextEdit();
            this.txtNoOfDays = new DevExpress.XtraEditors.TextEdit();
            this.txtTTransId = new DevExpress.XtraEditors.TextEdit();
            this.luePenalInterestType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSINt = new DevExpress.XtraEditors.TextEdit();
            this.lblPenalInterestType = new DevExpress.XtraEditors.LabelControl();
            this.txtBalnceIn = new DevExpress.XtraEditors.TextEdit();
            this.lblbalanceinterest = new DevExpress.XtraEditors.LabelControl();
            this.lueChargesAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblsubInt = new DevExpress.XtraEditors.LabelControl();
            this.lblChargesAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblPreclosingCharges = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalInterest = new DevExpress.XtraEditors.LabelControl();
            this.lblPenalInterest = new DevExpress.XtraEditors.LabelControl();
            this.txtIntRate = new DevExpress.XtraEditors.TextEdit();
            this.txtBP = new DevExpress.XtraEditors.TextEdit();
            this.txtPreclosingCharges = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalInterest = new DevExpress.XtraEditors.TextEdit();
            this.txtPenalInterest = new DevExpress.XtraEditors.TextEdit();
            this.deIntCalculateddate = new DevExpress.XtraEditors.DateEdit();
            this.lblBalanceprinciple = new DevExpress.XtraEditors.LabelControl();
            this.lblTRowId = new DevExpress.XtraEditors.LabelControl();
            this.lblNoOfDays = new DevExpress.XtraEditors.LabelControl();
            this.lblIntCalculateddate = new DevExpress.XtraEditors.LabelControl();
            this.lblTTransId = new DevExpress.XtraEditors.LabelControl();
            this.deLICD = new DevExpress.XtraEditors.DateEdit();
            this.lblLICD = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblAdjusAmt = new DevExpress.XtraEditors.LabelControl();
            this.lblAdjustprin = new DevExpress.XtraEditors.LabelControl();
            this.lblinterestRate = new DevExpress.XtraEditors.LabelControl();
            this.txtAdjusPr = new DevExpress.XtraEditors.TextEdit();
            this.lblAdjustint = new DevExpress.XtraEditors.LabelControl();
            this.txtFinalBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtChargesAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtSubsidy1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFinalBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblChargesAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAdjustedPreclosingCharges = new DevExpress.XtraEditors.TextEdit();
            this.txtAdjustedPenalInt = new DevExpress.XtraEditors.TextEdit();
            this.lblSubsidy1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdjustedPreclosingCharges = new DevExpress.XtraEditors.LabelControl();
            this.txtAdjusInt = new DevExpress.XtraEditors.TextEdit();
            this.lblAdjustedPenalInt = new DevExpress.XtraEditors.LabelControl();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoanDetails)).BeginInit();
            this.LoanDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmiAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deenddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deenddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMIPrinciple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebateAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidy2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDiscountAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMIAdjustedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmiBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRowId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTTransId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePenalInterestType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSINt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalnceIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChargesAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreclosingCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenalInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalculateddate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalculateddate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjusPr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargesAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidy1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustedPreclosingCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustedPenalInt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjusInt.Properties)).BeginInit();
            this.tbReceipts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            this.xtpTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 599);
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnSMS,
            this.tbtnmail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.brConfig,
            this.brSMS,
            this.brFixSizeColumns,
            this.tbtnPrintPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.tbtnReport,
            this.brGeneralInfo,
            this.brVoucherNo,
            this.brBills,
            this.brOtherInfo,
            this.brSegments,
            this.brComments,
            this.btnDelete,
            this.Receipts,
            this.Details,
            this.fixsizeallcolumns,
            this.ShowscrollDetails,
            this.btnAccountDetails,
            this.btnSMS,
            this.CreateMessage,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brCustomerDetails});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 32;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(537, 149);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowscrollDetails, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.Name = "btnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnEdit.SuperTip = superToolTip1;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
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
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 27;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnSMS.SuperTip = superToolTip4;
            // 
            // tbtnmail
            // 
            this.tbtnmail.Caption = "Mail";
            this.tbtnmail.Id = 4;
            this.tbtnmail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnmail.Name = "tbtnmail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnmail.SuperTip = superToolTip5;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnDraft.SuperTip = superToolTip6;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnRefresh.SuperTip = superToolTip7;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.fixsizeallcolumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateMessage),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 8;
            this.brConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // fixsizeallcolumns
            // 
            this.fixsizeallcolumns.Caption = "Fix Size All Columns";
            this.fixsizeallcolumns.Id = 24;
            this.fixsizeallcolumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.fixsizeallcolumns.ItemAppearance.Normal.Options.UseFont = true;
            this.fixsizeallcolumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.fixsizeallcolumns.Name = "fixsizeallcolumns";
            this.fixsizeallcolumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.fixsizeallcolumns_ItemClick);
            // 
            // CreateMessage
            // 
            this.CreateMessage.Caption = "Create/Modify SMS Messages";
            this.CreateMessage.Id = 28;
            this.CreateMessage.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.CreateMessage.ItemAppearance.Normal.Options.UseFont = true;
            this.CreateMessage.Name = "CreateMessage";
            this.CreateMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateMessage_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 29;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 30;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // tbtnPrintPreview
            // 
            this.tbtnPrintPreview.Caption = "Print Preview";
            this.tbtnPrintPreview.Id = 11;
            this.tbtnPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPrintPreview.Name = "tbtnPrintPreview";
            toolTipTitleItem9.Text = "Print Previe&w";
            superToolTip9.Items.Add(toolTipTitleItem9);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.Details),
            new DevExpress.XtraBars.LinkPersistInfo(this.Receipts),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem10.Text = "&Help\r\n";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbtnHelp.SuperTip = superToolTip10;
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 15;
            this.brGeneralInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brGeneralInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.LButton));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.RButton));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Details
            // 
            this.Details.Caption = "Details";
            this.Details.Id = 23;
            this.Details.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Details.ItemAppearance.Normal.Options.UseFont = true;
            this.Details.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.LButton)
                        | System.Windows.Forms.Keys.RButton)));
            this.Details.Name = "Details";
            this.Details.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Details_ItemClick);
            // 
            // Receipts
            // 
            this.Receipts.Caption = "Receipts";
            this.Receipts.Id = 22;
            this.Receipts.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Receipts.ItemAppearance.Normal.Options.UseFont = true;
            this.Receipts.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.MButton));
            this.Receipts.Name = "Receipts";
            this.Receipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Receipts_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 26;
            this.btnAccountDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnAccountDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem11.Text = "C&lear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnClear.SuperTip = superToolTip11;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            toolTipTitleItem12.Text = "&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.tbtnReport.SuperTip = superToolTip12;
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.RButton));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem13.Text = "&Delete";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.btnDelete.SuperTip = superToolTip13;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowscrollDetails
            // 
            this.ShowscrollDetails.Caption = "ShowscrollDetails";
            this.ShowscrollDetails.Id = 25;
            this.ShowscrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowscrollDetails.Name = "ShowscrollDetails";
            toolTipTitleItem14.Text = "Show scroll Details";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.ShowscrollDetails.SuperTip = superToolTip14;
            this.ShowscrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowscrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowscrollDetails_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1109, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 599);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1109, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1059, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 599);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem15.Text = "S&MS";
            superToolTip15.Items.Add(toolTipTitleItem15);
            this.tbtnSMS.SuperTip = superToolTip15;
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 9;
            this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brSMS.Name = "brSMS";
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size All Columns";
            this.brFixSizeColumns.Id = 10;
            this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            // 
            // brBills
            // 
            this.brBills.Caption = "Bills ";
            this.brBills.Id = 17;
            this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brBills.Name = "brBills";
            // 
            // brOtherInfo
            // 
            this.brOtherInfo.Caption = "Other Info";
            this.brOtherInfo.Id = 18;
            this.brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brOtherInfo.Name = "brOtherInfo";
            // 
            // brSegments
            // 
            this.brSegments.Caption = "Segments";
            this.brSegments.Id = 19;
            this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
            this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.LButton)
                        | System.Windows.Forms.Keys.MButton)));
            this.brSegments.Name = "brSegments";
            // 
            // brComments
            // 
            this.brComments.Caption = "Comments";
            this.brComments.Id = 20;
            this.brComments.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.brComments.ItemAppearance.Normal.Options.UseFont = true;
            this.brComments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.ShiftKey)
                        | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.RButton)));
            this.brComments.Name = "brComments";
            // 
            // brCustomerDetails
            // 
            this.brCustomerDetails.Caption = "Customer Details";
            this.brCustomerDetails.Id = 31;
            this.brCustomerDetails.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brCustomerDetails.ImageOptions.Image")));
            this.brCustomerDetails.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("brCustomerDetails.ImageOptions.LargeImage")));
            this.brCustomerDetails.Name = "brCustomerDetails";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.btnLoanDetails);
            this.xtraScrollableControl1.Controls.Add(this.btnLedgerDetails);
            this.xtraScrollableControl1.Controls.Add(this.txtBillRef);
            this.xtraScrollableControl1.Controls.Add(this.lblBillRef);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountBranch);
            this.xtraScrollableControl1.Controls.Add(this.lueAccountBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblLedgerDate);
            this.xtraScrollableControl1.Controls.Add(this.deLedgerDate);
            this.xtraScrollableControl1.Controls.Add(this.lblAc);
            this.xtraScrollableControl1.Controls.Add(this.Signature);
            this.xtraScrollableControl1.Controls.Add(this.lueMemberNo);
            this.xtraScrollableControl1.Controls.Add(this.lueMemName);
            this.xtraScrollableControl1.Controls.Add(this.Customer);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberNo);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountType);
            this.xtraScrollableControl1.Controls.Add(this.lueAccountType);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.dateEdit);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Controls.Add(this.LoanDetails);
            this.xtraScrollableControl1.Controls.Add(this.chkClose);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 40);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1051, 160);
            this.xtraScrollableControl1.TabIndex = 0;
            this.xtraScrollableControl1.TabStop = false;
            // 
            // btnLoanDetails
            // 
            this.btnLoanDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnLoanDetails.Appearance.Options.UseFont = true;
            this.btnLoanDetails.Location = new System.Drawing.Point(963, 34);
            this.btnLoanDetails.Name = "btnLoanDetails";
            this.btnLoanDetails.Size = new System.Drawing.Size(139, 28);
            this.btnLoanDetails.TabIndex = 218;
            this.btnLoanDetails.Text = " Loan Details";
            this.btnLoanDetails.Click += new System.EventHandler(this.btnLoanDetails_Click);
            // 
            // btnLedgerDetails
            // 
            this.btnLedgerDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnLedgerDetails.Appearance.Options.UseFont = true;
            this.btnLedgerDetails.Location = new System.Drawing.Point(963, 4);
            this.btnLedgerDetails.Name = "btnLedgerDetails";
            this.btnLedgerDetails.Size = new System.Drawing.Size(139, 28);
            this.btnLedgerDetails.TabIndex = 217;
            this.btnLedgerDetails.Text = " Ledger Details";
            this.btnLedgerDetails.Click += new System.EventHandler(this.btnLedgerDetails_Click);
            // 
            // txtBillRef
            // 
            this.txtBillRef.Location = new System.Drawing.Point(463, 82);
            this.txtBillRef.Name = "txtBillRef";
            this.txtBillRef.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtBillRef.Properties.Appearance.Options.UseFont = true;
            this.txtBillRef.Size = new System.Drawing.Size(180, 26);
            this.txtBillRef.TabIndex = 8;
            this.txtBillRef.UseWaitCursor = true;
            this.txtBillRef.EditValueChanged += new System.EventHandler(this.txtBillRef_EditValueChanged);
            this.txtBillRef.Leave += new System.EventHandler(this.txtBillRef_Leave);
            // 
            // lblBillRef
            // 
            this.lblBillRef.AccessibleName = "1";
            this.lblBillRef.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBillRef.Appearance.Options.UseFont = true;
            this.lblBillRef.Location = new System.Drawing.Point(348, 82);
            this.lblBillRef.Name = "lblBillRef";
            this.lblBillRef.Size = new System.Drawing.Size(90, 20);
            this.lblBillRef.TabIndex = 216;
            this.lblBillRef.Tag = "Bill Reference";
            this.lblBillRef.Text = "Bill Reference";
            this.lblBillRef.UseWaitCursor = true;
            // 
            // lblAccountBranch
            // 
            this.lblAccountBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountBranch.Appearance.Options.UseFont = true;
            this.lblAccountBranch.Location = new System.Drawing.Point(10, 112);
            this.lblAccountBranch.Name = "lblAccountBranch";
            this.lblAccountBranch.Size = new System.Drawing.Size(107, 20);
            this.lblAccountBranch.TabIndex = 214;
            this.lblAccountBranch.Tag = "Account Branch";
            this.lblAccountBranch.Text = "Account Branch";
            this.lblAccountBranch.Visible = false;
            // 
            // lueAccountBranch
            // 
            this.lueAccountBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountBranch.Location = new System.Drawing.Point(131, 109);
            this.lueAccountBranch.Name = "lueAccountBranch";
            this.lueAccountBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccountBranch.Properties.Appearance.Options.UseFont = true;
            this.lueAccountBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountBranch.Properties.NullText = "Select";
            this.lueAccountBranch.Properties.ReadOnly = true;
            this.lueAccountBranch.Size = new System.Drawing.Size(182, 26);
            this.lueAccountBranch.TabIndex = 4;
            this.lueAccountBranch.Tag = "110001";
            this.lueAccountBranch.Visible = false;
            // 
            // lblLedgerDate
            // 
            this.lblLedgerDate.AccessibleName = "1";
            this.lblLedgerDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLedgerDate.Appearance.Options.UseFont = true;
            this.lblLedgerDate.Location = new System.Drawing.Point(10, 32);
            this.lblLedgerDate.Name = "lblLedgerDate";
            this.lblLedgerDate.Size = new System.Drawing.Size(87, 20);
            this.lblLedgerDate.TabIndex = 213;
            this.lblLedgerDate.Tag = "Ledger Date*";
            this.lblLedgerDate.Text = "Ledger Date*";
            // 
            // deLedgerDate
            // 
            this.deLedgerDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLedgerDate.EditValue = null;
            this.deLedgerDate.Location = new System.Drawing.Point(131, 28);
            this.deLedgerDate.Name = "deLedgerDate";
            this.deLedgerDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLedgerDate.Properties.Appearance.Options.UseFont = true;
            this.deLedgerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLedgerDate.Size = new System.Drawing.Size(182, 26);
            this.deLedgerDate.TabIndex = 1;
            this.deLedgerDate.EditValueChanged += new System.EventHandler(this.deLedgerDate_EditValueChanged);
            this.deLedgerDate.Leave += new System.EventHandler(this.deLedgerDate_Leave);
            // 
            // lblAc
            // 
            this.lblAc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAc.Appearance.Options.UseFont = true;
            this.lblAc.Location = new System.Drawing.Point(348, 130);
            this.lblAc.Name = "lblAc";
            this.lblAc.Size = new System.Drawing.Size(0, 20);
            this.lblAc.TabIndex = 212;
            this.lblAc.Tag = "Account Close";
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(779, 117);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Signature.Properties.Appearance.Options.UseBackColor = true;
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Signature.Properties.NullText = "Signature";
            this.Signature.Properties.ReadOnly = true;
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(26, 37);
            this.Signature.TabIndex = 10;
            this.Signature.Visible = false;
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(463, 28);
            this.lueMemberNo.MenuManager = this.barManager1;
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemberNo.Properties.Appearance.Options.UseFont = true;
            this.lueMemberNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMemberNo.Properties.NullText = "Select";
            this.lueMemberNo.Properties.ReadOnly = true;
            this.lueMemberNo.Size = new System.Drawing.Size(182, 26);
            this.lueMemberNo.TabIndex = 6;
            // 
            // lueMemName
            // 
            this.lueMemName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueMemName.Location = new System.Drawing.Point(463, 55);
            this.lueMemName.Name = "lueMemName";
            this.lueMemName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemName.Properties.Appearance.Options.UseFont = true;
            this.lueMemName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMemName.Properties.NullText = "Select";
            this.lueMemName.Properties.ReadOnly = true;
            this.lueMemName.Size = new System.Drawing.Size(182, 26);
            this.lueMemName.TabIndex = 7;
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(811, 4);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Customer.Properties.Appearance.Options.UseBackColor = true;
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Customer.Properties.NullText = "Customer";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(143, 148);
            this.Customer.TabIndex = 9;
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberNo.Appearance.Options.UseFont = true;
            this.lblMemberNo.Location = new System.Drawing.Point(348, 27);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(92, 20);
            this.lblMemberNo.TabIndex = 43;
            this.lblMemberNo.Tag = "Member No *";
            this.lblMemberNo.Text = "Member No *";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(348, 56);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(112, 20);
            this.lblMemberName.TabIndex = 41;
            this.lblMemberName.Tag = "Member Name *";
            this.lblMemberName.Text = "Member Name *";
            // 
            // lblAccountType
            // 
            this.lblAccountType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountType.Appearance.Options.UseFont = true;
            this.lblAccountType.Location = new System.Drawing.Point(348, -1);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(103, 20);
            this.lblAccountType.TabIndex = 36;
            this.lblAccountType.Tag = "Account Type *";
            this.lblAccountType.Text = "Account Type *";
            // 
            // lueAccountType
            // 
            this.lueAccountType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueAccountType.Location = new System.Drawing.Point(463, 1);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueAccountType.Properties.Appearance.Options.UseFont = true;
            this.lueAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountType.Properties.NullText = "Select";
            this.lueAccountType.Properties.ReadOnly = true;
            this.lueAccountType.Size = new System.Drawing.Size(182, 26);
            this.lueAccountType.TabIndex = 5;
            this.lueAccountType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(10, 5);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(10, 58);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(10, 83);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(90, 20);
            this.lblAccountNo.TabIndex = 3;
            this.lblAccountNo.Tag = "Account No *";
            this.lblAccountNo.Text = "Account No *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(131, 55);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(182, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // dateEdit
            // 
            this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(131, 1);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(182, 26);
            this.dateEdit.TabIndex = 0;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(348, 106);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(463, 109);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(182, 24);
            this.txtRemarks.TabIndex = 9;
            // 
            // LoanDetails
            // 
            this.LoanDetails.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.LoanDetails.AppearanceCaption.Options.UseFont = true;
            this.LoanDetails.Controls.Add(this.lblStartdate);
            this.LoanDetails.Controls.Add(this.deStart);
            this.LoanDetails.Controls.Add(this.lblEmiAm);
            this.LoanDetails.Controls.Add(this.TxtEmiAmt);
            this.LoanDetails.Controls.Add(this.lblLoanamou);
            this.LoanDetails.Controls.Add(this.txtloanAmt);
            this.LoanDetails.Controls.Add(this.deenddate);
            this.LoanDetails.Controls.Add(this.lblEnddate);
            this.LoanDetails.Controls.Add(this.lblLoanDate);
            this.LoanDetails.Controls.Add(this.txtloanDate);
            this.LoanDetails.Location = new System.Drawing.Point(744, 5);
            this.LoanDetails.Name = "LoanDetails";
            this.LoanDetails.Size = new System.Drawing.Size(47, 41);
            this.LoanDetails.TabIndex = 8;
            this.LoanDetails.Text = "Loan Details";
            this.LoanDetails.Visible = false;
            // 
            // lblStartdate
            // 
            this.lblStartdate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblStartdate.Appearance.Options.UseFont = true;
            this.lblStartdate.Location = new System.Drawing.Point(14, 116);
            this.lblStartdate.Name = "lblStartdate";
            this.lblStartdate.Size = new System.Drawing.Size(67, 20);
            this.lblStartdate.TabIndex = 95;
            this.lblStartdate.Text = "Start Date";
            // 
            // deStart
            // 
            this.deStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deStart.EditValue = null;
            this.deStart.Location = new System.Drawing.Point(120, 111);
            this.deStart.Name = "deStart";
            this.deStart.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deStart.Properties.Appearance.Options.UseFont = true;
            this.deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStart.Properties.ReadOnly = true;
            this.deStart.Size = new System.Drawing.Size(204, 26);
            this.deStart.TabIndex = 3;
            this.deStart.TabStop = false;
            // 
            // lblEmiAm
            // 
            this.lblEmiAm.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmiAm.Appearance.Options.UseFont = true;
            this.lblEmiAm.Location = new System.Drawing.Point(14, 88);
            this.lblEmiAm.Name = "lblEmiAm";
            this.lblEmiAm.Size = new System.Drawing.Size(89, 20);
            this.lblEmiAm.TabIndex = 92;
            this.lblEmiAm.Text = "EMI Amount";
            // 
            // TxtEmiAmt
            // 
            this.TxtEmiAmt.EditValue = "0.00";
            this.TxtEmiAmt.Location = new System.Drawing.Point(120, 84);
            this.TxtEmiAmt.Name = "TxtEmiAmt";
            this.TxtEmiAmt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.TxtEmiAmt.Properties.Appearance.Options.UseFont = true;
            this.TxtEmiAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.TxtEmiAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TxtEmiAmt.Properties.ReadOnly = true;
            this.TxtEmiAmt.Size = new System.Drawing.Size(204, 26);
            this.TxtEmiAmt.TabIndex = 2;
            this.TxtEmiAmt.TabStop = false;
            // 
            // lblLoanamou
            // 
            this.lblLoanamou.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanamou.Appearance.Options.UseFont = true;
            this.lblLoanamou.Location = new System.Drawing.Point(14, 61);
            this.lblLoanamou.Name = "lblLoanamou";
            this.lblLoanamou.Size = new System.Drawing.Size(93, 20);
            this.lblLoanamou.TabIndex = 93;
            this.lblLoanamou.Text = "Loan Amount";
            // 
            // txtloanAmt
            // 
            this.txtloanAmt.EditValue = "0.00";
            this.txtloanAmt.Location = new System.Drawing.Point(120, 57);
            this.txtloanAmt.Name = "txtloanAmt";
            this.txtloanAmt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtloanAmt.Properties.Appearance.Options.UseFont = true;
            this.txtloanAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtloanAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtloanAmt.Properties.ReadOnly = true;
            this.txtloanAmt.Size = new System.Drawing.Size(204, 26);
            this.txtloanAmt.TabIndex = 1;
            this.txtloanAmt.TabStop = false;
            // 
            // deenddate
            // 
            this.deenddate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deenddate.EditValue = null;
            this.deenddate.Location = new System.Drawing.Point(120, 139);
            this.deenddate.Name = "deenddate";
            this.deenddate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deenddate.Properties.Appearance.Options.UseFont = true;
            this.deenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deenddate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deenddate.Properties.ReadOnly = true;
            this.deenddate.Size = new System.Drawing.Size(204, 26);
            this.deenddate.TabIndex = 4;
            this.deenddate.TabStop = false;
            // 
            // lblEnddate
            // 
            this.lblEnddate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEnddate.Appearance.Options.UseFont = true;
            this.lblEnddate.Location = new System.Drawing.Point(14, 145);
            this.lblEnddate.Name = "lblEnddate";
            this.lblEnddate.Size = new System.Drawing.Size(62, 20);
            this.lblEnddate.TabIndex = 94;
            this.lblEnddate.Text = "End Date";
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanDate.Appearance.Options.UseFont = true;
            this.lblLoanDate.Location = new System.Drawing.Point(14, 35);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(68, 20);
            this.lblLoanDate.TabIndex = 91;
            this.lblLoanDate.Text = "Loan Date";
            // 
            // txtloanDate
            // 
            this.txtloanDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtloanDate.EditValue = null;
            this.txtloanDate.Location = new System.Drawing.Point(120, 30);
            this.txtloanDate.Name = "txtloanDate";
            this.txtloanDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtloanDate.Properties.Appearance.Options.UseFont = true;
            this.txtloanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtloanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtloanDate.Properties.ReadOnly = true;
            this.txtloanDate.Size = new System.Drawing.Size(204, 26);
            this.txtloanDate.TabIndex = 0;
            this.txtloanDate.TabStop = false;
            // 
            // chkClose
            // 
            this.chkClose.Location = new System.Drawing.Point(463, 134);
            this.chkClose.MenuManager = this.barManager1;
            this.chkClose.Name = "chkClose";
            this.chkClose.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.chkClose.Properties.Appearance.Options.UseFont = true;
            this.chkClose.Properties.Caption = "Account Close";
            this.chkClose.Size = new System.Drawing.Size(180, 24);
            this.chkClose.TabIndex = 10;
            this.chkClose.CheckedChanged += new System.EventHandler(this.chkClose_CheckedChanged);
            this.chkClose.Leave += new System.EventHandler(this.chkClose_Leave);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 207);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(1051, 388);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbDetails,
            this.tbReceipts,
            this.xtpTransfers});
            // 
            // tbDetails
            // 
            this.tbDetails.AccessibleDescription = "1";
            this.tbDetails.AllowTouchScroll = true;
            this.tbDetails.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbDetails.Appearance.Header.Options.UseFont = true;
            this.tbDetails.AutoScroll = true;
            this.tbDetails.Controls.Add(this.txtEMIPrinciple);
            this.tbDetails.Controls.Add(this.lblEMIPrinciple);
            this.tbDetails.Controls.Add(this.txtRebateAmount);
            this.tbDetails.Controls.Add(this.lblRebateAmount);
            this.tbDetails.Controls.Add(this.txtPendingInterest);
            this.tbDetails.Controls.Add(this.lblPendingInterest);
            this.tbDetails.Controls.Add(this.txtSubsidy2);
            this.tbDetails.Controls.Add(this.lblSubsidy2);
            this.tbDetails.Controls.Add(this.txtTotalAmount);
            this.tbDetails.Controls.Add(this.lblTotalAmount);
            this.tbDetails.Controls.Add(this.lueDiscountAccount);
            this.tbDetails.Controls.Add(this.lblDiscountAccount);
            this.tbDetails.Controls.Add(this.txtDiscountAmount);
            this.tbDetails.Controls.Add(this.lblDiscountAmount);
            this.tbDetails.Controls.Add(this.txtActualAmount);
            this.tbDetails.Controls.Add(this.lblActualAmount);
            this.tbDetails.Controls.Add(this.txtEMIAdjustedAmount);
            this.tbDetails.Controls.Add(this.lblEMIAdjustedAmount);
            this.tbDetails.Controls.Add(this.txtEmiBalance);
            this.tbDetails.Controls.Add(this.lblEmiBalance);
            this.tbDetails.Controls.Add(this.txtTRowId);
            this.tbDetails.Controls.Add(this.txtNoOfDays);
            this.tbDetails.Controls.Add(this.txtTTransId);
            this.tbDetails.Controls.Add(this.luePenalInterestType);
            this.tbDetails.Controls.Add(this.txtSINt);
            this.tbDetails.Controls.Add(this.lblPenalInterestType);
            this.tbDetails.Controls.Add(this.txtBalnceIn);
            this.tbDetails.Controls.Add(this.lblbalanceinterest);
            this.tbDetails.Controls.Add(this.lueChargesAccount);
            this.tbDetails.Controls.Add(this.lblsubInt);
            this.tbDetails.Controls.Add(this.lblChargesAccount);
            this.tbDetails.Controls.Add(this.lblPreclosingCharges);
            this.tbDetails.Controls.Add(this.lblTotalInterest);
            this.tbDetails.Controls.Add(this.lblPenalInterest);
            this.tbDetails.Controls.Add(this.txtIntRate);
            this.tbDetails.Controls.Add(this.txtBP);
            this.tbDetails.Controls.Add(this.txtPreclosingCharges);
            this.tbDetails.Controls.Add(this.txtTotalInterest);
            this.tbDetails.Controls.Add(this.txtPenalInterest);
            this.tbDetails.Controls.Add(this.deIntCalculateddate);
            this.tbDetails.Controls.Add(this.lblBalanceprinciple);
            this.tbDetails.Controls.Add(this.lblTRowId);
            this.tbDetails.Controls.Add(this.lblNoOfDays);
            this.tbDetails.Controls.Add(this.lblIntCalculateddate);
            this.tbDetails.Controls.Add(this.lblTTransId);
            this.tbDetails.Controls.Add(this.deLICD);
            this.tbDetails.Controls.Add(this.lblLICD);
            this.tbDetails.Controls.Add(this.txtAmount);
            this.tbDetails.Controls.Add(this.lblAdjusAmt);
            this.tbDetails.Controls.Add(this.lblAdjustprin);
            this.tbDetails.Controls.Add(this.lblinterestRate);
            this.tbDetails.Controls.Add(this.txtAdjusPr);
            this.tbDetails.Controls.Add(this.lblAdjustint);
            this.tbDetails.Controls.Add(this.txtFinalBalance);
            this.tbDetails.Controls.Add(this.txtChargesAmount);
            this.tbDetails.Controls.Add(this.txtSubsidy1);
            this.tbDetails.Controls.Add(this.lblFinalBalance);
            this.tbDetails.Controls.Add(this.lblChargesAmount);
            this.tbDetails.Controls.Add(this.txtAdjustedPreclosingCharges);
            this.tbDetails.Controls.Add(this.txtAdjustedPenalInt);
            this.tbDetails.Controls.Add(this.lblSubsidy1);
            this.tbDetails.Controls.Add(this.lblAdjustedPreclosingCharges);
            this.tbDetails.Controls.Add(this.txtAdjusInt);
            this.tbDetails.Controls.Add(this.lblAdjustedPenalInt);
            this.tbDetails.FireScrollEventOnMouseWheel = true;
            this.tbDetails.InvertTouchScroll = true;
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.Size = new System.Drawing.Size(1045, 353);
            this.tbDetails.Tag = "Details";
            this.tbDetails.Text = "Details";
            // 
            // txtEMIPrinciple
            // 
            this.txtEMIPrinciple.EditValue = "0.00";
            this.txtEMIPrinciple.Location = new System.Drawing.Point(180, 67);
            this.txtEMIPrinciple.Name = "txtEMIPrinciple";
            this.txtEMIPrinciple.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMIPrinciple.Properties.Appearance.Options.UseFont = true;
            this.txtEMIPrinciple.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEMIPrinciple.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEMIPrinciple.Properties.ReadOnly = true;
            this.txtEMIPrinciple.Size = new System.Drawing.Size(85, 26);
            this.txtEMIPrinciple.TabIndex = 2;
            this.txtEMIPrinciple.Visible = false;
            // 
            // lblEMIPrinciple
            // 
            this.lblEMIPrinciple.AccessibleDescription = "1";
            this.lblEMIPrinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMIPrinciple.Appearance.Options.UseFont = true;
            this.lblEMIPrinciple.Location = new System.Drawing.Point(35, 71);
            this.lblEMIPrinciple.Name = "lblEMIPrinciple";
            this.lblEMIPrinciple.Size = new System.Drawing.Size(92, 20);
            this.lblEMIPrinciple.TabIndex = 118;
            this.lblEMIPrinciple.Tag = "EMI Principle";
            this.lblEMIPrinciple.Text = "EMI Principle";
            this.lblEMIPrinciple.Visible = false;
            // 
            // txtRebateAmount
            // 
            this.txtRebateAmount.EditValue = "0.00";
            this.txtRebateAmount.Location = new System.Drawing.Point(454, 148);
            this.txtRebateAmount.Name = "txtRebateAmount";
            this.txtRebateAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRebateAmount.Properties.Appearance.Options.UseFont = true;
            this.txtRebateAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRebateAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRebateAmount.Size = new System.Drawing.Size(84, 26);
            this.txtRebateAmount.TabIndex = 16;
            this.txtRebateAmount.Visible = false;
            this.txtRebateAmount.EditValueChanged += new System.EventHandler(this.txtRebateAmount_EditValueChanged);
            this.txtRebateAmount.Leave += new System.EventHandler(this.txtRebateAmount_Leave);
            // 
            // lblRebateAmount
            // 
            this.lblRebateAmount.AccessibleDescription = "1";
            this.lblRebateAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRebateAmount.Appearance.Options.UseFont = true;
            this.lblRebateAmount.Location = new System.Drawing.Point(314, 152);
            this.lblRebateAmount.Name = "lblRebateAmount";
            this.lblRebateAmount.Size = new System.Drawing.Size(105, 20);
            this.lblRebateAmount.TabIndex = 116;
            this.lblRebateAmount.Tag = "Rebate Amount";
            this.lblRebateAmount.Text = "Rebate Amount";
            this.lblRebateAmount.Visible = false;
            // 
            // txtPendingInterest
            // 
            this.txtPendingInterest.EditValue = "0.00";
            this.txtPendingInterest.Location = new System.Drawing.Point(180, 230);
            this.txtPendingInterest.Name = "txtPendingInterest";
            this.txtPendingInterest.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPendingInterest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtPendingInterest.Properties.Appearance.Options.UseBackColor = true;
            this.txtPendingInterest.Properties.Appearance.Options.UseFont = true;
            this.txtPendingInterest.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPendingInterest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPendingInterest.Properties.ReadOnly = true;
            this.txtPendingInterest.Size = new System.Drawing.Size(85, 26);
            this.txtPendingInterest.TabIndex = 8;
            // 
            // lblPendingInterest
            // 
            this.lblPendingInterest.AccessibleDescription = "1";
            this.lblPendingInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPendingInterest.Appearance.Options.UseFont = true;
            this.lblPendingInterest.Location = new System.Drawing.Point(35, 233);
            this.lblPendingInterest.Name = "lblPendingInterest";
            this.lblPendingInterest.Size = new System.Drawing.Size(109, 20);
            this.lblPendingInterest.TabIndex = 114;
            this.lblPendingInterest.Tag = "Pending Interest";
            this.lblPendingInterest.Text = "Pending Interest";
            // 
            // txtSubsidy2
            // 
            this.txtSubsidy2.EditValue = "0.00";
            this.txtSubsidy2.Location = new System.Drawing.Point(765, 71);
            this.txtSubsidy2.Name = "txtSubsidy2";
            this.txtSubsidy2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSubsidy2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSubsidy2.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubsidy2.Properties.Appearance.Options.UseFont = true;
            this.txtSubsidy2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubsidy2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubsidy2.Properties.ReadOnly = true;
            this.txtSubsidy2.Size = new System.Drawing.Size(75, 26);
            this.txtSubsidy2.TabIndex = 25;
            // 
            // lblSubsidy2
            // 
            this.lblSubsidy2.AccessibleDescription = "1";
            this.lblSubsidy2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSubsidy2.Appearance.Options.UseFont = true;
            this.lblSubsidy2.Location = new System.Drawing.Point(609, 74);
            this.lblSubsidy2.Name = "lblSubsidy2";
            this.lblSubsidy2.Size = new System.Drawing.Size(62, 20);
            this.lblSubsidy2.TabIndex = 112;
            this.lblSubsidy2.Tag = "Subsidy2";
            this.lblSubsidy2.Text = "Subsidy2";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.EditValue = "0.00";
            this.txtTotalAmount.Location = new System.Drawing.Point(767, 158);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTotalAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTotalAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtTotalAmount.Properties.Appearance.Options.UseFont = true;
            this.txtTotalAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtTotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAmount.Properties.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(72, 26);
            this.txtTotalAmount.TabIndex = 28;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AccessibleDescription = "1";
            this.lblTotalAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTotalAmount.Appearance.Options.UseFont = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(609, 160);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(93, 20);
            this.lblTotalAmount.TabIndex = 110;
            this.lblTotalAmount.Tag = "Total Amount";
            this.lblTotalAmount.Text = "Total Amount";
            // 
            // lueDiscountAccount
            // 
            this.lueDiscountAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDiscountAccount.Location = new System.Drawing.Point(767, 130);
            this.lueDiscountAccount.Name = "lueDiscountAccount";
            this.lueDiscountAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDiscountAccount.Properties.Appearance.Options.UseFont = true;
            this.lueDiscountAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDiscountAccount.Properties.NullText = "Select";
            this.lueDiscountAccount.Size = new System.Drawing.Size(73, 26);
            this.lueDiscountAccount.TabIndex = 27;
            this.lueDiscountAccount.Tag = "1000001";
            this.lueDiscountAccount.Visible = false;
            // 
            // lblDiscountAccount
            // 
            this.lblDiscountAccount.AccessibleDescription = "1";
            this.lblDiscountAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDiscountAccount.Appearance.Options.UseFont = true;
            this.lblDiscountAccount.Location = new System.Drawing.Point(609, 135);
            this.lblDiscountAccount.Name = "lblDiscountAccount";
            this.lblDiscountAccount.Size = new System.Drawing.Size(120, 20);
            this.lblDiscountAccount.TabIndex = 107;
            this.lblDiscountAccount.Tag = "Discount Account";
            this.lblDiscountAccount.Text = "Discount Account";
            this.lblDiscountAccount.Visible = false;
            // 
            // txtDiscountAmount
            // 
            this.txtDiscountAmount.EditValue = "0.00";
            this.txtDiscountAmount.Location = new System.Drawing.Point(766, 101);
            this.txtDiscountAmount.Name = "txtDiscountAmount";
            this.txtDiscountAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtDiscountAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDiscountAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscountAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscountAmount.Size = new System.Drawing.Size(73, 26);
            this.txtDiscountAmount.TabIndex = 26;
            this.txtDiscountAmount.Visible = false;
            this.txtDiscountAmount.EditValueChanged += new System.EventHandler(this.txtDiscountAmount_EditValueChanged);
            this.txtDiscountAmount.Leave += new System.EventHandler(this.txtDiscountAmount_Leave);
            // 
            // lblDiscountAmount
            // 
            this.lblDiscountAmount.AccessibleDescription = "1";
            this.lblDiscountAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDiscountAmount.Appearance.Options.UseFont = true;
            this.lblDiscountAmount.Location = new System.Drawing.Point(609, 103);
            this.lblDiscountAmount.Name = "lblDiscountAmount";
            this.lblDiscountAmount.Size = new System.Drawing.Size(120, 20);
            this.lblDiscountAmount.TabIndex = 108;
            this.lblDiscountAmount.Tag = "Discount Amount";
            this.lblDiscountAmount.Text = "Discount Amount";
            this.lblDiscountAmount.Visible = false;
            // 
            // txtActualAmount
            // 
            this.txtActualAmount.EditValue = "0.00";
            this.txtActualAmount.Location = new System.Drawing.Point(454, 233);
            this.txtActualAmount.Name = "txtActualAmount";
            this.txtActualAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtActualAmount.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txtActualAmount.Properties.Appearance.Options.UseFont = true;
            this.txtActualAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtActualAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtActualAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtActualAmount.Properties.ReadOnly = true;
            this.txtActualAmount.Size = new System.Drawing.Size(85, 26);
            this.txtActualAmount.TabIndex = 19;
            // 
            // lblActualAmount
            // 
            this.lblActualAmount.AccessibleDescription = "1";
            this.lblActualAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblActualAmount.Appearance.Options.UseFont = true;
            this.lblActualAmount.Location = new System.Drawing.Point(314, 238);
            this.lblActualAmount.Name = "lblActualAmount";
            this.lblActualAmount.Size = new System.Drawing.Size(103, 20);
            this.lblActualAmount.TabIndex = 104;
            this.lblActualAmount.Tag = "Actual Amount";
            this.lblActualAmount.Text = "Actual Amount";
            // 
            // txtEMIAdjustedAmount
            // 
            this.txtEMIAdjustedAmount.EditValue = "0.00";
            this.txtEMIAdjustedAmount.Location = new System.Drawing.Point(454, 119);
            this.txtEMIAdjustedAmount.Name = "txtEMIAdjustedAmount";
            this.txtEMIAdjustedAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMIAdjustedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtEMIAdjustedAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEMIAdjustedAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEMIAdjustedAmount.Properties.ReadOnly = true;
            this.txtEMIAdjustedAmount.Size = new System.Drawing.Size(86, 26);
            this.txtEMIAdjustedAmount.TabIndex = 15;
            this.txtEMIAdjustedAmount.EditValueChanged += new System.EventHandler(this.txtEMIAdjustedAmount_EditValueChanged);
            this.txtEMIAdjustedAmount.Leave += new System.EventHandler(this.txtEMIAdjustedAmount_Leave);
            // 
            // lblEMIAdjustedAmount
            // 
            this.lblEMIAdjustedAmount.AccessibleDescription = "1";
            this.lblEMIAdjustedAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMIAdjustedAmount.Appearance.Options.UseFont = true;
            this.lblEMIAdjustedAmount.Location = new System.Drawing.Point(308, 122);
            this.lblEMIAdjustedAmount.Name = "lblEMIAdjustedAmount";
            this.lblEMIAdjustedAmount.Size = new System.Drawing.Size(133, 20);
            this.lblEMIAdjustedAmount.TabIndex = 102;
            this.lblEMIAdjustedAmount.Tag = "EMI Adjusted Amount";
            this.lblEMIAdjustedAmount.Text = "Additional Principle";
            // 
            // txtEmiBalance
            // 
            this.txtEmiBalance.EditValue = "0.00";
            this.txtEmiBalance.Location = new System.Drawing.Point(180, 40);
            this.txtEmiBalance.Name = "txtEmiBalance";
            this.txtEmiBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEmiBalance.Properties.Appearance.Options.UseFont = true;
            this.txtEmiBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEmiBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEmiBalance.Properties.ReadOnly = true;
            this.txtEmiBalance.Size = new System.Drawing.Size(85, 26);
            this.txtEmiBalance.TabIndex = 1;
            this.txtEmiBalance.Visible = false;
            // 
            // lblEmiBalance
            // 
            this.lblEmiBalance.AccessibleDescription = "1";
            this.lblEmiBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmiBalance.Appearance.Options.UseFont = true;
            this.lblEmiBalance.Location = new System.Drawing.Point(35, 44);
            this.lblEmiBalance.Name = "lblEmiBalance";
            this.lblEmiBalance.Size = new System.Drawing.Size(83, 20);
            this.lblEmiBalance.TabIndex = 102;
            this.lblEmiBalance.Tag = "EMI Balance";
            this.lblEmiBalance.Text = "EMI Balance";
            this.lblEmiBalance.Visible = false;
            // 
            // txtTRowId
            // 
            this.txtTRowId.Location = new System.Drawing.Point(821, 358);
            this.txtTRowId.Name = "txtTRowId";
            this.txtTRowId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTRowId.Properties.Appearance.Options.UseFont = true;
            this.txtTRowId.Size = new System.Drawing.Size(65, 22);
            this.txtTRowId.TabIndex = 19;
            this.txtTRowId.Visible = false;
            // 
            // txtNoOfDays
            // 
            this.txtNoOfDays.Location = new System.Drawing.Point(180, 148);
            this.txtNoOfDays.Name = "txtNoOfDays";
            this.txtNoOfDays.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtNoOfDays.Properties.Appearance.Options.UseFont = true;
            this.txtNoOfDays.Properties.ReadOnly = true;
            this.txtNoOfDays.Size = new System.Drawing.Size(85, 26);
            this.txtNoOfDays.TabIndex = 5;
            // 
            // txtTTransId
            // 
            this.txtTTransId.Location = new System.Drawing.Point(821, 330);
            this.txtTTransId.Name = "txtTTransId";
            this.txtTTransId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtTTransId.Properties.Appearance.Options.UseFont = true;
            this.txtTTransId.Size = new System.Drawing.Size(65, 22);
            this.txtTTransId.TabIndex = 18;
            this.txtTTransId.Visible = false;
            // 
            // luePenalInterestType
            // 
            this.luePenalInterestType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePenalInterestType.Location = new System.Drawing.Point(178, 287);
            this.luePenalInterestType.Name = "luePenalInterestType";
            this.luePenalInterestType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePenalInterestType.Properties.Appearance.Options.UseFont = true;
            this.luePenalInterestType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePenalInterestType.Properties.NullText = "Select";
            this.luePenalInterestType.Size = new System.Drawing.Size(87, 26);
            this.luePenalInterestType.TabIndex = 10;
            this.luePenalInterestType.EditValueChanged += new System.EventHandler(this.lueAddIntCalType_EditValueChanged);
            this.luePenalInterestType.Leave += new System.EventHandler(this.luePenalInterestType_Leave);
            // 
            // txtSINt
            // 
            this.txtSINt.EditValue = "0.00";
            this.txtSINt.Location = new System.Drawing.Point(180, 258);
            this.txtSINt.Name = "txtSINt";
            this.txtSINt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSINt.Properties.Appearance.Options.UseFont = true;
            this.txtSINt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSINt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSINt.Size = new System.Drawing.Size(85, 26);
            this.txtSINt.TabIndex = 9;
            this.txtSINt.EditValueChanged += new System.EventHandler(this.txtSINt_EditValueChanged);
            this.txtSINt.Leave += new System.EventHandler(this.txtSINt_Leave);
            // 
            // lblPenalInterestType
            // 
            this.lblPenalInterestType.AccessibleDescription = "1";
            this.lblPenalInterestType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPenalInterestType.Appearance.Options.UseFont = true;
            this.lblPenalInterestType.Location = new System.Drawing.Point(35, 290);
            this.lblPenalInterestType.Name = "lblPenalInterestType";
            this.lblPenalInterestType.Size = new System.Drawing.Size(127, 20);
            this.lblPenalInterestType.TabIndex = 41;
            this.lblPenalInterestType.Tag = "Penal Interest Type";
            this.lblPenalInterestType.Text = "Penal Interest Type";
            // 
            // txtBalnceIn
            // 
            this.txtBalnceIn.EditValue = "0.00";
            this.txtBalnceIn.Location = new System.Drawing.Point(180, 202);
            this.txtBalnceIn.Name = "txtBalnceIn";
            this.txtBalnceIn.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtBalnceIn.Properties.Appearance.Options.UseFont = true;
            this.txtBalnceIn.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBalnceIn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBalnceIn.Properties.ReadOnly = true;
            this.txtBalnceIn.Size = new System.Drawing.Size(85, 26);
            this.txtBalnceIn.TabIndex = 7;
            // 
            // lblbalanceinterest
            // 
            this.lblbalanceinterest.AccessibleDescription = "1";
            this.lblbalanceinterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Underline);
            this.lblbalanceinterest.Appearance.ForeColor = System.Drawing.Color.Brown;
            this.lblbalanceinterest.Appearance.Options.UseFont = true;
            this.lblbalanceinterest.Appearance.Options.UseForeColor = true;
            this.lblbalanceinterest.Location = new System.Drawing.Point(35, 208);
            this.lblbalanceinterest.Name = "lblbalanceinterest";
            this.lblbalanceinterest.Size = new System.Drawing.Size(104, 20);
            this.lblbalanceinterest.TabIndex = 83;
            this.lblbalanceinterest.Tag = "Balance Interest";
            this.lblbalanceinterest.Text = "Balance Interest";
            this.lblbalanceinterest.Click += new System.EventHandler(this.lblbalanceinterest_Click);
            // 
            // lueChargesAccount
            // 
            this.lueChargesAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueChargesAccount.Location = new System.Drawing.Point(454, 176);
            this.lueChargesAccount.Name = "lueChargesAccount";
            this.lueChargesAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueChargesAccount.Properties.Appearance.Options.UseFont = true;
            this.lueChargesAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueChargesAccount.Properties.NullText = "Select";
            this.lueChargesAccount.Size = new System.Drawing.Size(84, 26);
            this.lueChargesAccount.TabIndex = 17;
            this.lueChargesAccount.Tag = "1000001";
            // 
            // lblsubInt
            // 
            this.lblsubInt.AccessibleDescription = "1";
            this.lblsubInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblsubInt.Appearance.Options.UseFont = true;
            this.lblsubInt.Location = new System.Drawing.Point(35, 261);
            this.lblsubInt.Name = "lblsubInt";
            this.lblsubInt.Size = new System.Drawing.Size(107, 20);
            this.lblsubInt.TabIndex = 99;
            this.lblsubInt.Tag = "Subsidy interest";
            this.lblsubInt.Text = "Subsidy interest";
            // 
            // lblChargesAccount
            // 
            this.lblChargesAccount.AccessibleDescription = "1";
            this.lblChargesAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChargesAccount.Appearance.Options.UseFont = true;
            this.lblChargesAccount.Location = new System.Drawing.Point(314, 180);
            this.lblChargesAccount.Name = "lblChargesAccount";
            this.lblChargesAccount.Size = new System.Drawing.Size(114, 20);
            this.lblChargesAccount.TabIndex = 41;
            this.lblChargesAccount.Tag = "Charges Account";
            this.lblChargesAccount.Text = "Charges Account";
            // 
            // lblPreclosingCharges
            // 
            this.lblPreclosingCharges.AccessibleDescription = "1";
            this.lblPreclosingCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPreclosingCharges.Appearance.Options.UseFont = true;
            this.lblPreclosingCharges.Location = new System.Drawing.Point(315, 67);
            this.lblPreclosingCharges.Name = "lblPreclosingCharges";
            this.lblPreclosingCharges.Size = new System.Drawing.Size(126, 20);
            this.lblPreclosingCharges.TabIndex = 84;
            this.lblPreclosingCharges.Tag = "Preclosing Charges";
            this.lblPreclosingCharges.Text = "Preclosing Charges";
            // 
            // lblTotalInterest
            // 
            this.lblTotalInterest.AccessibleDescription = "1";
            this.lblTotalInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTotalInterest.Appearance.Options.UseFont = true;
            this.lblTotalInterest.Location = new System.Drawing.Point(314, 40);
            this.lblTotalInterest.Name = "lblTotalInterest";
            this.lblTotalInterest.Size = new System.Drawing.Size(87, 20);
            this.lblTotalInterest.TabIndex = 84;
            this.lblTotalInterest.Tag = "Total Interest";
            this.lblTotalInterest.Text = "Total Interest";
            // 
            // lblPenalInterest
            // 
            this.lblPenalInterest.AccessibleDescription = "1";
            this.lblPenalInterest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPenalInterest.Appearance.Options.UseFont = true;
            this.lblPenalInterest.Location = new System.Drawing.Point(314, 13);
            this.lblPenalInterest.Name = "lblPenalInterest";
            this.lblPenalInterest.Size = new System.Drawing.Size(90, 20);
            this.lblPenalInterest.TabIndex = 84;
            this.lblPenalInterest.Tag = "Penal Interest";
            this.lblPenalInterest.Text = "Penal Interest";
            // 
            // txtIntRate
            // 
            this.txtIntRate.EditValue = "0.00";
            this.txtIntRate.Location = new System.Drawing.Point(180, 175);
            this.txtIntRate.Name = "txtIntRate";
            this.txtIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtIntRate.Properties.Appearance.Options.UseFont = true;
            this.txtIntRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntRate.Properties.ReadOnly = true;
            this.txtIntRate.Size = new System.Drawing.Size(85, 26);
            this.txtIntRate.TabIndex = 6;
            this.txtIntRate.TextChanged += new System.EventHandler(this.txtIntRate_TextChanged);
            this.txtIntRate.Leave += new System.EventHandler(this.txtIntRate_Leave);
            // 
            // txtBP
            // 
            this.txtBP.EditValue = "0.00";
            this.txtBP.Location = new System.Drawing.Point(180, 12);
            this.txtBP.Name = "txtBP";
            this.txtBP.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtBP.Properties.Appearance.Options.UseFont = true;
            this.txtBP.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBP.Properties.ReadOnly = true;
            this.txtBP.Size = new System.Drawing.Size(85, 26);
            this.txtBP.TabIndex = 0;
            this.txtBP.TextChanged += new System.EventHandler(this.txtBP_TextChanged);
            // 
            // txtPreclosingCharges
            // 
            this.txtPreclosingCharges.EditValue = "0.00";
            this.txtPreclosingCharges.Location = new System.Drawing.Point(455, 63);
            this.txtPreclosingCharges.Name = "txtPreclosingCharges";
            this.txtPreclosingCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtPreclosingCharges.Properties.Appearance.Options.UseFont = true;
            this.txtPreclosingCharges.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPreclosingCharges.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPreclosingCharges.Size = new System.Drawing.Size(83, 26);
            this.txtPreclosingCharges.TabIndex = 13;
            this.txtPreclosingCharges.EditValueChanged += new System.EventHandler(this.txtPenalInterest_EditValueChanged);
            // 
            // txtTotalInterest
            // 
            this.txtTotalInterest.EditValue = "0.00";
            this.txtTotalInterest.Location = new System.Drawing.Point(454, 36);
            this.txtTotalInterest.Name = "txtTotalInterest";
            this.txtTotalInterest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTotalInterest.Properties.Appearance.Options.UseFont = true;
            this.txtTotalInterest.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalInterest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalInterest.Size = new System.Drawing.Size(83, 26);
            this.txtTotalInterest.TabIndex = 12;
            this.txtTotalInterest.EditValueChanged += new System.EventHandler(this.txtPenalInterest_EditValueChanged);
            // 
            // txtPenalInterest
            // 
            this.txtPenalInterest.EditValue = "0.00";
            this.txtPenalInterest.Location = new System.Drawing.Point(454, 9);
            this.txtPenalInterest.Name = "txtPenalInterest";
            this.txtPenalInterest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtPenalInterest.Properties.Appearance.Options.UseFont = true;
            this.txtPenalInterest.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPenalInterest.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPenalInterest.Size = new System.Drawing.Size(83, 26);
            this.txtPenalInterest.TabIndex = 11;
            this.txtPenalInterest.EditValueChanged += new System.EventHandler(this.txtPenalInterest_EditValueChanged);
            // 
            // deIntCalculateddate
            // 
            this.deIntCalculateddate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deIntCalculateddate.EditValue = null;
            this.deIntCalculateddate.Location = new System.Drawing.Point(180, 121);
            this.deIntCalculateddate.Name = "deIntCalculateddate";
            this.deIntCalculateddate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deIntCalculateddate.Properties.Appearance.Options.UseFont = true;
            this.deIntCalculateddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIntCalculateddate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIntCalculateddate.Size = new System.Drawing.Size(85, 26);
            this.deIntCalculateddate.TabIndex = 4;
            this.deIntCalculateddate.EditValueChanged += new System.EventHandler(this.deIntCalculateddate_EditValueChanged);
            this.deIntCalculateddate.Leave += new System.EventHandler(this.deIntCalculateddate_Leave);
            // 
            // lblBalanceprinciple
            // 
            this.lblBalanceprinciple.AccessibleDescription = "1";
            this.lblBalanceprinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBalanceprinciple.Appearance.Options.UseFont = true;
            this.lblBalanceprinciple.Location = new System.Drawing.Point(35, 16);
            this.lblBalanceprinciple.Name = "lblBalanceprinciple";
            this.lblBalanceprinciple.Size = new System.Drawing.Size(113, 20);
            this.lblBalanceprinciple.TabIndex = 82;
            this.lblBalanceprinciple.Tag = "Balance Principle";
            this.lblBalanceprinciple.Text = "Balance Principle";
            // 
            // lblTRowId
            // 
            this.lblTRowId.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTRowId.Appearance.Options.UseFont = true;
            this.lblTRowId.Location = new System.Drawing.Point(763, 361);
            this.lblTRowId.Name = "lblTRowId";
            this.lblTRowId.Size = new System.Drawing.Size(44, 16);
            this.lblTRowId.TabIndex = 85;
            this.lblTRowId.Text = "TRowId";
            this.lblTRowId.Visible = false;
            // 
            // lblNoOfDays
            // 
            this.lblNoOfDays.AccessibleDescription = "1";
            this.lblNoOfDays.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblNoOfDays.Appearance.Options.UseFont = true;
            this.lblNoOfDays.Location = new System.Drawing.Point(35, 152);
            this.lblNoOfDays.Name = "lblNoOfDays";
            this.lblNoOfDays.Size = new System.Drawing.Size(78, 20);
            this.lblNoOfDays.TabIndex = 85;
            this.lblNoOfDays.Tag = "No Of Days";
            this.lblNoOfDays.Text = "No Of Days";
            // 
            // lblIntCalculateddate
            // 
            this.lblIntCalculateddate.AccessibleDescription = "1";
            this.lblIntCalculateddate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntCalculateddate.Appearance.Options.UseFont = true;
            this.lblIntCalculateddate.Location = new System.Drawing.Point(35, 125);
            this.lblIntCalculateddate.Name = "lblIntCalculateddate";
            this.lblIntCalculateddate.Size = new System.Drawing.Size(128, 20);
            this.lblIntCalculateddate.TabIndex = 96;
            this.lblIntCalculateddate.Tag = "Int Calculated Date";
            this.lblIntCalculateddate.Text = "Int Calculated Date";
            // 
            // lblTTransId
            // 
            this.lblTTransId.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTTransId.Appearance.Options.UseFont = true;
            this.lblTTransId.Location = new System.Drawing.Point(763, 333);
            this.lblTTransId.Name = "lblTTransId";
            this.lblTTransId.Size = new System.Drawing.Size(52, 16);
            this.lblTTransId.TabIndex = 85;
            this.lblTTransId.Text = "TTransId";
            this.lblTTransId.Visible = false;
            // 
            // deLICD
            // 
            this.deLICD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLICD.EditValue = null;
            this.deLICD.Location = new System.Drawing.Point(180, 94);
            this.deLICD.Name = "deLICD";
            this.deLICD.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLICD.Properties.Appearance.Options.UseFont = true;
            this.deLICD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Properties.ReadOnly = true;
            this.deLICD.Size = new System.Drawing.Size(85, 26);
            this.deLICD.TabIndex = 3;
            // 
            // lblLICD
            // 
            this.lblLICD.AccessibleDescription = "1";
            this.lblLICD.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLICD.Appearance.Options.UseFont = true;
            this.lblLICD.Location = new System.Drawing.Point(35, 99);
            this.lblLICD.Name = "lblLICD";
            this.lblLICD.Size = new System.Drawing.Size(111, 20);
            this.lblLICD.TabIndex = 86;
            this.lblLICD.Tag = "Last Int Cal Date";
            this.lblLICD.Text = "Last Int Cal Date";
            // 
            // txtAmount
            // 
            this.txtAmount.EditValue = "0.00";
            this.txtAmount.Location = new System.Drawing.Point(454, 261);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount.Size = new System.Drawing.Size(86, 26);
            this.txtAmount.TabIndex = 20;
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblAdjusAmt
            // 
            this.lblAdjusAmt.AccessibleDescription = "1";
            this.lblAdjusAmt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAdjusAmt.Appearance.Options.UseFont = true;
            this.lblAdjusAmt.Location = new System.Drawing.Point(314, 266);
            this.lblAdjusAmt.Name = "lblAdjusAmt";
            this.lblAdjusAmt.Size = new System.Drawing.Size(126, 20);
            this.lblAdjusAmt.TabIndex = 87;
            this.lblAdjusAmt.Tag = "Adjusted Amount*";
            this.lblAdjusAmt.Text = "Adjusted Amount*";
            // 
            // lblAdjustprin
            // 
            this.lblAdjustprin.AccessibleDescription = "1";
            this.lblAdjustprin.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAdjustprin.Appearance.Options.UseFont = true;
            this.lblAdjustprin.Location = new System.Drawing.Point(314, 294);
            this.lblAdjustprin.Name = "lblAdjustprin";
            this.lblAdjustprin.Size = new System.Drawing.Size(123, 20);
            this.lblAdjustprin.TabIndex = 88;
            this.lblAdjustprin.Tag = "Adjusted Principle";
            this.lblAdjustprin.Text = "Adjusted Principle";
            // 
            // lblinterestRate
            // 
            this.lblinterestRate.AccessibleDescription = "1";
            this.lblinterestRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblinterestRate.Appearance.Options.UseFont = true;
            this.lblinterestRate.Location = new System.Drawing.Point(35, 180);
            this.lblinterestRate.Name = "lblinterestRate";
            this.lblinterestRate.Size = new System.Drawing.Size(83, 20);
            this.lblinterestRate.TabIndex = 94;
            this.lblinterestRate.Text = "Interest Rate";
            // 
            // txtAdjusPr
            // 
            this.txtAdjusPr.EditValue = "0.00";
            this.txtAdjusPr.Location = new System.Drawing.Point(454, 291);
            this.txtAdjusPr.Name = "txtAdjusPr";
            this.txtAdjusPr.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAdjusPr.Properties.Appearance.Options.UseFont = true;
            this.txtAdjusPr.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjusPr.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjusPr.Size = new System.Drawing.Size(85, 26);
            this.txtAdjusPr.TabIndex = 21;
            this.txtAdjusPr.EditValueChanged += new System.EventHandler(this.txtAdjusPr_EditValueChanged);
            this.txtAdjusPr.TextChanged += new System.EventHandler(this.txtAdjusPr_TextChanged);
            this.txtAdjusPr.Leave += new System.EventHandler(this.txtAdjusPr_Leave);
            // 
            // lblAdjustint
            // 
            this.lblAdjustint.AccessibleDescription = "1";
            this.lblAdjustint.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAdjustint.Appearance.Options.UseFont = true;
            this.lblAdjustint.Location = new System.Drawing.Point(314, 321);
            this.lblAdjustint.Name = "lblAdjustint";
            this.lblAdjustint.Size = new System.Drawing.Size(114, 20);
            this.lblAdjustint.TabIndex = 90;
            this.lblAdjustint.Tag = "Adjusted Interest";
            this.lblAdjustint.Text = "Adjusted Interest";
            // 
            // txtFinalBalance
            // 
            this.txtFinalBalance.EditValue = "0.00";
            this.txtFinalBalance.Location = new System.Drawing.Point(767, 187);
            this.txtFinalBalance.Name = "txtFinalBalance";
            this.txtFinalBalance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFinalBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtFinalBalance.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtFinalBalance.Properties.Appearance.Options.UseBackColor = true;
            this.txtFinalBalance.Properties.Appearance.Options.UseFont = true;
            this.txtFinalBalance.Properties.Appearance.Options.UseForeColor = true;
            this.txtFinalBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFinalBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFinalBalance.Properties.ReadOnly = true;
            this.txtFinalBalance.Size = new System.Drawing.Size(73, 24);
            this.txtFinalBalance.TabIndex = 29;
            this.txtFinalBalance.Leave += new System.EventHandler(this.txtAdjustedAddint_Leave);
            // 
            // txtChargesAmount
            // 
            this.txtChargesAmount.EditValue = "0.00";
            this.txtChargesAmount.Location = new System.Drawing.Point(454, 204);
            this.txtChargesAmount.Name = "txtChargesAmount";
            this.txtChargesAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtChargesAmount.Properties.Appearance.Options.UseFont = true;
            this.txtChargesAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtChargesAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtChargesAmount.Size = new System.Drawing.Size(85, 26);
            this.txtChargesAmount.TabIndex = 18;
            this.txtChargesAmount.EditValueChanged += new System.EventHandler(this.txtChargesAmount_EditValueChanged);
            this.txtChargesAmount.Leave += new System.EventHandler(this.txtChargesAmount_Leave);
            // 
            // txtSubsidy1
            // 
            this.txtSubsidy1.EditValue = "0.00";
            this.txtSubsidy1.Location = new System.Drawing.Point(765, 42);
            this.txtSubsidy1.Name = "txtSubsidy1";
            this.txtSubsidy1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSubsidy1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtSubsidy1.Properties.Appearance.Options.UseBackColor = true;
            this.txtSubsidy1.Properties.Appearance.Options.UseFont = true;
            this.txtSubsidy1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSubsidy1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubsidy1.Properties.ReadOnly = true;
            this.txtSubsidy1.Size = new System.Drawing.Size(75, 26);
            this.txtSubsidy1.TabIndex = 24;
            this.txtSubsidy1.Leave += new System.EventHandler(this.txtAdjustedAddint_Leave);
            // 
            // lblFinalBalance
            // 
            this.lblFinalBalance.AccessibleDescription = "1";
            this.lblFinalBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblFinalBalance.Appearance.Options.UseFont = true;
            this.lblFinalBalance.Location = new System.Drawing.Point(609, 187);
            this.lblFinalBalance.Name = "lblFinalBalance";
            this.lblFinalBalance.Size = new System.Drawing.Size(86, 20);
            this.lblFinalBalance.TabIndex = 92;
            this.lblFinalBalance.Tag = "Final Balance";
            this.lblFinalBalance.Text = "Final Balance";
            // 
            // lblChargesAmount
            // 
            this.lblChargesAmount.AccessibleDescription = "1";
            this.lblChargesAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblChargesAmount.Appearance.Options.UseFont = true;
            this.lblChargesAmount.Location = new System.Drawing.Point(314, 208);
            this.lblChargesAmount.Name = "lblChargesAmount";
            this.lblChargesAmount.Size = new System.Drawing.Size(114, 20);
            this.lblChargesAmount.TabIndex = 92;
            this.lblChargesAmount.Tag = "Charges Amount";
            this.lblChargesAmount.Text = "Charges Amount";
            // 
            // txtAdjustedPreclosingCharges
            // 
            this.txtAdjustedPreclosingCharges.EditValue = "0.00";
            this.txtAdjustedPreclosingCharges.Location = new System.Drawing.Point(454, 90);
            this.txtAdjustedPreclosingCharges.Name = "txtAdjustedPreclosingCharges";
            this.txtAdjustedPreclosingCharges.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAdjustedPreclosingCharges.Properties.Appearance.Options.UseFont = true;
            this.txtAdjustedPreclosingCharges.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjustedPreclosingCharges.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjustedPreclosingCharges.Size = new System.Drawing.Size(86, 26);
            this.txtAdjustedPreclosingCharges.TabIndex = 14;
            this.txtAdjustedPreclosingCharges.EditValueChanged += new System.EventHandler(this.txtAdjustedPreclosingCharges_EditValueChanged);
            this.txtAdjustedPreclosingCharges.Leave += new System.EventHandler(this.txtAdjustedPreclosingCharges_Leave);
            // 
            // txtAdjustedPenalInt
            // 
            this.txtAdjustedPenalInt.EditValue = "0.00";
            this.txtAdjustedPenalInt.Location = new System.Drawing.Point(753, 13);
            this.txtAdjustedPenalInt.Name = "txtAdjustedPenalInt";
            this.txtAdjustedPenalInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAdjustedPenalInt.Properties.Appearance.Options.UseFont = true;
            this.txtAdjustedPenalInt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjustedPenalInt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjustedPenalInt.Size = new System.Drawing.Size(86, 26);
            this.txtAdjustedPenalInt.TabIndex = 23;
            this.txtAdjustedPenalInt.EditValueChanged += new System.EventHandler(this.txtAdjustedAddint_EditValueChanged);
            this.txtAdjustedPenalInt.Leave += new System.EventHandler(this.txtAdjustedAddint_Leave);
            // 
            // lblSubsidy1
            // 
            this.lblSubsidy1.AccessibleDescription = "1";
            this.lblSubsidy1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSubsidy1.Appearance.Options.UseFont = true;
            this.lblSubsidy1.Location = new System.Drawing.Point(609, 45);
            this.lblSubsidy1.Name = "lblSubsidy1";
            this.lblSubsidy1.Size = new System.Drawing.Size(66, 20);
            this.lblSubsidy1.TabIndex = 92;
            this.lblSubsidy1.Tag = "Subsidy 1";
            this.lblSubsidy1.Text = "Subsidy 1";
            // 
            // lblAdjustedPreclosingCharges
            // 
            this.lblAdjustedPreclosingCharges.AccessibleDescription = "1";
            this.lblAdjustedPreclosingCharges.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAdjustedPreclosingCharges.Appearance.Options.UseFont = true;
            this.lblAdjustedPreclosingCharges.Location = new System.Drawing.Point(314, 93);
            this.lblAdjustedPreclosingCharges.Name = "lblAdjustedPreclosingCharges";
            this.lblAdjustedPreclosingCharges.Size = new System.Drawing.Size(132, 20);
            this.lblAdjustedPreclosingCharges.TabIndex = 92;
            this.lblAdjustedPreclosingCharges.Tag = "AdjustedPreclosingCharges";
            this.lblAdjustedPreclosingCharges.Text = "Adjusted Preclosing";
            // 
            // txtAdjusInt
            // 
            this.txtAdjusInt.EditValue = "0.00";
            this.txtAdjusInt.Location = new System.Drawing.Point(454, 319);
            this.txtAdjusInt.Name = "txtAdjusInt";
            this.txtAdjusInt.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAdjusInt.Properties.Appearance.Options.UseFont = true;
            this.txtAdjusInt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAdjusInt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAdjusInt.Size = new System.Drawing.Size(85, 26);
            this.txtAdjusInt.TabIndex = 22;
            this.txtAdjusInt.EditValueChanged += new System.EventHandler(this.txtAdjusInt_EditValueChanged);
            this.txtAdjusInt.Leave += new System.EventHandler(this.txtAdjusInt_Leave);
            // 
            // lblAdjustedPenalInt
            // 
            this.lblAdjustedPenalInt.AccessibleDescription = "1";
            this.lblAdjustedPenalInt.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAdjustedPenalInt.Appearance.Options.UseFont = true;
            this.lblAdjustedPenalInt.Location = new System.Drawing.Point(613, 16);
            this.lblAdjustedPenalInt.Name = "lblAdjustedPenalInt";
            this.lblAdjustedPenalInt.Size = new System.Drawing.Size(123, 20);
            this.lblAdjustedPenalInt.TabIndex = 92;
            this.lblAdjustedPenalInt.Tag = "Adjusted Penal Int";
            this.lblAdjustedPenalInt.Text = "Adjusted Penal Int";
            // 
            // tbReceipts
            // 
            this.tbReceipts.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbReceipts.Appearance.Header.Options.UseFont = true;
            this.tbReceipts.Controls.Add(this.gridReceipts);
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new System.Drawing.Size(1045, 353);
            this.tbReceipts.Tag = "Receipts";
            this.tbReceipts.Text = "Receipts";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReceipts.Location = new System.Drawing.Point(0, 0);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.MenuManager = this.barManager1;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(1045, 353);
            this.gridReceipts.TabIndex = 0;
            this.gridReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.gridReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gViewReceipts.OptionsBehavior.FocusLeaveOnTab = true;
            this.gViewReceipts.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gViewReceipts.OptionsCustomization.AllowColumnMoving = false;
            this.gViewReceipts.OptionsFilter.AllowFilterEditor = false;
            this.gViewReceipts.OptionsView.ColumnAutoWidth = false;
            this.gViewReceipts.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            this.gViewReceipts.ShownEditor += new System.EventHandler(this.GviewCR_ShownEditor);
            this.gViewReceipts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gViewReceipts_MouseUp);
            // 
            // xtpTransfers
            // 
            this.xtpTransfers.Controls.Add(this.gcTransfers);
            this.xtpTransfers.Name = "xtpTransfers";
            this.xtpTransfers.Size = new System.Drawing.Size(1045, 353);
            this.xtpTransfers.Tag = "Transfers";
            this.xtpTransfers.Text = "Transfers";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.Size = new System.Drawing.Size(1045, 353);
            this.gcTransfers.TabIndex = 0;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            this.gvTransfers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvTransfers_MouseUp);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1051, 29);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(643, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(408, 29);
            this.panel3.TabIndex = 19;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(16, 7);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 20);
            this.lblMVno.TabIndex = 12;
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(90, 5);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(302, 2);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 26);
            this.txtVNumber.TabIndex = 21;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(177, 2);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_SelectedIndexChanged);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(177, 2);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 26);
            this.txtVSeries.TabIndex = 20;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(116, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Loan Receipts";
            this.lblCaption.Visible = false;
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1059, 599);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // FrmLoanReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 599);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoanReceipts";
            this.ShowIcon = false;
            this.Text = "Loan Receipts";
            this.Load += new System.EventHandler(this.FrmLoanReceipts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLedgerDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoanDetails)).EndInit();
            this.LoanDetails.ResumeLayout(false);
            this.LoanDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmiAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deenddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deenddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtloanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbDetails.ResumeLayout(false);
            this.tbDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMIPrinciple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebateAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidy2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDiscountAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMIAdjustedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmiBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTRowId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTTransId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePenalInterestType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSINt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalnceIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChargesAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreclosingCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenalInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalculateddate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIntCalculateddate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjusPr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargesAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubsidy1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustedPreclosingCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustedPenalInt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjusInt.Properties)).EndInit();
            this.tbReceipts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).EndInit();
            this.xtpTransfers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
