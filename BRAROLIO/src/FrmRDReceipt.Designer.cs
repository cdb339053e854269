namespace BRAROLIO
{
    partial class FrmRDReceipt
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnprintItems = new DevExpress.XtraBars.BarButtonItem();
            this.gviewSC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueCu = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.RepAccNoCol = new DevExpress.XtraEditors.TextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblDateEdit = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.SharesClosing = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.btSMS = new DevExpress.XtraBars.BarSubItem();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.xtpPaidDetails = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ShowScrolDetails = new DevExpress.XtraBars.BarButtonItem();
            this.lblOpenDate = new DevExpress.XtraEditors.LabelControl();
            this.deOpenDate = new DevExpress.XtraEditors.DateEdit();
            this.lblMaturityDate = new DevExpress.XtraEditors.LabelControl();
            this.deMaturityDate = new DevExpress.XtraEditors.DateEdit();
            this.txtInstallment = new DevExpress.XtraEditors.TextEdit();
            this.lblInstallment = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingInstallment = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInstallment = new DevExpress.XtraEditors.LabelControl();
            this.lueChargesAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblChargesAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblChargesAdjusted = new DevExpress.XtraEditors.LabelControl();
            this.txtChargesAdjusted = new DevExpress.XtraEditors.TextEdit();
            this.lblInstallmentAdjusted = new DevExpress.XtraEditors.LabelControl();
            this.txtInstallmentAdjusted = new DevExpress.XtraEditors.TextEdit();
            this.lblReceivedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.GCInstallments = new DevExpress.XtraGrid.GridControl();
            this.GVInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCAdditionalAccounts = new DevExpress.XtraGrid.GridControl();
            this.GVAdditionalAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.xtpPaidDetails.SuspendLayout();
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
            this.btnprintItems,
            this.tbtnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnPreview,
            this.tbtnHelp,
            this.SharesClosing,
            this.tbtnClear,
            this.btSMS,
            this.ShowScrolDetails});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 14;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnprintItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.SharesClosing),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.btSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrolDetails)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btnprintItems
            // 
            this.btnprintItems.Caption = "Btnprint Items";
            this.btnprintItems.Id = 0;
            this.btnprintItems.Name = "btnprintItems";
            this.btnprintItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprintItems_ItemClick);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Caption = "Edit";
            this.tbtnEdit.Id = 1;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 2;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 3;
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 4;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnPreview
            // 
            this.tbtnPreview.Caption = "Preview";
            this.tbtnPreview.Id = 8;
            this.tbtnPreview.Name = "tbtnPreview";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 9;
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // SharesClosing
            // 
            this.SharesClosing.Caption = "Shares Closing";
            this.SharesClosing.Id = 10;
            this.SharesClosing.Name = "SharesClosing";
            this.SharesClosing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SharesClosing_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 11;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // btSMS
            // 
            this.btSMS.Caption = "Bt SMS";
            this.btSMS.Id = 12;
            this.btSMS.Name = "btSMS";
            // 
            // ShowScrolDetails
            // 
            this.ShowScrolDetails.Caption = "Show Scrol Details";
            this.ShowScrolDetails.Id = 13;
            this.ShowScrolDetails.Name = "ShowScrolDetails";
            this.ShowScrolDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrolDetails_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 645);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 620);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 620);
            // 
            // lueCu
            // 
            this.lueCu.Location = new System.Drawing.Point(12, 35);
            this.lueCu.Name = "lueCu";
            this.lueCu.Size = new System.Drawing.Size(315, 20);
            this.lueCu.TabIndex = 0;
            this.lueCu.Leave += new System.EventHandler(this.lueCu_Leave);
            this.lueCu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCu_KeyDown);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Location = new System.Drawing.Point(342, 35);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(315, 20);
            this.dateEdit1.TabIndex = 1;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            this.dateEdit1.Leave += new System.EventHandler(this.dateEdit1_Leave);
            // 
            // RepAccNoCol
            // 
            this.RepAccNoCol.Location = new System.Drawing.Point(672, 35);
            this.RepAccNoCol.Name = "RepAccNoCol";
            this.RepAccNoCol.Size = new System.Drawing.Size(315, 20);
            this.RepAccNoCol.TabIndex = 2;
            this.RepAccNoCol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RepAccNoCol_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(12, 63);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 60);
            this.panel2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(672, 244);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 17);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Label Control1";
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(12, 272);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(110, 17);
            this.lblVN.TabIndex = 5;
            this.lblVN.Text = "VN";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Location = new System.Drawing.Point(127, 129);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Size = new System.Drawing.Size(200, 20);
            this.lueMemberName.TabIndex = 6;
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(342, 129);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(315, 20);
            this.deDate.TabIndex = 7;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(12, 132);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(110, 17);
            this.lblMemberName.TabIndex = 8;
            this.lblMemberName.Text = "Member Name";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Location = new System.Drawing.Point(342, 272);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(110, 17);
            this.lblAccountNo.TabIndex = 9;
            this.lblAccountNo.Text = "Account No";
            // 
            // lblDateEdit
            // 
            this.lblDateEdit.Location = new System.Drawing.Point(672, 272);
            this.lblDateEdit.Name = "lblDateEdit";
            this.lblDateEdit.Size = new System.Drawing.Size(110, 17);
            this.lblDateEdit.TabIndex = 10;
            this.lblDateEdit.Text = "Date Edit";
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(672, 132);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 17);
            this.lblBranch.TabIndex = 11;
            this.lblBranch.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(787, 129);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            this.lueBranch.TabIndex = 12;
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(12, 157);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 13;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(342, 157);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 14;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(672, 157);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 15;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(12, 300);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 16;
            this.lblMVno.Text = "MVno";
            // 
            // lblOpenDate
            // 
            this.lblOpenDate.Location = new System.Drawing.Point(12, 188);
            this.lblOpenDate.Name = "lblOpenDate";
            this.lblOpenDate.Size = new System.Drawing.Size(110, 17);
            this.lblOpenDate.TabIndex = 17;
            this.lblOpenDate.Text = "Open Date";
            // 
            // deOpenDate
            // 
            this.deOpenDate.Location = new System.Drawing.Point(127, 185);
            this.deOpenDate.Name = "deOpenDate";
            this.deOpenDate.Size = new System.Drawing.Size(200, 20);
            this.deOpenDate.TabIndex = 18;
            // 
            // lblMaturityDate
            // 
            this.lblMaturityDate.Location = new System.Drawing.Point(342, 188);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.Size = new System.Drawing.Size(110, 17);
            this.lblMaturityDate.TabIndex = 19;
            this.lblMaturityDate.Text = "Maturity Date";
            // 
            // deMaturityDate
            // 
            this.deMaturityDate.Location = new System.Drawing.Point(457, 185);
            this.deMaturityDate.Name = "deMaturityDate";
            this.deMaturityDate.Size = new System.Drawing.Size(200, 20);
            this.deMaturityDate.TabIndex = 20;
            // 
            // txtInstallment
            // 
            this.txtInstallment.Location = new System.Drawing.Point(787, 185);
            this.txtInstallment.Name = "txtInstallment";
            this.txtInstallment.Size = new System.Drawing.Size(200, 20);
            this.txtInstallment.TabIndex = 21;
            // 
            // lblInstallment
            // 
            this.lblInstallment.Location = new System.Drawing.Point(672, 188);
            this.lblInstallment.Name = "lblInstallment";
            this.lblInstallment.Size = new System.Drawing.Size(110, 17);
            this.lblInstallment.TabIndex = 22;
            this.lblInstallment.Text = "Installment";
            // 
            // txtPendingInstallment
            // 
            this.txtPendingInstallment.Location = new System.Drawing.Point(127, 213);
            this.txtPendingInstallment.Name = "txtPendingInstallment";
            this.txtPendingInstallment.Size = new System.Drawing.Size(200, 20);
            this.txtPendingInstallment.TabIndex = 23;
            // 
            // lblPendingInstallment
            // 
            this.lblPendingInstallment.Location = new System.Drawing.Point(12, 216);
            this.lblPendingInstallment.Name = "lblPendingInstallment";
            this.lblPendingInstallment.Size = new System.Drawing.Size(110, 17);
            this.lblPendingInstallment.TabIndex = 24;
            this.lblPendingInstallment.Text = "Pending Installment";
            // 
            // lueChargesAccount
            // 
            this.lueChargesAccount.Location = new System.Drawing.Point(457, 213);
            this.lueChargesAccount.Name = "lueChargesAccount";
            this.lueChargesAccount.Size = new System.Drawing.Size(200, 20);
            this.lueChargesAccount.TabIndex = 25;
            // 
            // lblChargesAccount
            // 
            this.lblChargesAccount.Location = new System.Drawing.Point(342, 216);
            this.lblChargesAccount.Name = "lblChargesAccount";
            this.lblChargesAccount.Size = new System.Drawing.Size(110, 17);
            this.lblChargesAccount.TabIndex = 26;
            this.lblChargesAccount.Text = "Charges Account";
            // 
            // lblChargesAdjusted
            // 
            this.lblChargesAdjusted.Location = new System.Drawing.Point(672, 216);
            this.lblChargesAdjusted.Name = "lblChargesAdjusted";
            this.lblChargesAdjusted.Size = new System.Drawing.Size(110, 17);
            this.lblChargesAdjusted.TabIndex = 27;
            this.lblChargesAdjusted.Text = "Charges Adjusted";
            // 
            // txtChargesAdjusted
            // 
            this.txtChargesAdjusted.Location = new System.Drawing.Point(787, 213);
            this.txtChargesAdjusted.Name = "txtChargesAdjusted";
            this.txtChargesAdjusted.Size = new System.Drawing.Size(200, 20);
            this.txtChargesAdjusted.TabIndex = 28;
            // 
            // lblInstallmentAdjusted
            // 
            this.lblInstallmentAdjusted.Location = new System.Drawing.Point(12, 244);
            this.lblInstallmentAdjusted.Name = "lblInstallmentAdjusted";
            this.lblInstallmentAdjusted.Size = new System.Drawing.Size(110, 17);
            this.lblInstallmentAdjusted.TabIndex = 29;
            this.lblInstallmentAdjusted.Text = "Installment Adjusted";
            // 
            // txtInstallmentAdjusted
            // 
            this.txtInstallmentAdjusted.Location = new System.Drawing.Point(127, 241);
            this.txtInstallmentAdjusted.Name = "txtInstallmentAdjusted";
            this.txtInstallmentAdjusted.Size = new System.Drawing.Size(200, 20);
            this.txtInstallmentAdjusted.TabIndex = 30;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.Location = new System.Drawing.Point(342, 244);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(110, 17);
            this.lblReceivedAmount.TabIndex = 31;
            this.lblReceivedAmount.Text = "Received Amount";
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.Location = new System.Drawing.Point(457, 241);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Size = new System.Drawing.Size(200, 20);
            this.txtReceivedAmount.TabIndex = 32;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 335);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpPaidDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 298);
            this.xtraTabControl1.TabIndex = 33;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpPaidDetails});
            // 
            // xtpPaidDetails
            // 
            this.xtpPaidDetails.Controls.Add(this.gcTransfers);
            this.xtpPaidDetails.Name = "xtpPaidDetails";
            this.xtpPaidDetails.Size = new System.Drawing.Size(970, 270);
            this.xtpPaidDetails.Text = "Paid Details";
            // 
            // GCInstallments
            // 
            this.GCInstallments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GCInstallments.Location = new System.Drawing.Point(12, 335);
            this.GCInstallments.MainView = this.GVInstallments;
            this.GCInstallments.Name = "GCInstallments";
            this.GCInstallments.Size = new System.Drawing.Size(976, 144);
            this.GCInstallments.TabIndex = 34;
            this.GCInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVInstallments});
            // 
            // GVInstallments
            // 
            this.GVInstallments.GridControl = this.GCInstallments;
            this.GVInstallments.Name = "GVInstallments";
            this.GVInstallments.OptionsView.ShowGroupPanel = false;
            // 
            // GCAdditionalAccounts
            // 
            this.GCAdditionalAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GCAdditionalAccounts.Location = new System.Drawing.Point(12, 485);
            this.GCAdditionalAccounts.MainView = this.GVAdditionalAccounts;
            this.GCAdditionalAccounts.Name = "GCAdditionalAccounts";
            this.GCAdditionalAccounts.Size = new System.Drawing.Size(976, 144);
            this.GCAdditionalAccounts.TabIndex = 35;
            this.GCAdditionalAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVAdditionalAccounts});
            // 
            // GVAdditionalAccounts
            // 
            this.GVAdditionalAccounts.GridControl = this.GCAdditionalAccounts;
            this.GVAdditionalAccounts.Name = "GVAdditionalAccounts";
            this.GVAdditionalAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.TabIndex = 36;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            // 
            // gviewSC
            // 
            this.gviewSC.Name = "gviewSC";
            this.gviewSC.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gviewSC_PopupMenuShowing);
            this.AutoScroll = true;
            // 
            // FrmRDReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 645);
            this.Controls.Add(this.GCAdditionalAccounts);
            this.Controls.Add(this.GCInstallments);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtReceivedAmount);
            this.Controls.Add(this.lblReceivedAmount);
            this.Controls.Add(this.txtInstallmentAdjusted);
            this.Controls.Add(this.lblInstallmentAdjusted);
            this.Controls.Add(this.txtChargesAdjusted);
            this.Controls.Add(this.lblChargesAdjusted);
            this.Controls.Add(this.lblChargesAccount);
            this.Controls.Add(this.lueChargesAccount);
            this.Controls.Add(this.lblPendingInstallment);
            this.Controls.Add(this.txtPendingInstallment);
            this.Controls.Add(this.lblInstallment);
            this.Controls.Add(this.txtInstallment);
            this.Controls.Add(this.deMaturityDate);
            this.Controls.Add(this.lblMaturityDate);
            this.Controls.Add(this.deOpenDate);
            this.Controls.Add(this.lblOpenDate);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lblDateEdit);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.lueMemberName);
            this.Controls.Add(this.lblVN);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.RepAccNoCol);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.lueCu);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmRDReceipt";
            this.Text = "RD Receipt";
            this.Load += new System.EventHandler(this.FrmRDReceipt_Load);
            this.xtpPaidDetails.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btnprintItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSC;
        private DevExpress.XtraEditors.LookUpEdit lueCu;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.TextEdit RepAccNoCol;
    }
}
