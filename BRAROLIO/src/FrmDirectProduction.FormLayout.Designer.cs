namespace BRAROLIO
{
    partial class FrmDirectProduction
    {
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
            this.Preview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.ConfigSettings = new DevExpress.XtraBars.BarButtonItem();
            this.CreateOrModifyMsgs = new DevExpress.XtraBars.BarButtonItem();
            this.FixAllSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brImportReceipts = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.GeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.brm1SMS = new DevExpress.XtraBars.BarSubItem();
            this.brmSMS = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lueProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lueUOM = new DevExpress.XtraEditors.LookUpEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblRate = new DevExpress.XtraEditors.LabelControl();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.lblActualRate = new DevExpress.XtraEditors.LabelControl();
            this.txtActualRate = new DevExpress.XtraEditors.TextEdit();
            this.lblExecutives = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbJournal = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.Preview,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.ConfigSettings,
            this.CreateOrModifyMsgs,
            this.FixAllSizeColumns,
            this.brImportReceipts,
            this.tbtnHelp,
            this.GeneralInfo,
            this.VoucherNo,
            this.tbtnClear,
            this.tbtnReport,
            this.tbtnDelete,
            this.brm1SMS,
            this.brmSMS});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 20;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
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
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 1;
            this.tbtnSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.tbtnSave.Name = "tbtnSave";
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
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.Name = "tbtnMail";
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "Draft";
            this.tbtnDraft.Id = 4;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.Name = "tbtnDraft";
            // 
            // Preview
            // 
            this.Preview.Caption = "Preview";
            this.Preview.Id = 5;
            this.Preview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.Preview.Name = "Preview";
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.Name = "tbtnRefresh";
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ConfigSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.FixAllSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brImportReceipts)});
            // 
            // ConfigSettings
            // 
            this.ConfigSettings.Caption = "Config Settings";
            this.ConfigSettings.Id = 8;
            this.ConfigSettings.Name = "ConfigSettings";
            // 
            // CreateOrModifyMsgs
            // 
            this.CreateOrModifyMsgs.Caption = "Create Or Modify Msgs";
            this.CreateOrModifyMsgs.Id = 9;
            this.CreateOrModifyMsgs.Name = "CreateOrModifyMsgs";
            // 
            // FixAllSizeColumns
            // 
            this.FixAllSizeColumns.Caption = "Fix All Size Columns";
            this.FixAllSizeColumns.Id = 10;
            this.FixAllSizeColumns.Name = "FixAllSizeColumns";
            // 
            // brImportReceipts
            // 
            this.brImportReceipts.Caption = "Import Receipts";
            this.brImportReceipts.Id = 11;
            this.brImportReceipts.Name = "brImportReceipts";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 12;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.GeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo)});
            // 
            // GeneralInfo
            // 
            this.GeneralInfo.Caption = "General Info";
            this.GeneralInfo.Id = 13;
            this.GeneralInfo.Name = "GeneralInfo";
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 14;
            this.VoucherNo.Name = "VoucherNo";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 15;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.Name = "tbtnClear";
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 16;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 17;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.Name = "tbtnDelete";
            // 
            // brm1SMS
            // 
            this.brm1SMS.Caption = "SMS";
            this.brm1SMS.Id = 18;
            this.brm1SMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brm1SMS.Name = "brm1SMS";
            this.brm1SMS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS)});
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "Brm SMS";
            this.brmSMS.Id = 19;
            this.brmSMS.Name = "brmSMS";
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
            this.lblCaption.Text = "Direct Production";
            this.lblCaption.Size = new System.Drawing.Size(318, 20);
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Location = new System.Drawing.Point(342, 12);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Text = "Voucher No";
            this.lblDisplayVNO.Size = new System.Drawing.Size(318, 20);
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(672, 12);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Text = "VNo";
            this.lblMVno.Size = new System.Drawing.Size(318, 20);
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(12, 45);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(110, 13);
            this.lblVN.Text = "Voucher Series";
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(130, 42);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(342, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "VSeries";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(460, 42);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 45);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "VNumber";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(790, 42);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 75);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 13);
            this.lblDate.Text = "Date";
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(130, 72);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(200, 20);
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(342, 75);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 13);
            this.lblBranch.Text = "Branch";
            // 
            // LUEBranch
            // 
            this.LUEBranch.Location = new System.Drawing.Point(460, 72);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(672, 75);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(110, 13);
            this.lblType.Text = "Type";
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(790, 72);
            this.lueType.Name = "lueType";
            this.lueType.Size = new System.Drawing.Size(200, 20);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 105);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(110, 13);
            this.lblProduct.Text = "Product";
            // 
            // lueProduct
            // 
            this.lueProduct.Location = new System.Drawing.Point(130, 102);
            this.lueProduct.Name = "lueProduct";
            this.lueProduct.Size = new System.Drawing.Size(200, 20);
            // 
            // lblUOM
            // 
            this.lblUOM.Location = new System.Drawing.Point(342, 105);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Size = new System.Drawing.Size(110, 13);
            this.lblUOM.Text = "UOM";
            // 
            // lueUOM
            // 
            this.lueUOM.Location = new System.Drawing.Point(460, 102);
            this.lueUOM.Name = "lueUOM";
            this.lueUOM.Size = new System.Drawing.Size(200, 20);
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(672, 105);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(110, 13);
            this.lblQuantity.Text = "Quantity";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(790, 102);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(200, 20);
            this.txtQuantity.EditValueChanged += new System.EventHandler(this.txtQuantity_EditValueChanged);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(12, 135);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(110, 13);
            this.lblRate.Text = "Rate";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(130, 132);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblActualRate
            // 
            this.lblActualRate.Location = new System.Drawing.Point(342, 135);
            this.lblActualRate.Name = "lblActualRate";
            this.lblActualRate.Size = new System.Drawing.Size(110, 13);
            this.lblActualRate.Text = "Actual Rate";
            // 
            // txtActualRate
            // 
            this.txtActualRate.Location = new System.Drawing.Point(460, 132);
            this.txtActualRate.Name = "txtActualRate";
            this.txtActualRate.Size = new System.Drawing.Size(200, 20);
            // 
            // lblExecutives
            // 
            this.lblExecutives.Location = new System.Drawing.Point(672, 135);
            this.lblExecutives.Name = "lblExecutives";
            this.lblExecutives.Size = new System.Drawing.Size(110, 13);
            this.lblExecutives.Text = "Executive";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Location = new System.Drawing.Point(790, 132);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Size = new System.Drawing.Size(200, 20);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(12, 165);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(110, 13);
            this.lblRemarks.Text = "Remarks";
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(130, 162);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(200, 20);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 192);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbJournal;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbJournal});
            // 
            // tbJournal
            // 
            this.tbJournal.Name = "tbJournal";
            this.tbJournal.Size = new System.Drawing.Size(974, 260);
            this.tbJournal.Text = "Journal";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Controls.Add(this.lblDisplayVNO);
            this.panel1.Controls.Add(this.lblMVno);
            this.panel1.Controls.Add(this.lblVN);
            this.panel1.Controls.Add(this.LUEVSeries);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtVSeries);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.dateEdit);
            this.panel1.Controls.Add(this.lblBranch);
            this.panel1.Controls.Add(this.LUEBranch);
            this.panel1.Controls.Add(this.lblType);
            this.panel1.Controls.Add(this.lueType);
            this.panel1.Controls.Add(this.lblProduct);
            this.panel1.Controls.Add(this.lueProduct);
            this.panel1.Controls.Add(this.lblUOM);
            this.panel1.Controls.Add(this.lueUOM);
            this.panel1.Controls.Add(this.lblQuantity);
            this.panel1.Controls.Add(this.txtQuantity);
            this.panel1.Controls.Add(this.lblRate);
            this.panel1.Controls.Add(this.txtRate);
            this.panel1.Controls.Add(this.lblActualRate);
            this.panel1.Controls.Add(this.txtActualRate);
            this.panel1.Controls.Add(this.lblExecutives);
            this.panel1.Controls.Add(this.lueExecutive);
            this.panel1.Controls.Add(this.lblRemarks);
            this.panel1.Controls.Add(this.memoRemarks);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmDirectProduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDirectProduction";
            this.Text = "Direct Production";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
