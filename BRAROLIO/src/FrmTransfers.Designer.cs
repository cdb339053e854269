namespace BRAROLIO
{
    partial class FrmTransfers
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
            this.repaccountname = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneratedScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.deLedgerDate = new DevExpress.XtraEditors.DateEdit();
            this.gridTransfer = new DevExpress.XtraGrid.GridControl();
            this.gviewTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtScrollNo = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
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
            this.ShowScrollDetails,
            this.brGeneratedScrollDetails,
            this.btnEdit,
            this.btnSMS,
            this.tbtnClear,
            this.tbtnConfig,
            this.tbtnHelp,
            this.tbtnPrint,
            this.tbtnRefresh,
            this.tbtnSave});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowScrollDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneratedScrollDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "Show Scroll Details";
            this.ShowScrollDetails.Id = 0;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            // 
            // brGeneratedScrollDetails
            // 
            this.brGeneratedScrollDetails.Caption = "Generated Scroll Details";
            this.brGeneratedScrollDetails.Id = 1;
            this.brGeneratedScrollDetails.Name = "brGeneratedScrollDetails";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 3;
            this.btnSMS.Name = "btnSMS";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 4;
            this.tbtnClear.Name = "tbtnClear";
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 5;
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 6;
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 7;
            this.tbtnPrint.Name = "tbtnPrint";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 8;
            this.tbtnRefresh.Name = "tbtnRefresh";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 9;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 505);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 480);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 480);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(12, 35);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 0;
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(342, 35);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(315, 20);
            this.deDate.TabIndex = 1;
            // 
            // deLedgerDate
            // 
            this.deLedgerDate.Location = new System.Drawing.Point(672, 35);
            this.deLedgerDate.Name = "deLedgerDate";
            this.deLedgerDate.Size = new System.Drawing.Size(315, 20);
            this.deLedgerDate.TabIndex = 2;
            // 
            // lblCaption
            // 
            this.lblCaption.Location = new System.Drawing.Point(12, 160);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(110, 17);
            this.lblCaption.TabIndex = 3;
            this.lblCaption.Text = "Caption";
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(342, 160);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 4;
            this.lblMVno.Text = "MVno";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(12, 63);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(315, 20);
            this.lueBranch.TabIndex = 5;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(342, 63);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(315, 60);
            this.txtRemarks.TabIndex = 6;
            // 
            // txtScrollNo
            // 
            this.txtScrollNo.Location = new System.Drawing.Point(12, 129);
            this.txtScrollNo.Name = "txtScrollNo";
            this.txtScrollNo.Size = new System.Drawing.Size(315, 20);
            this.txtScrollNo.TabIndex = 7;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(342, 129);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 8;
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(672, 129);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 9;
            // 
            // gridTransfer
            // 
            this.gridTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTransfer.Location = new System.Drawing.Point(12, 195);
            this.gridTransfer.MainView = this.gviewTransfer;
            this.gridTransfer.Name = "gridTransfer";
            this.gridTransfer.Size = new System.Drawing.Size(976, 292);
            this.gridTransfer.TabIndex = 10;
            this.gridTransfer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewTransfer});
            // 
            // gviewTransfer
            // 
            this.gviewTransfer.GridControl = this.gridTransfer;
            this.gviewTransfer.Name = "gviewTransfer";
            this.gviewTransfer.OptionsView.ShowGroupPanel = false;
            // 
            // FrmTransfers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 505);
            this.Controls.Add(this.gridTransfer);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.txtScrollNo);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.deLedgerDate);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTransfers";
            this.Text = "Transfers";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repaccountname;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarButtonItem ShowScrollDetails;
        private DevExpress.XtraBars.BarButtonItem brGeneratedScrollDetails;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.DateEdit deLedgerDate;
        private DevExpress.XtraGrid.GridControl gridTransfer;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewTransfer;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarSubItem tbtnPrint;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.TextEdit txtScrollNo;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
