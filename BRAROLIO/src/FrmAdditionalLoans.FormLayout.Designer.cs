namespace BRAROLIO
{
    partial class FrmAdditionalLoans
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnMail = new DevExpress.XtraBars.BarButtonItem();
            this.btnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfig = new DevExpress.XtraBars.BarSubItem();
            this.CreateMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarSubItem();
            this.Details = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.ShowscrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.LueMemName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalanceAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtEligibleAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMIBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffEMI = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.MemoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.btnGIDetails = new DevExpress.XtraEditors.SimpleButton();
            this.gbDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnDetailsClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tbDepositDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtbTransfers = new DevExpress.XtraTab.XtraTabPage();
            this.gridAdditionalLoans = new DevExpress.XtraGrid.GridControl();
            this.gvAdditionalLoans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDepositDetails = new DevExpress.XtraGrid.GridControl();
            this.gvDepositDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdditionalLoans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepositDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepositDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).BeginInit();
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
            this.btnSave,
            this.btnEdit,
            this.btnClear,
            this.btnRefresh,
            this.tbtnDelete,
            this.btnPrint,
            this.btnMail,
            this.btnDraft,
            this.btnPreview,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.btnConfig,
            this.CreateMessage,
            this.btnFixSizeColumns,
            this.btnHelp,
            this.Details,
            this.barButtonItem2,
            this.btnAccountDetails,
            this.ShowscrollDetails});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 19;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowscrollDetails)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 15;
            this.btnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Enabled = false;
            this.btnEdit.Id = 16;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnClear
            // 
            this.btnClear.Caption = "Clear";
            this.btnClear.Id = 17;
            this.btnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 18;
            this.btnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 0;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Id = 1;
            this.btnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            // 
            // btnMail
            // 
            this.btnMail.Caption = "Mail";
            this.btnMail.Id = 2;
            this.btnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.btnMail.Name = "btnMail";
            // 
            // btnDraft
            // 
            this.btnDraft.Caption = "Draft";
            this.btnDraft.Id = 3;
            this.btnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.btnDraft.Name = "btnDraft";
            // 
            // btnPreview
            // 
            this.btnPreview.Caption = "Preview";
            this.btnPreview.Id = 4;
            this.btnPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.btnPreview.Name = "btnPreview";
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 5;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 6;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // btnConfig
            // 
            this.btnConfig.Caption = "Config";
            this.btnConfig.Id = 7;
            this.btnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateMessage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFixSizeColumns)});
            // 
            // CreateMessage
            // 
            this.CreateMessage.Caption = "Create Message";
            this.CreateMessage.Id = 8;
            this.CreateMessage.Name = "CreateMessage";
            this.CreateMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateMessage_ItemClick);
            // 
            // btnFixSizeColumns
            // 
            this.btnFixSizeColumns.Caption = "Fix Size Columns";
            this.btnFixSizeColumns.Id = 9;
            this.btnFixSizeColumns.Name = "btnFixSizeColumns";
            this.btnFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixSizeColumns_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 10;
            this.btnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Details),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            // 
            // Details
            // 
            this.Details.Caption = "Details";
            this.Details.Id = 11;
            this.Details.Name = "Details";
            this.Details.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Details_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Bar Button Item2";
            this.barButtonItem2.Id = 12;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 13;
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // ShowscrollDetails
            // 
            this.ShowscrollDetails.Caption = "Showscroll Details";
            this.ShowscrollDetails.Id = 14;
            this.ShowscrollDetails.Name = "ShowscrollDetails";
            this.ShowscrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowscrollDetails_ItemClick);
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
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(12, 12);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Text = "Additional Loans";
            this.lblCaption.Size = new System.Drawing.Size(318, 20);
            // 
            // pedBackward
            // 
            this.pedBackward.Location = new System.Drawing.Point(342, 12);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Size = new System.Drawing.Size(318, 20);
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // pedForward
            // 
            this.pedForward.Location = new System.Drawing.Point(672, 12);
            this.pedForward.Name = "pedForward";
            this.pedForward.Size = new System.Drawing.Size(318, 20);
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(12, 42);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Text = "VNo";
            this.lblMVno.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(342, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Voucher Series";
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(460, 42);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(200, 20);
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "VSeries";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(790, 42);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(130, 72);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(342, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Date";
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(460, 72);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(200, 20);
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(672, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(790, 72);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 105);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Loan Type";
            // 
            // lueAccountType
            // 
            this.lueAccountType.Location = new System.Drawing.Point(130, 102);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(342, 105);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Member No";
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(460, 102);
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Size = new System.Drawing.Size(200, 20);
            this.lueMemberNo.TextChanged += new System.EventHandler(this.txtMemberNo_TextChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(672, 105);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Member Name";
            // 
            // LueMemName
            // 
            this.LueMemName.Location = new System.Drawing.Point(790, 102);
            this.LueMemName.Name = "LueMemName";
            this.LueMemName.Size = new System.Drawing.Size(200, 20);
            this.LueMemName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueMemName_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 135);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Account No";
            // 
            // lueAccountNo
            // 
            this.lueAccountNo.Location = new System.Drawing.Point(130, 132);
            this.lueAccountNo.Name = "lueAccountNo";
            this.lueAccountNo.Size = new System.Drawing.Size(200, 20);
            this.lueAccountNo.EditValueChanged += new System.EventHandler(this.lueAccountNo_EditValueChanged);
            this.lueAccountNo.Leave += new System.EventHandler(this.txtAccountNo_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(342, 135);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Location = new System.Drawing.Point(460, 132);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Size = new System.Drawing.Size(200, 20);
            this.deLoanDate.EditValueChanged += new System.EventHandler(this.deLoanDate_EditValueChanged);
            this.deLoanDate.Leave += new System.EventHandler(this.deLoanDate_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(672, 135);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Amount";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(790, 132);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 165);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Balance Amount";
            // 
            // txtBalanceAmount
            // 
            this.txtBalanceAmount.Location = new System.Drawing.Point(130, 162);
            this.txtBalanceAmount.Name = "txtBalanceAmount";
            this.txtBalanceAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(342, 165);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "Eligible Amount";
            // 
            // txtEligibleAmount
            // 
            this.txtEligibleAmount.Location = new System.Drawing.Point(460, 162);
            this.txtEligibleAmount.Name = "txtEligibleAmount";
            this.txtEligibleAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(672, 165);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "EMI Balance";
            // 
            // txtEMIBalance
            // 
            this.txtEMIBalance.Location = new System.Drawing.Point(790, 162);
            this.txtEMIBalance.Name = "txtEMIBalance";
            this.txtEMIBalance.Size = new System.Drawing.Size(200, 20);
            // 
            // lblIntType
            // 
            this.lblIntType.Location = new System.Drawing.Point(12, 195);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(110, 13);
            this.lblIntType.Text = "Interest Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Location = new System.Drawing.Point(130, 192);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(342, 195);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Interest Rate";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Location = new System.Drawing.Point(460, 192);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(672, 195);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.Text = "IRR";
            // 
            // txtIRR
            // 
            this.txtIRR.Location = new System.Drawing.Point(790, 192);
            this.txtIRR.Name = "txtIRR";
            this.txtIRR.Size = new System.Drawing.Size(200, 20);
            // 
            // lblEMIType
            // 
            this.lblEMIType.Location = new System.Drawing.Point(12, 225);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(110, 13);
            this.lblEMIType.Text = "EMI Type";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Location = new System.Drawing.Point(130, 222);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(342, 225);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(110, 13);
            this.labelControl17.Text = "Tenure";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(460, 222);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(672, 225);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 13);
            this.labelControl18.Text = "EMI Date";
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Location = new System.Drawing.Point(790, 222);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 255);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(110, 13);
            this.labelControl19.Text = "EMI";
            // 
            // txtEMI
            // 
            this.txtEMI.Location = new System.Drawing.Point(130, 252);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(342, 255);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(110, 13);
            this.labelControl20.Text = "Round Off EMI";
            // 
            // txtRoundOffEMI
            // 
            this.txtRoundOffEMI.Location = new System.Drawing.Point(460, 252);
            this.txtRoundOffEMI.Name = "txtRoundOffEMI";
            this.txtRoundOffEMI.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(672, 255);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(110, 13);
            this.labelControl21.Text = "Remarks";
            // 
            // MemoRemarks
            // 
            this.MemoRemarks.Location = new System.Drawing.Point(790, 252);
            this.MemoRemarks.Name = "MemoRemarks";
            this.MemoRemarks.Size = new System.Drawing.Size(200, 20);
            this.MemoRemarks.Leave += new System.EventHandler(this.MemoRemarks_Leave);
            // 
            // btnGIDetails
            // 
            this.btnGIDetails.Location = new System.Drawing.Point(12, 282);
            this.btnGIDetails.Name = "btnGIDetails";
            this.btnGIDetails.Text = "Details";
            this.btnGIDetails.Size = new System.Drawing.Size(318, 20);
            this.btnGIDetails.Click += new System.EventHandler(this.btnGIDetails_Click);
            // 
            // gbDetails
            // 
            this.gbDetails.Location = new System.Drawing.Point(342, 282);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Text = "Details";
            this.gbDetails.Size = new System.Drawing.Size(318, 20);
            // 
            // btnDetailsClose
            // 
            this.btnDetailsClose.Location = new System.Drawing.Point(672, 282);
            this.btnDetailsClose.Name = "btnDetailsClose";
            this.btnDetailsClose.Text = "Close";
            this.btnDetailsClose.Size = new System.Drawing.Size(318, 20);
            this.btnDetailsClose.Click += new System.EventHandler(this.btnDetailsClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 312);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbDetails,
            this.tbDepositDetails,
            this.xtbTransfers});
            // 
            // tbDetails
            // 
            this.tbDetails.Controls.Add(this.gridAdditionalLoans);
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.Size = new System.Drawing.Size(974, 260);
            this.tbDetails.Text = "Details";
            // 
            // tbDepositDetails
            // 
            this.tbDepositDetails.Controls.Add(this.gcDepositDetails);
            this.tbDepositDetails.Name = "tbDepositDetails";
            this.tbDepositDetails.Size = new System.Drawing.Size(974, 260);
            this.tbDepositDetails.Text = "Deposit Details";
            // 
            // xtbTransfers
            // 
            this.xtbTransfers.Controls.Add(this.gcTransfers);
            this.xtbTransfers.Name = "xtbTransfers";
            this.xtbTransfers.Size = new System.Drawing.Size(974, 260);
            this.xtbTransfers.Text = "Transfers";
            // 
            // gridAdditionalLoans
            // 
            this.gridAdditionalLoans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAdditionalLoans.MainView = this.gvAdditionalLoans;
            this.gridAdditionalLoans.MenuManager = this.barManager1;
            this.gridAdditionalLoans.Name = "gridAdditionalLoans";
            this.gridAdditionalLoans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAdditionalLoans});
            // 
            // gvAdditionalLoans
            // 
            this.gvAdditionalLoans.GridControl = this.gridAdditionalLoans;
            this.gvAdditionalLoans.Name = "gvAdditionalLoans";
            // 
            // gcDepositDetails
            // 
            this.gcDepositDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDepositDetails.MainView = this.gvDepositDetails;
            this.gcDepositDetails.MenuManager = this.barManager1;
            this.gcDepositDetails.Name = "gcDepositDetails";
            this.gcDepositDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDepositDetails});
            // 
            // gvDepositDetails
            // 
            this.gvDepositDetails.GridControl = this.gcDepositDetails;
            this.gvDepositDetails.Name = "gvDepositDetails";
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.MenuManager = this.barManager1;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gbDetails.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Controls.Add(this.pedBackward);
            this.panel1.Controls.Add(this.pedForward);
            this.panel1.Controls.Add(this.lblMVno);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.LUEVSeries);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtVSeries);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.dateEdit);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lueBranch);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.lueAccountType);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.lueMemberNo);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.LueMemName);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.lueAccountNo);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.deLoanDate);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtAmount);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtBalanceAmount);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.txtEligibleAmount);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.txtEMIBalance);
            this.panel1.Controls.Add(this.lblIntType);
            this.panel1.Controls.Add(this.lueIntType);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.lueIntRate);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.txtIRR);
            this.panel1.Controls.Add(this.lblEMIType);
            this.panel1.Controls.Add(this.lueEMIType);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.txtTenure);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.deEMIDAte);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Controls.Add(this.txtEMI);
            this.panel1.Controls.Add(this.labelControl20);
            this.panel1.Controls.Add(this.txtRoundOffEMI);
            this.panel1.Controls.Add(this.labelControl21);
            this.panel1.Controls.Add(this.MemoRemarks);
            this.panel1.Controls.Add(this.btnGIDetails);
            this.panel1.Controls.Add(this.gbDetails);
            this.panel1.Controls.Add(this.btnDetailsClose);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmAdditionalLoans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 652);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmAdditionalLoans";
            this.Text = "Additional Loans";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdditionalLoans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAdditionalLoans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarSubItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnMail;
        private DevExpress.XtraBars.BarButtonItem btnDraft;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.BarButtonItem brAddPrintFormat;
        private DevExpress.XtraBars.BarButtonItem brDeletePrintFormat;
        private DevExpress.XtraBars.BarSubItem btnConfig;
        private DevExpress.XtraBars.BarButtonItem CreateMessage;
        private DevExpress.XtraBars.BarButtonItem btnFixSizeColumns;
        private DevExpress.XtraBars.BarSubItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem Details;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem ShowscrollDetails;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lueAccountType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LookUpEdit LueMemName;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SearchLookUpEdit lueAccountNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DateEdit deLoanDate;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtBalanceAmount;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtEligibleAmount;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtEMIBalance;
        private DevExpress.XtraEditors.LabelControl lblIntType;
        private DevExpress.XtraEditors.LookUpEdit lueIntType;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtIRR;
        private DevExpress.XtraEditors.LabelControl lblEMIType;
        private DevExpress.XtraEditors.LookUpEdit lueEMIType;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.DateEdit deEMIDAte;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtRoundOffEMI;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.MemoEdit MemoRemarks;
        private DevExpress.XtraEditors.SimpleButton btnGIDetails;
        private DevExpress.XtraEditors.GroupControl gbDetails;
        private DevExpress.XtraEditors.SimpleButton btnDetailsClose;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbDetails;
        private DevExpress.XtraTab.XtraTabPage tbDepositDetails;
        private DevExpress.XtraTab.XtraTabPage xtbTransfers;
        private DevExpress.XtraGrid.GridControl gridAdditionalLoans;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAdditionalLoans;
        private DevExpress.XtraGrid.GridControl gcDepositDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepositDetails;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
    }
}
