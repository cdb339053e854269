namespace BRAROLIO
{
    partial class FrmLoans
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoans));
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
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.Loans = new DevExpress.XtraBars.BarButtonItem();
            this.brAllLoanImport = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brLoanBalances = new DevExpress.XtraBars.BarButtonItem();
            this.brImportOpeningBalance = new DevExpress.XtraBars.BarButtonItem();
            this.brUpdateMemberNos = new DevExpress.XtraBars.BarButtonItem();
            this.brImportGoldLoans = new DevExpress.XtraBars.BarButtonItem();
            this.brShowLoanApprovals = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.OpeningDetails = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.DepositDetails = new DevExpress.XtraBars.BarButtonItem();
            this.OrnamentDetails = new DevExpress.XtraBars.BarButtonItem();
            this.MortigageDetails = new DevExpress.XtraBars.BarButtonItem();
            this.Charge = new DevExpress.XtraBars.BarButtonItem();
            this.Gurantors = new DevExpress.XtraBars.BarButtonItem();
            this.Document = new DevExpress.XtraBars.BarButtonItem();
            this.BoardDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountdetails = new DevExpress.XtraBars.BarButtonItem();
            this.InsuranceDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnOthers = new DevExpress.XtraBars.BarButtonItem();
            this.brCustomerCreation = new DevExpress.XtraBars.BarButtonItem();
            this.brUpdateMemberNo = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnImport = new DevExpress.XtraBars.BarSubItem();
            this.Import = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lueGIAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tcOpeningDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbOpeningDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningPenalInterest = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningPenalInterest = new DevExpress.XtraEditors.LabelControl();
            this.gbShortOtherLoans = new DevExpress.XtraEditors.GroupControl();
            this.GcShortOtherLoans = new DevExpress.XtraGrid.GridControl();
            this.gvOtherLoans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtPaidPenalty = new DevExpress.XtraEditors.TextEdit();
            this.lblPaidPenalty = new DevExpress.XtraEditors.LabelControl();
            this.txtIntPendings = new DevExpress.XtraEditors.TextEdit();
            this.lblIntPendings = new DevExpress.XtraEditors.LabelControl();
            this.lblPenalLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.dePenalLastIntCalDate = new DevExpress.XtraEditors.DateEdit();
            this.deLICD = new DevExpress.XtraEditors.DateEdit();
            this.txtPrinciplePending = new DevExpress.XtraEditors.TextEdit();
            this.lblPrinciplePending = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingInstallments = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInstallments = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningBalance = new DevExpress.XtraEditors.LabelControl();
            this.tbInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.tbDepositDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbOrnamentDetails = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtGrossWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtInsuranceCharges = new DevExpress.XtraEditors.TextEdit();
            this.lblGrossWeight = new DevExpress.XtraEditors.LabelControl();
            this.txtApprisalCharges = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceCharges = new DevExpress.XtraEditors.LabelControl();
            this.lblNetWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblApprisalCharges = new DevExpress.XtraEditors.LabelControl();
            this.lblRatePerGram = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanSanction = new DevExpress.XtraEditors.TextEdit();
            this.peOrnamentImage = new DevExpress.XtraEditors.PictureEdit();
            this.txtNetWeight = new DevExpress.XtraEditors.TextEdit();
            this.lblApprisedValue = new DevExpress.XtraEditors.LabelControl();
            this.lblloanSanction = new DevExpress.XtraEditors.LabelControl();
            this.txtRatePerGram = new DevExpress.XtraEditors.TextEdit();
            this.txtApprisedValue = new DevExpress.XtraEditors.TextEdit();
            this.gridOrnamentDetails = new DevExpress.XtraGrid.GridControl();
            this.gviewOrnamentDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbMortigageDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbCharges = new DevExpress.XtraTab.XtraTabPage();
            this.tbGurantors = new DevExpress.XtraTab.XtraTabPage();
            this.tbDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.tbInsuranceDetails = new DevExpress.XtraTab.XtraTabPage();
            this.gridInsuranceDetails = new DevExpress.XtraGrid.GridControl();
            this.gvInsuranceDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbBoardDetails = new DevExpress.XtraTab.XtraTabPage();
            this.GCDrawal = new DevExpress.XtraGrid.GridControl();
            this.GVDrawal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.deMeetingDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCreditLimitAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditLimitAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblMeetingDate = new DevExpress.XtraEditors.LabelControl();
            this.deCreditLimitDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDetails = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditLimitDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDeclarationNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDrawalNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDeclarationNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDrawalNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDeclarationAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanApplicationNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDeclarationAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanApplicationNo = new DevExpress.XtraEditors.LabelControl();
            this.deDeclarationDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCreditLimitNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDeclarationDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditLimitNo = new DevExpress.XtraEditors.LabelControl();
            this.tbOther = new DevExpress.XtraTab.XtraTabPage();
            this.gridOtherDetails = new DevExpress.XtraGrid.GridControl();
            this.gvOtherDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbPropertyDetails = new DevExpress.XtraTab.XtraTabPage();
            this.gridMSR = new DevExpress.XtraGrid.GridControl();
            this.gviewMSR = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbMortigageDetails = new DevExpress.XtraEditors.GroupControl();
            this.txtStampDutyPaid = new DevExpress.XtraEditors.TextEdit();
            this.lblStampDutyPaid = new DevExpress.XtraEditors.LabelControl();
            this.peEncumburanceCertificate = new DevExpress.XtraEditors.PictureEdit();
            this.lblEncumburanceCertificate = new DevExpress.XtraEditors.LabelControl();
            this.lblRegPresentionDate = new DevExpress.XtraEditors.LabelControl();
            this.deRegPresentionDate = new DevExpress.XtraEditors.DateEdit();
            this.txtRegOfficeLNO = new DevExpress.XtraEditors.TextEdit();
            this.lblRegOfficeLNO = new DevExpress.XtraEditors.LabelControl();
            this.txtAmountSanctioned = new DevExpress.XtraEditors.TextEdit();
            this.lblAmountSanctioned = new DevExpress.XtraEditors.LabelControl();
            this.txtLANO = new DevExpress.XtraEditors.TextEdit();
            this.lblLANO = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.xtpOtherLoanDetails = new DevExpress.XtraTab.XtraTabPage();
            this.GCOtherLoanDetails = new DevExpress.XtraGrid.GridControl();
            this.GVOtherLoanDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tpPayments = new DevExpress.XtraTab.XtraTabPage();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpCutomerImage = new DevExpress.XtraTab.XtraTabPage();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.xtpTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpVehicleDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtVehicleNo = new DevExpress.XtraEditors.TextEdit();
            this.lblVehicleNo = new DevExpress.XtraEditors.LabelControl();
            this.peVImg2 = new DevExpress.XtraEditors.PictureEdit();
            this.lueColour = new DevExpress.XtraEditors.LookUpEdit();
            this.peVImg1 = new DevExpress.XtraEditors.PictureEdit();
            this.lueVehicleName = new DevExpress.XtraEditors.LookUpEdit();
            this.txtOther = new DevExpress.XtraEditors.TextEdit();
            this.peVImg3 = new DevExpress.XtraEditors.PictureEdit();
            this.lblOther = new DevExpress.XtraEditors.LabelControl();
            this.lblVehicleName = new DevExpress.XtraEditors.LabelControl();
            this.txtModel = new DevExpress.XtraEditors.TextEdit();
            this.lblColour = new DevExpress.XtraEditors.LabelControl();
            this.lblModel = new DevExpress.XtraEditors.LabelControl();
            this.lblChassisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEngineNo = new DevExpress.XtraEditors.TextEdit();
            this.txtChassisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEngineNo = new DevExpress.XtraEditors.LabelControl();
            this.XtpPaidDetails = new DevExpress.XtraTab.XtraTabPage();
            this.GCPaidDetails = new DevExpress.XtraGrid.GridControl();
            this.GVPaidDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCAdditionalAccounts = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtpVehicleInsuranceDetails = new DevExpress.XtraTab.XtraTabPage();
            this.lueInsurenceName = new DevExpress.XtraEditors.LookUpEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.peIImg2 = new DevExpress.XtraEditors.PictureEdit();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceNo = new DevExpress.XtraEditors.TextEdit();
            this.peIImg1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblInsuranceNo = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lueCoMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCoMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblOperativeType = new DevExpress.XtraEditors.LabelControl();
            this.lueOperativeType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAppNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAplicationNo = new DevExpress.XtraEditors.LabelControl();
            this.PnlEMIDate = new DevExpress.XtraEditors.PanelControl();
            this.chkEMIDate = new System.Windows.Forms.CheckBox();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.txtSanctionAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblSanctionAmount = new DevExpress.XtraEditors.LabelControl();
            this.chkCopyValue = new System.Windows.Forms.CheckBox();
            this.lblCopyValue = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblInsuranceAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfMembers = new DevExpress.XtraEditors.TextEdit();
            this.lblNoOfMembers = new DevExpress.XtraEditors.LabelControl();
            this.luePenalIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPenalIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSecurity = new DevExpress.XtraEditors.LabelControl();
            this.luePurpose = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPurpose = new DevExpress.XtraEditors.LabelControl();
            this.lueFarmType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFarmType = new DevExpress.XtraEditors.LabelControl();
            this.lueSeason = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSeason = new DevExpress.XtraEditors.LabelControl();
            this.pnlConsiderCharges = new DevExpress.XtraEditors.PanelControl();
            this.ChkConsiderCharges = new DevExpress.XtraEditors.CheckEdit();
            this.btnGIDetails = new DevExpress.XtraEditors.SimpleButton();
            this.txtGIOldAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblGIOldAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblConsiderCharges = new DevExpress.XtraEditors.LabelControl();
            this.PnlMemberNo = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblHireDetails = new DevExpress.XtraEditors.LabelControl();
            this.btnHireDetails = new DevExpress.XtraEditors.SimpleButton();
            this.txtRoundOffIntrest = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffIntrest = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffPrinciple = new DevExpress.XtraEditors.LabelControl();
            this.txtPenalIntRate = new DevExpress.XtraEditors.TextEdit();
            this.txtDownPayment = new DevExpress.XtraEditors.TextEdit();
            this.lblPenalIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lblDownPayment = new DevExpress.XtraEditors.LabelControl();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffEMI = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblLoanType = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblLoanEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.lblIRR = new DevExpress.XtraEditors.LabelControl();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.gbDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnDetailsClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcOpeningDetails)).BeginInit();
            this.tcOpeningDetails.SuspendLayout();
            this.tbOpeningDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningPenalInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbShortOtherLoans)).BeginInit();
            this.gbShortOtherLoans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GcShortOtherLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidPenalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntPendings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePenalLastIntCalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinciplePending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).BeginInit();
            this.tbOrnamentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprisalCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanSanction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peOrnamentImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRatePerGram.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprisedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrnamentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewOrnamentDetails)).BeginInit();
            this.tbInsuranceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInsuranceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInsuranceDetails)).BeginInit();
            this.tbBoardDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCDrawal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDrawal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deMeetingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMeetingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimitAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreditLimitDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deCreditLimitDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrawalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclarationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanApplicationNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclarationAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarationDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeclarationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimitNo.Properties)).BeginInit();
            this.tbOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOtherDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOtherDetails)).BeginInit();
            this.tbPropertyDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewMSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbMortigageDetails)).BeginInit();
            this.gbMortigageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStampDutyPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peEncumburanceCertificate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegPresentionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRegPresentionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegOfficeLNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountSanctioned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLANO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            this.xtpOtherLoanDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCOtherLoanDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVOtherLoanDetails)).BeginInit();
            this.tpPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gViewReceipts)).BeginInit();
            this.xtpCutomerImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            this.xtpTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
            this.xtpVehicleDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehicleNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueColour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVehicleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peVImg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNo.Properties)).BeginInit();
            this.XtpPaidDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCPaidDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVPaidDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).BeginInit();
            this.xtpVehicleInsuranceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueInsurenceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peIImg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peIImg1.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCoMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperativeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAppNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlEMIDate)).BeginInit();
            this.PnlEMIDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSanctionAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfMembers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePenalIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurpose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueFarmType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSeason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConsiderCharges)).BeginInit();
            this.pnlConsiderCharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConsiderCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGIOldAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMemberNo)).BeginInit();
            this.PnlMemberNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffIntrest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffPrinciple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenalIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDetails)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(2, 6);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(212, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 1;
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(92, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
            this.txtVSeries.TabIndex = 0;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(91, 5);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(614, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(451, 32);
            this.panel3.TabIndex = 1;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(360, 9);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 16);
            this.lblMVno.TabIndex = 24;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(412, 2);
            this.pedForward.MenuManager = this.barManager1;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 23;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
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
            this.tbtnMail,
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
            this.OpeningDetails,
            this.Installments,
            this.DepositDetails,
            this.OrnamentDetails,
            this.btnDelete,
            this.MortigageDetails,
            this.Charge,
            this.Gurantors,
            this.Document,
            this.BoardDetails,
            this.tbtnImport,
            this.Import,
            this.Loans,
            this.ShowScrollDetails,
            this.btnAccountdetails,
            this.InsuranceDetails,
            this.btnSMS,
            this.btnOthers,
            this.brAllLoanImport,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brLoanBalances,
            this.brCustomerCreation,
            this.brUpdateMemberNo,
            this.brImportOpeningBalance,
            this.barButtonItem1,
            this.brUpdateMemberNos,
            this.brImportGoldLoans,
            this.brShowLoanApprovals});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 46;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(986, 157);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.ShowScrollDetails, "", true, false, true, 0)});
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
            this.btnSMS.Id = 33;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnSMS.SuperTip = superToolTip4;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnMail.SuperTip = superToolTip5;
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
            this.tbtnConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.Loans),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAllLoanImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brLoanBalances),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportOpeningBalance),
            new DevExpress.XtraBars.LinkPersistInfo(this.brUpdateMemberNos),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportGoldLoans),
            new DevExpress.XtraBars.LinkPersistInfo(this.brShowLoanApprovals)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            this.tbtnConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnConfig_ItemClick);
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Configure Settings";
            this.brConfig.Id = 8;
            this.brConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.brConfig.Name = "brConfig";
            this.brConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfig_ItemClick);
            // 
            // brSMS
            // 
            this.brSMS.Caption = "Create/Modify SMS Messages";
            this.brSMS.Id = 9;
            this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brSMS.Name = "brSMS";
            this.brSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSMS_ItemClick);
            // 
            // brFixSizeColumns
            // 
            this.brFixSizeColumns.Caption = "Fix Size All Columns";
            this.brFixSizeColumns.Id = 10;
            this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.brFixSizeColumns.Name = "brFixSizeColumns";
            this.brFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeColumns_ItemClick);
            // 
            // Loans
            // 
            this.Loans.Caption = "Import Loans";
            this.Loans.Id = 29;
            this.Loans.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Loans.ItemAppearance.Normal.Options.UseFont = true;
            this.Loans.Name = "Loans";
            this.Loans.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Loans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Loans_ItemClick);
            // 
            // brAllLoanImport
            // 
            this.brAllLoanImport.Caption = "Import ";
            this.brAllLoanImport.Id = 35;
            this.brAllLoanImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brAllLoanImport.ItemAppearance.Normal.Options.UseFont = true;
            this.brAllLoanImport.Name = "brAllLoanImport";
            this.brAllLoanImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAllLoanImport_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 36;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion


        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraBars.BarButtonItem tbtnMail;
        private DevExpress.XtraBars.BarButtonItem tbtnDraft;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem brConfig;
        private DevExpress.XtraBars.BarButtonItem brSMS;
        private DevExpress.XtraBars.BarButtonItem brFixSizeColumns;
        private DevExpress.XtraBars.BarButtonItem Loans;
        private DevExpress.XtraBars.BarButtonItem brAllLoanImport;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarButtonItem brLoanBalances;
        private DevExpress.XtraBars.BarButtonItem brImportOpeningBalance;
        private DevExpress.XtraBars.BarButtonItem brUpdateMemberNos;
        private DevExpress.XtraBars.BarButtonItem brImportGoldLoans;
        private DevExpress.XtraBars.BarButtonItem brShowLoanApprovals;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintPreview;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarButtonItem OpeningDetails;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem DepositDetails;
        private DevExpress.XtraBars.BarButtonItem OrnamentDetails;
        private DevExpress.XtraBars.BarButtonItem MortigageDetails;
        private DevExpress.XtraBars.BarButtonItem Charge;
        private DevExpress.XtraBars.BarButtonItem Gurantors;
        private DevExpress.XtraBars.BarButtonItem Document;
        private DevExpress.XtraBars.BarButtonItem BoardDetails;
        private DevExpress.XtraBars.BarButtonItem btnAccountdetails;
        private DevExpress.XtraBars.BarButtonItem InsuranceDetails;
        private DevExpress.XtraBars.BarButtonItem btnOthers;
        private DevExpress.XtraBars.BarButtonItem brCustomerCreation;
        private DevExpress.XtraBars.BarButtonItem brUpdateMemberNo;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbtnSMS;
        private DevExpress.XtraBars.BarSubItem tbtnImport;
        private DevExpress.XtraBars.BarButtonItem Import;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SearchLookUpEdit lueGIAccountNo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblGiAccountNo;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl tcOpeningDetails;
        private DevExpress.XtraTab.XtraTabPage tbOpeningDetails;
        private DevExpress.XtraEditors.TextEdit txtReceivedAmount;
        private DevExpress.XtraEditors.LabelControl lblReceivedAmount;
        private DevExpress.XtraEditors.TextEdit txtOpeningPenalInterest;
        private DevExpress.XtraEditors.LabelControl lblOpeningPenalInterest;
        private DevExpress.XtraEditors.GroupControl gbShortOtherLoans;
        private DevExpress.XtraGrid.GridControl GcShortOtherLoans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherLoans;
        private DevExpress.XtraEditors.TextEdit txtPaidPenalty;
        private DevExpress.XtraEditors.LabelControl lblPaidPenalty;
        private DevExpress.XtraEditors.TextEdit txtIntPendings;
        private DevExpress.XtraEditors.LabelControl lblIntPendings;
        private DevExpress.XtraEditors.LabelControl lblPenalLastIntCalDate;
        private DevExpress.XtraEditors.LabelControl lblLastIntCalDate;
        private DevExpress.XtraEditors.DateEdit dePenalLastIntCalDate;
        private DevExpress.XtraEditors.DateEdit deLICD;
        private DevExpress.XtraEditors.TextEdit txtPrinciplePending;
        private DevExpress.XtraEditors.LabelControl lblPrinciplePending;
        private DevExpress.XtraEditors.TextEdit txtPendingInstallments;
        private DevExpress.XtraEditors.LabelControl lblPendingInstallments;
        private DevExpress.XtraEditors.TextEdit txtOpeningBalance;
        private DevExpress.XtraEditors.LabelControl lblOpeningBalance;
        private DevExpress.XtraTab.XtraTabPage tbInstallments;
        private DevExpress.XtraTab.XtraTabPage tbDepositDetails;
        private DevExpress.XtraTab.XtraTabPage tbOrnamentDetails;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtGrossWeight;
        private DevExpress.XtraEditors.TextEdit txtInsuranceCharges;
        private DevExpress.XtraEditors.LabelControl lblGrossWeight;
        private DevExpress.XtraEditors.TextEdit txtApprisalCharges;
        private DevExpress.XtraEditors.LabelControl lblInsuranceCharges;
        private DevExpress.XtraEditors.LabelControl lblNetWeight;
        private DevExpress.XtraEditors.LabelControl lblApprisalCharges;
        private DevExpress.XtraEditors.LabelControl lblRatePerGram;
        private DevExpress.XtraEditors.TextEdit txtLoanSanction;
        private DevExpress.XtraEditors.PictureEdit peOrnamentImage;
        private DevExpress.XtraEditors.TextEdit txtNetWeight;
        private DevExpress.XtraEditors.LabelControl lblApprisedValue;
        private DevExpress.XtraEditors.LabelControl lblloanSanction;
        private DevExpress.XtraEditors.TextEdit txtRatePerGram;
        private DevExpress.XtraEditors.TextEdit txtApprisedValue;
        private DevExpress.XtraGrid.GridControl gridOrnamentDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewOrnamentDetails;
        private DevExpress.XtraTab.XtraTabPage tbMortigageDetails;
        private DevExpress.XtraTab.XtraTabPage tbCharges;
        private DevExpress.XtraTab.XtraTabPage tbGurantors;
        private DevExpress.XtraTab.XtraTabPage tbDocuments;
        private DevExpress.XtraTab.XtraTabPage tbInsuranceDetails;
        private DevExpress.XtraGrid.GridControl gridInsuranceDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInsuranceDetails;
        private DevExpress.XtraTab.XtraTabPage tbBoardDetails;
        private DevExpress.XtraGrid.GridControl GCDrawal;
        private DevExpress.XtraGrid.Views.Grid.GridView GVDrawal;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DateEdit deMeetingDate;
        private DevExpress.XtraEditors.TextEdit txtCreditLimitAmount;
        private DevExpress.XtraEditors.LabelControl lblDetails;
        private DevExpress.XtraEditors.LabelControl lblCreditLimitAmount;
        private DevExpress.XtraEditors.LabelControl lblMeetingDate;
        private DevExpress.XtraEditors.DateEdit deCreditLimitDate;
        private DevExpress.XtraEditors.TextEdit txtDetails;
        private DevExpress.XtraEditors.LabelControl lblCreditLimitDate;
        private DevExpress.XtraEditors.LabelControl lblDeclarationNo;
        private DevExpress.XtraEditors.TextEdit txtDrawalNo;
        private DevExpress.XtraEditors.TextEdit txtDeclarationNo;
        private DevExpress.XtraEditors.LabelControl lblDrawalNo;
        private DevExpress.XtraEditors.LabelControl lblDeclarationAmount;
        private DevExpress.XtraEditors.TextEdit txtLoanApplicationNo;
        private DevExpress.XtraEditors.TextEdit txtDeclarationAmount;
        private DevExpress.XtraEditors.LabelControl lblLoanApplicationNo;
        private DevExpress.XtraEditors.DateEdit deDeclarationDate;
        private DevExpress.XtraEditors.TextEdit txtCreditLimitNo;
        private DevExpress.XtraEditors.LabelControl lblDeclarationDate;
        private DevExpress.XtraEditors.LabelControl lblCreditLimitNo;
        private DevExpress.XtraTab.XtraTabPage tbOther;
        private DevExpress.XtraGrid.GridControl gridOtherDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOtherDetails;
        private DevExpress.XtraTab.XtraTabPage tbPropertyDetails;
        private DevExpress.XtraGrid.GridControl gridMSR;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewMSR;
        private DevExpress.XtraEditors.GroupControl gbMortigageDetails;
        private DevExpress.XtraEditors.TextEdit txtStampDutyPaid;
        private DevExpress.XtraEditors.LabelControl lblStampDutyPaid;
        private DevExpress.XtraEditors.PictureEdit peEncumburanceCertificate;
        private DevExpress.XtraEditors.LabelControl lblEncumburanceCertificate;
        private DevExpress.XtraEditors.LabelControl lblRegPresentionDate;
        private DevExpress.XtraEditors.DateEdit deRegPresentionDate;
        private DevExpress.XtraEditors.TextEdit txtRegOfficeLNO;
        private DevExpress.XtraEditors.LabelControl lblRegOfficeLNO;
        private DevExpress.XtraEditors.TextEdit txtAmountSanctioned;
        private DevExpress.XtraEditors.LabelControl lblAmountSanctioned;
        private DevExpress.XtraEditors.TextEdit txtLANO;
        private DevExpress.XtraEditors.LabelControl lblLANO;
        private DevExpress.XtraEditors.TextEdit txtDocumentNo;
        private DevExpress.XtraEditors.LabelControl lblDocumentNo;
        private DevExpress.XtraTab.XtraTabPage xtpOtherLoanDetails;
        private DevExpress.XtraGrid.GridControl GCOtherLoanDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVOtherLoanDetails;
        private DevExpress.XtraTab.XtraTabPage tpPayments;
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraTab.XtraTabPage xtpCutomerImage;
        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraTab.XtraTabPage xtpTransfers;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraTab.XtraTabPage xtpVehicleDetails;
        private DevExpress.XtraEditors.TextEdit txtVehicleNo;
        private DevExpress.XtraEditors.LabelControl lblVehicleNo;
        private DevExpress.XtraEditors.PictureEdit peVImg2;
        private DevExpress.XtraEditors.LookUpEdit lueColour;
        private DevExpress.XtraEditors.PictureEdit peVImg1;
        private DevExpress.XtraEditors.LookUpEdit lueVehicleName;
        private DevExpress.XtraEditors.TextEdit txtOther;
        private DevExpress.XtraEditors.PictureEdit peVImg3;
        private DevExpress.XtraEditors.LabelControl lblOther;
        private DevExpress.XtraEditors.LabelControl lblVehicleName;
        private DevExpress.XtraEditors.TextEdit txtModel;
        private DevExpress.XtraEditors.LabelControl lblColour;
        private DevExpress.XtraEditors.LabelControl lblModel;
        private DevExpress.XtraEditors.LabelControl lblChassisNo;
        private DevExpress.XtraEditors.TextEdit txtEngineNo;
        private DevExpress.XtraEditors.TextEdit txtChassisNo;
        private DevExpress.XtraEditors.LabelControl lblEngineNo;
        private DevExpress.XtraTab.XtraTabPage XtpPaidDetails;
        private DevExpress.XtraGrid.GridControl GCPaidDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVPaidDetails;
        private DevExpress.XtraGrid.GridControl GCAdditionalAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView GVAdditionalAccounts;
        private DevExpress.XtraTab.XtraTabPage xtpVehicleInsuranceDetails;
        private DevExpress.XtraEditors.LookUpEdit lueInsurenceName;
        private DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.PictureEdit peIImg2;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.TextEdit txtInsuranceNo;
        private DevExpress.XtraEditors.LabelControl lblInsuranceNo;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.LookUpEdit lueCoMemberName;
        private DevExpress.XtraEditors.LabelControl lblCoMemberName;
        private DevExpress.XtraEditors.LabelControl lblOperativeType;
        private DevExpress.XtraEditors.LookUpEdit lueOperativeType;
        private DevExpress.XtraEditors.TextEdit txtAppNo;
        private DevExpress.XtraEditors.LabelControl lblAplicationNo;
        private DevExpress.XtraEditors.PanelControl PnlEMIDate;
        private System.Windows.Forms.CheckBox chkEMIDate;
        private DevExpress.XtraEditors.DateEdit deEMIDAte;
        private DevExpress.XtraEditors.TextEdit txtSanctionAmount;
        private DevExpress.XtraEditors.LabelControl lblSanctionAmount;
        private System.Windows.Forms.CheckBox chkCopyValue;
        private DevExpress.XtraEditors.LabelControl lblCopyValue;
        private DevExpress.XtraEditors.TextEdit txtInsuranceAmount;
        private DevExpress.XtraEditors.LabelControl lblInsuranceAmount;
        private DevExpress.XtraEditors.TextEdit txtNoOfMembers;
        private DevExpress.XtraEditors.LabelControl lblNoOfMembers;
        private DevExpress.XtraEditors.LookUpEdit luePenalIntType;
        private DevExpress.XtraEditors.LabelControl lblPenalIntType;
        private DevExpress.XtraEditors.LookUpEdit lueSecurity;
        private DevExpress.XtraEditors.LabelControl lblSecurity;
        private DevExpress.XtraEditors.LookUpEdit luePurpose;
        private DevExpress.XtraEditors.LabelControl lblPurpose;
        private DevExpress.XtraEditors.LookUpEdit lueFarmType;
        private DevExpress.XtraEditors.LabelControl lblFarmType;
        private DevExpress.XtraEditors.LookUpEdit lueSeason;
        private DevExpress.XtraEditors.LabelControl lblSeason;
        private DevExpress.XtraEditors.PanelControl pnlConsiderCharges;
        private DevExpress.XtraEditors.CheckEdit ChkConsiderCharges;
        private DevExpress.XtraEditors.SimpleButton btnGIDetails;
        private DevExpress.XtraEditors.TextEdit txtGIOldAccountNo;
        private DevExpress.XtraEditors.LabelControl lblGIOldAccountNo;
        private DevExpress.XtraEditors.LabelControl lblConsiderCharges;
        private DevExpress.XtraEditors.PanelControl PnlMemberNo;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraEditors.LabelControl lblHireDetails;
        private DevExpress.XtraEditors.SimpleButton btnHireDetails;
        private DevExpress.XtraEditors.TextEdit txtRoundOffIntrest;
        private DevExpress.XtraEditors.LabelControl lblRoundOffIntrest;
        private DevExpress.XtraEditors.TextEdit txtRoundOffPrinciple;
        private DevExpress.XtraEditors.LabelControl lblRoundOffPrinciple;
        private DevExpress.XtraEditors.TextEdit txtPenalIntRate;
        private DevExpress.XtraEditors.TextEdit txtDownPayment;
        private DevExpress.XtraEditors.LabelControl lblPenalIntRate;
        private DevExpress.XtraEditors.LabelControl lblDownPayment;
        private DevExpress.XtraEditors.LabelControl lblEmidate;
        private DevExpress.XtraEditors.TextEdit txtRoundOffEMI;
        private DevExpress.XtraEditors.LabelControl lblRoundOffEMI;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl lblDirector;
        private DevExpress.XtraEditors.LookUpEdit lueDirector;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl lblEMI;
        private DevExpress.XtraEditors.LabelControl lblIntRate;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblTenure;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LabelControl lblLoanAmount;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LabelControl lblLoanDate;
        private DevExpress.XtraEditors.DateEdit deLoanDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblLoanType;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.LabelControl lblLoanEndDate;
        private DevExpress.XtraEditors.DateEdit deLoanEndDate;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.TextEdit txtIRR;
        private DevExpress.XtraEditors.LabelControl lblIRR;
        private DevExpress.XtraEditors.LabelControl lblEMIType;
        private DevExpress.XtraEditors.LookUpEdit lueEMIType;
        private DevExpress.XtraEditors.GroupControl gbDetails;
        private DevExpress.XtraEditors.SimpleButton btnDetailsClose;
        private System.Data.DataTable dtDrawal;

        private DevExpress.XtraEditors.PictureEdit peIImg1;
    }
}
