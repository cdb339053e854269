namespace BRAROLIO
{
    partial class FrmComissionPayments
    {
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
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.Preview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.brm1SMS = new DevExpress.XtraBars.BarSubItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFillData = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblExcutive = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.lblComissionAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueComissionAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lueAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.lblComissionPercent = new DevExpress.XtraEditors.LabelControl();
            this.txtComissionPercent = new DevExpress.XtraEditors.TextEdit();
            this.lblComissionAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtComissionAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblCollectedAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtCollectedAmount = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbJournal = new DevExpress.XtraTab.XtraTabPage();
            this.gcTransfers = new DevExpress.XtraGrid.GridControl();
            this.gvTransfers = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.btnEdit,
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.Preview,
            this.tbtnHelp,
            this.tbtnClear,
            this.brm1SMS});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 11;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.brm1SMS)});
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
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Caption = "Print";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft),
            new DevExpress.XtraBars.LinkPersistInfo(this.Preview)});
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "Mail";
            this.tbtnMail.Id = 3;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 4;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 5;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 6;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // Preview
            // 
            this.Preview.Caption = "Preview";
            this.Preview.Id = 7;
            this.Preview.Name = "Preview";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 8;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.Name = "tbtnHelp";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 9;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // brm1SMS
            // 
            this.brm1SMS.Caption = "SMS";
            this.brm1SMS.Id = 10;
            this.brm1SMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brm1SMS.Name = "brm1SMS";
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
            // lblFillData
            // 
            this.lblFillData.Location = new System.Drawing.Point(12, 12);
            this.lblFillData.Name = "lblFillData";
            this.lblFillData.Text = "Fill Data";
            this.lblFillData.Size = new System.Drawing.Size(318, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(342, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.lblDate.Size = new System.Drawing.Size(318, 20);
            // 
            // lblExcutive
            // 
            this.lblExcutive.Location = new System.Drawing.Point(672, 12);
            this.lblExcutive.Name = "lblExcutive";
            this.lblExcutive.Text = "Excutive";
            this.lblExcutive.Size = new System.Drawing.Size(318, 20);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(12, 42);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Size = new System.Drawing.Size(318, 20);
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(342, 42);
            this.lblVN.Name = "lblVN";
            this.lblVN.Text = "VN";
            this.lblVN.Size = new System.Drawing.Size(318, 20);
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(672, 42);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Text = "MVno";
            this.lblMVno.Size = new System.Drawing.Size(318, 20);
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Location = new System.Drawing.Point(12, 72);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Text = "Display VNO";
            this.lblDisplayVNO.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(342, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "VSeries";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(460, 72);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "VNumber";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(790, 72);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "VSeries";
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(130, 102);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(342, 105);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Remarks";
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(460, 102);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(672, 105);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Executive";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Location = new System.Drawing.Point(790, 102);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 135);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Date Edit";
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(130, 132);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(342, 135);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 13);
            this.lblBranch.Text = "Branch";
            // 
            // LUEBranch
            // 
            this.LUEBranch.Location = new System.Drawing.Point(460, 132);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(672, 135);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 13);
            this.lblFromDate.Text = "From Date";
            // 
            // deFromDate
            // 
            this.deFromDate.Location = new System.Drawing.Point(790, 132);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblComissionAccount
            // 
            this.lblComissionAccount.Location = new System.Drawing.Point(12, 165);
            this.lblComissionAccount.Name = "lblComissionAccount";
            this.lblComissionAccount.Size = new System.Drawing.Size(110, 13);
            this.lblComissionAccount.Text = "Comission Account";
            // 
            // lueComissionAccount
            // 
            this.lueComissionAccount.Location = new System.Drawing.Point(130, 162);
            this.lueComissionAccount.Name = "lueComissionAccount";
            this.lueComissionAccount.Size = new System.Drawing.Size(200, 20);
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(342, 165);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(110, 13);
            this.lblAccount.Text = "Account";
            // 
            // lueAccount
            // 
            this.lueAccount.Location = new System.Drawing.Point(460, 162);
            this.lueAccount.Name = "lueAccount";
            this.lueAccount.Size = new System.Drawing.Size(200, 20);
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(672, 165);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 13);
            this.lblToDate.Text = "To Date";
            // 
            // deToDate
            // 
            this.deToDate.Location = new System.Drawing.Point(790, 162);
            this.deToDate.Name = "deToDate";
            this.deToDate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblComissionPercent
            // 
            this.lblComissionPercent.Location = new System.Drawing.Point(12, 195);
            this.lblComissionPercent.Name = "lblComissionPercent";
            this.lblComissionPercent.Size = new System.Drawing.Size(110, 13);
            this.lblComissionPercent.Text = "Comission Percent";
            // 
            // txtComissionPercent
            // 
            this.txtComissionPercent.Location = new System.Drawing.Point(130, 192);
            this.txtComissionPercent.Name = "txtComissionPercent";
            this.txtComissionPercent.Size = new System.Drawing.Size(200, 20);
            // 
            // lblComissionAmount
            // 
            this.lblComissionAmount.Location = new System.Drawing.Point(342, 195);
            this.lblComissionAmount.Name = "lblComissionAmount";
            this.lblComissionAmount.Size = new System.Drawing.Size(110, 13);
            this.lblComissionAmount.Text = "Comission Amount";
            // 
            // txtComissionAmount
            // 
            this.txtComissionAmount.Location = new System.Drawing.Point(460, 192);
            this.txtComissionAmount.Name = "txtComissionAmount";
            this.txtComissionAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // lblCollectedAmount
            // 
            this.lblCollectedAmount.Location = new System.Drawing.Point(672, 195);
            this.lblCollectedAmount.Name = "lblCollectedAmount";
            this.lblCollectedAmount.Size = new System.Drawing.Size(110, 13);
            this.lblCollectedAmount.Text = "Collected Amount";
            // 
            // txtCollectedAmount
            // 
            this.txtCollectedAmount.Location = new System.Drawing.Point(790, 192);
            this.txtCollectedAmount.Name = "txtCollectedAmount";
            this.txtCollectedAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 222);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbJournal;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbJournal});
            // 
            // tbJournal
            // 
            this.tbJournal.Controls.Add(this.gcTransfers);
            this.tbJournal.Name = "tbJournal";
            this.tbJournal.Size = new System.Drawing.Size(974, 260);
            this.tbJournal.Text = "Tb Journal";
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
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblFillData);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.lblExcutive);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.lblVN);
            this.panel1.Controls.Add(this.lblMVno);
            this.panel1.Controls.Add(this.lblDisplayVNO);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtVSeries);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.LUEVSeries);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.memoRemarks);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lueExecutive);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.dateEdit);
            this.panel1.Controls.Add(this.lblBranch);
            this.panel1.Controls.Add(this.LUEBranch);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.deFromDate);
            this.panel1.Controls.Add(this.lblComissionAccount);
            this.panel1.Controls.Add(this.lueComissionAccount);
            this.panel1.Controls.Add(this.lblAccount);
            this.panel1.Controls.Add(this.lueAccount);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.deToDate);
            this.panel1.Controls.Add(this.lblComissionPercent);
            this.panel1.Controls.Add(this.txtComissionPercent);
            this.panel1.Controls.Add(this.lblComissionAmount);
            this.panel1.Controls.Add(this.txtComissionAmount);
            this.panel1.Controls.Add(this.lblCollectedAmount);
            this.panel1.Controls.Add(this.txtCollectedAmount);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmComissionPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmComissionPayments";
            this.Text = "Comission Payments";
            this.Load += new System.EventHandler(this.FrmComissionPayments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransfers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransfers)).EndInit();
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
    }
}
