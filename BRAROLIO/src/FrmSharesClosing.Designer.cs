namespace BRAROLIO
{
    partial class FrmSharesClosing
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
            this.tbShareClosing = new DevExpress.XtraTab.XtraTabPage();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RepTAccountType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.RepTCustomerCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btSMS = new DevExpress.XtraBars.BarSubItem();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.gViewReceipts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gridReceipts = new DevExpress.XtraGrid.GridControl();
            this.gridSC = new DevExpress.XtraGrid.GridControl();
            this.gridSC2 = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewSC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gviewSC2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueCu = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMemNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.repAccNo2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repAccType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCategorycol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repPaccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repToAccCol = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ConfigureSettimngs = new DevExpress.XtraBars.BarButtonItem();
            this.CreateOrModifySMs = new DevExpress.XtraBars.BarButtonItem();
            this.FizSixeAllColumns = new DevExpress.XtraBars.BarButtonItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.SharesClosing = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.ShareClosingGrid2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.tbShareClosing.SuspendLayout();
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
            this.btSMS,
            this.tbtnClear,
            this.tbtnConfig,
            this.tbtnEdit,
            this.tbtnHelp,
            this.tbtnPrint,
            this.tbtnRefresh,
            this.tbtnSave,
            this.tbtnDelete,
            this.ConfigureSettimngs,
            this.CreateOrModifySMs,
            this.FizSixeAllColumns,
            this.GeneralInfo,
            this.VoucherNo,
            this.SharesClosing,
            this.tbtnReport,
            this.btnAccountDetails,
            this.ShareClosingGrid2});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 18;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigureSettimngs),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifySMs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FizSixeAllColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.SharesClosing),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShareClosingGrid2)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btSMS
            // 
            this.btSMS.Caption = "Bt SMS";
            this.btSMS.Id = 0;
            this.btSMS.Name = "btSMS";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 1;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 2;
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.Caption = "Edit";
            this.tbtnEdit.Id = 3;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnEdit_ItemClick);
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 4;
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 5;
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 7;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 8;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // ConfigureSettimngs
            // 
            this.ConfigureSettimngs.Caption = "Configure Settimngs";
            this.ConfigureSettimngs.Id = 9;
            this.ConfigureSettimngs.Name = "ConfigureSettimngs";
            this.ConfigureSettimngs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ConfigureSettimngs_ItemClick);
            // 
            // CreateOrModifySMs
            // 
            this.CreateOrModifySMs.Caption = "Create Or Modify SMs";
            this.CreateOrModifySMs.Id = 10;
            this.CreateOrModifySMs.Name = "CreateOrModifySMs";
            this.CreateOrModifySMs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateOrModifySMs_ItemClick);
            // 
            // FizSixeAllColumns
            // 
            this.FizSixeAllColumns.Caption = "Fiz Sixe All Columns";
            this.FizSixeAllColumns.Id = 11;
            this.FizSixeAllColumns.Name = "FizSixeAllColumns";
            this.FizSixeAllColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FizSixeAllColumns_ItemClick);
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Caption = "General Info";
            this.GeneralInfo.Id = 12;
            this.GeneralInfo.Name = "GeneralInfo";
            this.GeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.GeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 13;
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // SharesClosing
            // 
            this.SharesClosing.Caption = "Shares Closing";
            this.SharesClosing.Id = 14;
            this.SharesClosing.Name = "SharesClosing";
            this.SharesClosing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SharesClosing_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 15;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 16;
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // ShareClosingGrid2
            // 
            this.ShareClosingGrid2.Caption = "Share Closing Grid2";
            this.ShareClosingGrid2.Id = 17;
            this.ShareClosingGrid2.Name = "ShareClosingGrid2";
            this.ShareClosingGrid2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShareClosingGrid2_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 571);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 546);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 546);
            // 
            // Signature
            // 
            this.Signature.Location = new System.Drawing.Point(12, 35);
            this.Signature.Name = "Signature";
            this.Signature.Size = new System.Drawing.Size(315, 60);
            this.Signature.TabIndex = 0;
            // 
            // Customer
            // 
            this.Customer.Location = new System.Drawing.Point(12, 101);
            this.Customer.Name = "Customer";
            this.Customer.Size = new System.Drawing.Size(315, 60);
            this.Customer.TabIndex = 1;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(12, 167);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 2;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_SelectedIndexChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.Location = new System.Drawing.Point(342, 167);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Size = new System.Drawing.Size(315, 20);
            this.dateEdit1.TabIndex = 3;
            this.dateEdit1.EditValueChanged += new System.EventHandler(this.dateEdit1_EditValueChanged);
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(672, 226);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 4;
            this.lblMVno.Text = "MVno";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(672, 167);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(315, 20);
            this.lueBranch.TabIndex = 5;
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // lueCu
            // 
            this.lueCu.Location = new System.Drawing.Point(12, 195);
            this.lueCu.Name = "lueCu";
            this.lueCu.Size = new System.Drawing.Size(315, 20);
            this.lueCu.TabIndex = 6;
            this.lueCu.Leave += new System.EventHandler(this.lueCu_Leave);
            this.lueCu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCu_KeyDown);
            // 
            // lueMemNo
            // 
            this.lueMemNo.Location = new System.Drawing.Point(342, 195);
            this.lueMemNo.Name = "lueMemNo";
            this.lueMemNo.Size = new System.Drawing.Size(315, 20);
            this.lueMemNo.TabIndex = 7;
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(672, 195);
            this.lueType.Name = "lueType";
            this.lueType.Size = new System.Drawing.Size(315, 20);
            this.lueType.TabIndex = 8;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(12, 223);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 9;
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(342, 223);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 10;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 261);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbShareClosing;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 298);
            this.xtraTabControl1.TabIndex = 11;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbShareClosing});
            // 
            // tbShareClosing
            // 
            this.tbShareClosing.Controls.Add(this.gcTransfers);
            this.tbShareClosing.Name = "tbShareClosing";
            this.tbShareClosing.Size = new System.Drawing.Size(970, 270);
            this.tbShareClosing.Text = "Tb Share Closing";
            // 
            // gridReceipts
            // 
            this.gridReceipts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridReceipts.Location = new System.Drawing.Point(12, 261);
            this.gridReceipts.MainView = this.gViewReceipts;
            this.gridReceipts.Name = "gridReceipts";
            this.gridReceipts.Size = new System.Drawing.Size(976, 144);
            this.gridReceipts.TabIndex = 12;
            this.gridReceipts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gViewReceipts});
            // 
            // gViewReceipts
            // 
            this.gViewReceipts.GridControl = this.gridReceipts;
            this.gViewReceipts.Name = "gViewReceipts";
            this.gViewReceipts.OptionsView.ShowGroupPanel = false;
            // 
            // gridSC
            // 
            this.gridSC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSC.Location = new System.Drawing.Point(12, 411);
            this.gridSC.MainView = this.gviewSC;
            this.gridSC.Name = "gridSC";
            this.gridSC.Size = new System.Drawing.Size(976, 144);
            this.gridSC.TabIndex = 13;
            this.gridSC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewSC});
            // 
            // gviewSC
            // 
            this.gviewSC.GridControl = this.gridSC;
            this.gviewSC.Name = "gviewSC";
            this.gviewSC.OptionsView.ShowGroupPanel = false;
            // 
            // gridSC2
            // 
            this.gridSC2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSC2.Location = new System.Drawing.Point(12, 561);
            this.gridSC2.MainView = this.gviewSC2;
            this.gridSC2.Name = "gridSC2";
            this.gridSC2.Size = new System.Drawing.Size(976, 144);
            this.gridSC2.TabIndex = 14;
            this.gridSC2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewSC2});
            // 
            // gviewSC2
            // 
            this.gviewSC2.GridControl = this.gridSC2;
            this.gviewSC2.Name = "gviewSC2";
            this.gviewSC2.OptionsView.ShowGroupPanel = false;
            // 
            // gcTransfers
            // 
            this.gcTransfers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransfers.Location = new System.Drawing.Point(0, 0);
            this.gcTransfers.MainView = this.gvTransfers;
            this.gcTransfers.Name = "gcTransfers";
            this.gcTransfers.TabIndex = 15;
            this.gcTransfers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransfers});
            // 
            // gvTransfers
            // 
            this.gvTransfers.GridControl = this.gcTransfers;
            this.gvTransfers.Name = "gvTransfers";
            this.gvTransfers.OptionsView.ShowGroupPanel = false;
            this.AutoScroll = true;
            // 
            // FrmSharesClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 571);
            this.Controls.Add(this.gridSC2);
            this.Controls.Add(this.gridSC);
            this.Controls.Add(this.gridReceipts);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.lueType);
            this.Controls.Add(this.lueMemNo);
            this.Controls.Add(this.lueCu);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.Customer);
            this.Controls.Add(this.Signature);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmSharesClosing";
            this.Text = "Shares Closing";
            this.Shown += new System.EventHandler(this.FrmSharesClosing_Shown);
            this.tbShareClosing.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit Signature;
        private DevExpress.XtraTab.XtraTabPage tbShareClosing;
        private DevExpress.XtraEditors.PictureEdit Customer;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepTAccountType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepTCustomerCol;
        private DevExpress.XtraBars.BarSubItem btSMS;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gViewReceipts;
        private DevExpress.XtraGrid.GridControl gcTransfers;
        private DevExpress.XtraGrid.GridControl gridReceipts;
        private DevExpress.XtraGrid.GridControl gridSC;
        private DevExpress.XtraGrid.GridControl gridSC2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransfers;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSC;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewSC2;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueCu;
        private DevExpress.XtraEditors.SearchLookUpEdit lueMemNo;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccNo2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repAccType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCategorycol;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPaccount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repToAccCol;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarButtonItem tbtnEdit;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem ConfigureSettimngs;
        private DevExpress.XtraBars.BarButtonItem CreateOrModifySMs;
        private DevExpress.XtraBars.BarButtonItem FizSixeAllColumns;
        private DevExpress.XtraBars.BarButtonItem GeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem SharesClosing;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem ShareClosingGrid2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
