namespace BRAROLIO
{
    partial class FrmReportViewer
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnX = new DevExpress.XtraEditors.SimpleButton();
            this.btnMin = new DevExpress.XtraEditors.SimpleButton();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpOption9 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtpOption8 = new DevExpress.XtraTab.XtraTabPage();
            this.trOption9 = new System.Windows.Forms.TreeView();
            this.btnOption9 = new System.Windows.Forms.Button();
            this.lueOption9 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption9 = new System.Windows.Forms.CheckBox();
            this.chkOption9 = new System.Windows.Forms.CheckBox();
            this.trvOption1 = new System.Windows.Forms.TreeView();
            this.btnOption1 = new System.Windows.Forms.Button();
            this.lueOption1 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption1 = new System.Windows.Forms.CheckBox();
            this.chkOption1 = new System.Windows.Forms.CheckBox();
            this.trOption2 = new System.Windows.Forms.TreeView();
            this.btnOption2 = new System.Windows.Forms.Button();
            this.lueOption2 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption2 = new System.Windows.Forms.CheckBox();
            this.chkOption2 = new System.Windows.Forms.CheckBox();
            this.trOption3 = new System.Windows.Forms.TreeView();
            this.btnOption3 = new System.Windows.Forms.Button();
            this.lueOption3 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption3 = new System.Windows.Forms.CheckBox();
            this.chkOption3 = new System.Windows.Forms.CheckBox();
            this.trOption4 = new System.Windows.Forms.TreeView();
            this.btnOption4 = new System.Windows.Forms.Button();
            this.lueOption4 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGoption4 = new System.Windows.Forms.CheckBox();
            this.chkOption4 = new System.Windows.Forms.CheckBox();
            this.trOption5 = new System.Windows.Forms.TreeView();
            this.btnOption5 = new System.Windows.Forms.Button();
            this.lueOption5 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption5 = new System.Windows.Forms.CheckBox();
            this.chkOption5 = new System.Windows.Forms.CheckBox();
            this.trOption6 = new System.Windows.Forms.TreeView();
            this.btnOption6 = new System.Windows.Forms.Button();
            this.lueOption6 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption6 = new System.Windows.Forms.CheckBox();
            this.chkOption6 = new System.Windows.Forms.CheckBox();
            this.trOption7 = new System.Windows.Forms.TreeView();
            this.btnOption7 = new System.Windows.Forms.Button();
            this.lueOption7 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption7 = new System.Windows.Forms.CheckBox();
            this.chkOption7 = new System.Windows.Forms.CheckBox();
            this.trOption8 = new System.Windows.Forms.TreeView();
            this.btnOption8 = new System.Windows.Forms.Button();
            this.lueOption8 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGOption8 = new System.Windows.Forms.CheckBox();
            this.chkOption8 = new System.Windows.Forms.CheckBox();
            this.gridReport = new DevExpress.XtraGrid.GridControl();
            this.gvReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueFinacialYear = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFinancialYear = new DevExpress.XtraEditors.LabelControl();
            this.lblReportTypes = new DevExpress.XtraEditors.LabelControl();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLC3 = new DevExpress.XtraEditors.LabelControl();
            this.lblLC2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLC1 = new DevExpress.XtraEditors.LabelControl();
            this.lueLUE3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueLUE2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lueLUE1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.chkLanguage = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.chkMainOption3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMainOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMainOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblLanguage = new DevExpress.XtraEditors.LabelControl();
            this.lblMainOption3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMainOption2 = new DevExpress.XtraEditors.LabelControl();
            this.lblMainOption1 = new DevExpress.XtraEditors.LabelControl();
            this.lblLC3ControlLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblLC3Control = new DevExpress.XtraEditors.LabelControl();
            this.lblLC2Control = new DevExpress.XtraEditors.LabelControl();
            this.lblLC1Control = new DevExpress.XtraEditors.LabelControl();
            this.lblLC2Label = new DevExpress.XtraEditors.LabelControl();
            this.lblLUE1Label = new DevExpress.XtraEditors.LabelControl();
            this.lblReportTypeLable = new DevExpress.XtraEditors.LabelControl();
            this.lblFinacialYearlabel = new DevExpress.XtraEditors.LabelControl();
            this.lblReportTypeControl = new DevExpress.XtraEditors.LabelControl();
            this.lblFinancialyearControl = new DevExpress.XtraEditors.LabelControl();
            this.dtpfromdate = new DevExpress.XtraEditors.DateEdit();
            this.dtpTodate = new DevExpress.XtraEditors.DateEdit();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.brPrintBalances = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brPrintFormats = new DevExpress.XtraBars.BarSubItem();
            this.bsiPrint = new DevExpress.XtraBars.BarSubItem();
            this.bbtnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.BsiExp = new DevExpress.XtraBars.BarSubItem();
            this.btPDF = new DevExpress.XtraBars.BarButtonItem();
            this.btExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bsiConfigure = new DevExpress.XtraBars.BarSubItem();
            this.bbtnConfigureSetting = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnSetOrderColumns = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnResetOrderColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeAllColumns = new DevExpress.XtraBars.BarButtonItem();
            this.lueReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueSubReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSubReportType = new DevExpress.XtraEditors.LabelControl();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.xtpOption9.SuspendLayout();
            this.xtpGeneral.SuspendLayout();
            this.xtpOption1.SuspendLayout();
            this.xtpOption2.SuspendLayout();
            this.xtpOption3.SuspendLayout();
            this.xtpOption4.SuspendLayout();
            this.xtpOption5.SuspendLayout();
            this.xtpOption6.SuspendLayout();
            this.xtpOption7.SuspendLayout();
            this.xtpOption8.SuspendLayout();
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
            this.brmSMS,
            this.brPrintBalances,
            this.brAddPrintFormat,
            this.brPrintFormats,
            this.bsiPrint,
            this.bbtnPrint,
            this.BsiExp,
            this.btPDF,
            this.btExcel,
            this.bsiConfigure,
            this.bbtnConfigureSetting,
            this.bbtnSetOrderColumns,
            this.bbtnResetOrderColumns,
            this.brFixSizeAllColumns});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrintBalances),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrintFormats),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.BsiExp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiConfigure)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "Brm SMS";
            this.brmSMS.Id = 0;
            this.brmSMS.Name = "brmSMS";
            // 
            // brPrintBalances
            // 
            this.brPrintBalances.Caption = "Print Balances";
            this.brPrintBalances.Id = 1;
            this.brPrintBalances.Name = "brPrintBalances";
            this.brPrintBalances.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPrintBalances_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 2;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            // 
            // brPrintFormats
            // 
            this.brPrintFormats.Caption = "Print Formats";
            this.brPrintFormats.Id = 3;
            this.brPrintFormats.Name = "brPrintFormats";
            // 
            // bsiPrint
            // 
            this.bsiPrint.Caption = "Print";
            this.bsiPrint.Id = 4;
            this.bsiPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnPrint)});
            this.bsiPrint.Name = "bsiPrint";
            // 
            // bbtnPrint
            // 
            this.bbtnPrint.Caption = "Print";
            this.bbtnPrint.Id = 5;
            this.bbtnPrint.Name = "bbtnPrint";
            this.bbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnPrint_ItemClick);
            // 
            // BsiExp
            // 
            this.BsiExp.Caption = "Export";
            this.BsiExp.Id = 6;
            this.BsiExp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btExcel)});
            this.BsiExp.Name = "BsiExp";
            // 
            // btPDF
            // 
            this.btPDF.Caption = "PDF";
            this.btPDF.Id = 7;
            this.btPDF.Name = "btPDF";
            this.btPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btPDF_ItemClick);
            // 
            // btExcel
            // 
            this.btExcel.Caption = "Excel";
            this.btExcel.Id = 8;
            this.btExcel.Name = "btExcel";
            this.btExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btExcel_ItemClick);
            // 
            // bsiConfigure
            // 
            this.bsiConfigure.Caption = "Configure";
            this.bsiConfigure.Id = 9;
            this.bsiConfigure.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnConfigureSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnSetOrderColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnResetOrderColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeAllColumns)});
            this.bsiConfigure.Name = "bsiConfigure";
            // 
            // bbtnConfigureSetting
            // 
            this.bbtnConfigureSetting.Caption = "Configure Setting";
            this.bbtnConfigureSetting.Id = 10;
            this.bbtnConfigureSetting.Name = "bbtnConfigureSetting";
            this.bbtnConfigureSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnConfigureSetting_ItemClick);
            // 
            // bbtnSetOrderColumns
            // 
            this.bbtnSetOrderColumns.Caption = "Set Order Columns";
            this.bbtnSetOrderColumns.Id = 11;
            this.bbtnSetOrderColumns.Name = "bbtnSetOrderColumns";
            this.bbtnSetOrderColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnSetOrderColumns_ItemClick);
            // 
            // bbtnResetOrderColumns
            // 
            this.bbtnResetOrderColumns.Caption = "Reset Order Columns";
            this.bbtnResetOrderColumns.Id = 12;
            this.bbtnResetOrderColumns.Name = "bbtnResetOrderColumns";
            this.bbtnResetOrderColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnResetOrderColumns_ItemClick);
            // 
            // brFixSizeAllColumns
            // 
            this.brFixSizeAllColumns.Caption = "Fix Size All Columns";
            this.brFixSizeAllColumns.Id = 13;
            this.brFixSizeAllColumns.Name = "brFixSizeAllColumns";
            this.brFixSizeAllColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeAllColumns_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 767);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 742);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 742);
            // 
            // btnX
            // 
            this.btnX.Location = new System.Drawing.Point(12, 63);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(315, 20);
            this.btnX.TabIndex = 3;
            this.btnX.Text = "X";
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            // 
            // btnMin
            // 
            this.btnMin.Location = new System.Drawing.Point(342, 63);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(315, 20);
            this.btnMin.TabIndex = 4;
            this.btnMin.Text = "Min";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // navBarControl1
            // 
            this.navBarControl1.Location = new System.Drawing.Point(672, 63);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(315, 60);
            this.navBarControl1.TabIndex = 5;
            // 
            // lueFinacialYear
            // 
            this.lueFinacialYear.Location = new System.Drawing.Point(12, 129);
            this.lueFinacialYear.Name = "lueFinacialYear";
            this.lueFinacialYear.Size = new System.Drawing.Size(315, 20);
            this.lueFinacialYear.TabIndex = 6;
            this.lueFinacialYear.EditValueChanged += new System.EventHandler(this.lueFinacialYear_EditValueChanged);
            this.lueFinacialYear.Leave += new System.EventHandler(this.lueFinacialYear_Leave);
            // 
            // lblFinancialYear
            // 
            this.lblFinancialYear.Location = new System.Drawing.Point(12, 282);
            this.lblFinancialYear.Name = "lblFinancialYear";
            this.lblFinancialYear.Size = new System.Drawing.Size(110, 17);
            this.lblFinancialYear.TabIndex = 7;
            this.lblFinancialYear.Text = "Financial Year";
            // 
            // lblReportTypes
            // 
            this.lblReportTypes.Location = new System.Drawing.Point(342, 282);
            this.lblReportTypes.Name = "lblReportTypes";
            this.lblReportTypes.Size = new System.Drawing.Size(110, 17);
            this.lblReportTypes.TabIndex = 8;
            this.lblReportTypes.Text = "Report Types";
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(672, 282);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 17);
            this.lblToDate.TabIndex = 9;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 310);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 17);
            this.lblFromDate.TabIndex = 10;
            this.lblFromDate.Text = "From Date";
            // 
            // lblLC3
            // 
            this.lblLC3.Location = new System.Drawing.Point(342, 310);
            this.lblLC3.Name = "lblLC3";
            this.lblLC3.Size = new System.Drawing.Size(110, 17);
            this.lblLC3.TabIndex = 11;
            this.lblLC3.Text = "LC3";
            // 
            // lblLC2
            // 
            this.lblLC2.Location = new System.Drawing.Point(672, 310);
            this.lblLC2.Name = "lblLC2";
            this.lblLC2.Size = new System.Drawing.Size(110, 17);
            this.lblLC2.TabIndex = 12;
            this.lblLC2.Text = "LC2";
            // 
            // lblLC1
            // 
            this.lblLC1.Location = new System.Drawing.Point(12, 338);
            this.lblLC1.Name = "lblLC1";
            this.lblLC1.Size = new System.Drawing.Size(110, 17);
            this.lblLC1.TabIndex = 13;
            this.lblLC1.Text = "LC1";
            // 
            // lueLUE3
            // 
            this.lueLUE3.Location = new System.Drawing.Point(342, 129);
            this.lueLUE3.Name = "lueLUE3";
            this.lueLUE3.Size = new System.Drawing.Size(315, 20);
            this.lueLUE3.TabIndex = 14;
            // 
            // lueLUE2
            // 
            this.lueLUE2.Location = new System.Drawing.Point(672, 129);
            this.lueLUE2.Name = "lueLUE2";
            this.lueLUE2.Size = new System.Drawing.Size(315, 20);
            this.lueLUE2.TabIndex = 15;
            // 
            // lueLUE1
            // 
            this.lueLUE1.Location = new System.Drawing.Point(12, 157);
            this.lueLUE1.Name = "lueLUE1";
            this.lueLUE1.Size = new System.Drawing.Size(315, 20);
            this.lueLUE1.TabIndex = 16;
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(342, 338);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(110, 17);
            this.lblHeader.TabIndex = 17;
            this.lblHeader.Text = "Header";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Location = new System.Drawing.Point(342, 157);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(315, 60);
            this.xtraScrollableControl1.TabIndex = 18;
            // 
            // chkLanguage
            // 
            this.chkLanguage.Location = new System.Drawing.Point(127, 223);
            this.chkLanguage.Name = "chkLanguage";
            this.chkLanguage.Properties.Caption = "Language";
            this.chkLanguage.Size = new System.Drawing.Size(200, 20);
            this.chkLanguage.TabIndex = 19;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(12, 226);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(110, 17);
            this.lblLanguage.TabIndex = 20;
            this.lblLanguage.Text = "Language";
            // 
            // lblLC3ControlLabel
            // 
            this.lblLC3ControlLabel.Location = new System.Drawing.Point(672, 338);
            this.lblLC3ControlLabel.Name = "lblLC3ControlLabel";
            this.lblLC3ControlLabel.Size = new System.Drawing.Size(110, 17);
            this.lblLC3ControlLabel.TabIndex = 21;
            this.lblLC3ControlLabel.Text = "LC3 Control Label";
            // 
            // lblLC3Control
            // 
            this.lblLC3Control.Location = new System.Drawing.Point(12, 366);
            this.lblLC3Control.Name = "lblLC3Control";
            this.lblLC3Control.Size = new System.Drawing.Size(110, 17);
            this.lblLC3Control.TabIndex = 22;
            this.lblLC3Control.Text = "LC3 Control";
            // 
            // lblLC2Control
            // 
            this.lblLC2Control.Location = new System.Drawing.Point(342, 366);
            this.lblLC2Control.Name = "lblLC2Control";
            this.lblLC2Control.Size = new System.Drawing.Size(110, 17);
            this.lblLC2Control.TabIndex = 23;
            this.lblLC2Control.Text = "LC2 Control";
            // 
            // lblLC1Control
            // 
            this.lblLC1Control.Location = new System.Drawing.Point(672, 366);
            this.lblLC1Control.Name = "lblLC1Control";
            this.lblLC1Control.Size = new System.Drawing.Size(110, 17);
            this.lblLC1Control.TabIndex = 24;
            this.lblLC1Control.Text = "LC1 Control";
            // 
            // lblLC2Label
            // 
            this.lblLC2Label.Location = new System.Drawing.Point(12, 394);
            this.lblLC2Label.Name = "lblLC2Label";
            this.lblLC2Label.Size = new System.Drawing.Size(110, 17);
            this.lblLC2Label.TabIndex = 25;
            this.lblLC2Label.Text = "LC2 Label";
            // 
            // lblLUE1Label
            // 
            this.lblLUE1Label.Location = new System.Drawing.Point(342, 394);
            this.lblLUE1Label.Name = "lblLUE1Label";
            this.lblLUE1Label.Size = new System.Drawing.Size(110, 17);
            this.lblLUE1Label.TabIndex = 26;
            this.lblLUE1Label.Text = "LUE1 Label";
            // 
            // lblReportTypeLable
            // 
            this.lblReportTypeLable.Location = new System.Drawing.Point(672, 394);
            this.lblReportTypeLable.Name = "lblReportTypeLable";
            this.lblReportTypeLable.Size = new System.Drawing.Size(110, 17);
            this.lblReportTypeLable.TabIndex = 27;
            this.lblReportTypeLable.Text = "Report Type Lable";
            // 
            // lblFinacialYearlabel
            // 
            this.lblFinacialYearlabel.Location = new System.Drawing.Point(12, 422);
            this.lblFinacialYearlabel.Name = "lblFinacialYearlabel";
            this.lblFinacialYearlabel.Size = new System.Drawing.Size(110, 17);
            this.lblFinacialYearlabel.TabIndex = 28;
            this.lblFinacialYearlabel.Text = "Finacial Yearlabel";
            // 
            // lblReportTypeControl
            // 
            this.lblReportTypeControl.Location = new System.Drawing.Point(342, 422);
            this.lblReportTypeControl.Name = "lblReportTypeControl";
            this.lblReportTypeControl.Size = new System.Drawing.Size(110, 17);
            this.lblReportTypeControl.TabIndex = 29;
            this.lblReportTypeControl.Text = "Report Type Control";
            // 
            // lblFinancialyearControl
            // 
            this.lblFinancialyearControl.Location = new System.Drawing.Point(672, 422);
            this.lblFinancialyearControl.Name = "lblFinancialyearControl";
            this.lblFinancialyearControl.Size = new System.Drawing.Size(110, 17);
            this.lblFinancialyearControl.TabIndex = 30;
            this.lblFinancialyearControl.Text = "Financialyear Control";
            // 
            // dtpfromdate
            // 
            this.dtpfromdate.Location = new System.Drawing.Point(342, 223);
            this.dtpfromdate.Name = "dtpfromdate";
            this.dtpfromdate.Size = new System.Drawing.Size(315, 20);
            this.dtpfromdate.TabIndex = 31;
            this.dtpfromdate.EditValueChanged += new System.EventHandler(this.dtpfromdate_EditValueChanged);
            this.dtpfromdate.TextChanged += new System.EventHandler(this.dtpfromdate_TextChanged);
            this.dtpfromdate.Leave += new System.EventHandler(this.dtpfromdate_Leave);
            // 
            // dtpTodate
            // 
            this.dtpTodate.Location = new System.Drawing.Point(672, 223);
            this.dtpTodate.Name = "dtpTodate";
            this.dtpTodate.Size = new System.Drawing.Size(315, 20);
            this.dtpTodate.TabIndex = 32;
            this.dtpTodate.Leave += new System.EventHandler(this.dtpTodate_Leave);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(12, 251);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(315, 20);
            this.btnView.TabIndex = 33;
            this.btnView.Text = "View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lueReportType
            // 
            this.lueReportType.Location = new System.Drawing.Point(342, 251);
            this.lueReportType.Name = "lueReportType";
            this.lueReportType.Size = new System.Drawing.Size(315, 20);
            this.lueReportType.TabIndex = 34;
            // 
            // lueSubReportType
            // 
            this.lueSubReportType.Location = new System.Drawing.Point(787, 251);
            this.lueSubReportType.Name = "lueSubReportType";
            this.lueSubReportType.Size = new System.Drawing.Size(200, 20);
            this.lueSubReportType.TabIndex = 35;
            // 
            // lblSubReportType
            // 
            this.lblSubReportType.Location = new System.Drawing.Point(672, 254);
            this.lblSubReportType.Name = "lblSubReportType";
            this.lblSubReportType.Size = new System.Drawing.Size(110, 17);
            this.lblSubReportType.TabIndex = 36;
            this.lblSubReportType.Text = "Sub Report Type";
            // 
            // hyperlinkLabelControl1
            // 
            this.hyperlinkLabelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(555, 274);
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.TabIndex = 90;
            this.hyperlinkLabelControl1.Text = "Create Report Type";
            this.hyperlinkLabelControl1.Click += new System.EventHandler(this.hyperlinkLabelControl1_Click);
            // 
            // trOption9
            // 
            this.trOption9.CheckBoxes = true;
            this.trOption9.Location = new System.Drawing.Point(10, 10);
            this.trOption9.Name = "trOption9";
            this.trOption9.Size = new System.Drawing.Size(315, 60);
            this.trOption9.TabIndex = 37;
            this.trOption9.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption9
            // 
            this.btnOption9.Location = new System.Drawing.Point(10, 76);
            this.btnOption9.Name = "btnOption9";
            this.btnOption9.Size = new System.Drawing.Size(315, 20);
            this.btnOption9.TabIndex = 38;
            this.btnOption9.Text = "Option9";
            this.btnOption9.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption9
            // 
            this.lueOption9.Location = new System.Drawing.Point(340, 76);
            this.lueOption9.Name = "lueOption9";
            this.lueOption9.Size = new System.Drawing.Size(315, 20);
            this.lueOption9.TabIndex = 39;
            // 
            // chkGOption9
            // 
            this.chkGOption9.Location = new System.Drawing.Point(10, 104);
            this.chkGOption9.Name = "chkGOption9";
            this.chkGOption9.Size = new System.Drawing.Size(315, 20);
            this.chkGOption9.TabIndex = 40;
            this.chkGOption9.Text = "GOption9";
            this.chkGOption9.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption9
            // 
            this.chkOption9.Location = new System.Drawing.Point(340, 104);
            this.chkOption9.Name = "chkOption9";
            this.chkOption9.Size = new System.Drawing.Size(315, 20);
            this.chkOption9.TabIndex = 41;
            this.chkOption9.Text = "Option9";
            this.chkOption9.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // trvOption1
            // 
            this.trvOption1.CheckBoxes = true;
            this.trvOption1.Location = new System.Drawing.Point(10, 10);
            this.trvOption1.Name = "trvOption1";
            this.trvOption1.Size = new System.Drawing.Size(315, 60);
            this.trvOption1.TabIndex = 42;
            this.trvOption1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption1
            // 
            this.btnOption1.Location = new System.Drawing.Point(10, 76);
            this.btnOption1.Name = "btnOption1";
            this.btnOption1.Size = new System.Drawing.Size(315, 20);
            this.btnOption1.TabIndex = 43;
            this.btnOption1.Text = "Option1";
            this.btnOption1.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption1
            // 
            this.lueOption1.Location = new System.Drawing.Point(340, 76);
            this.lueOption1.Name = "lueOption1";
            this.lueOption1.Size = new System.Drawing.Size(315, 20);
            this.lueOption1.TabIndex = 44;
            // 
            // chkGOption1
            // 
            this.chkGOption1.Location = new System.Drawing.Point(10, 104);
            this.chkGOption1.Name = "chkGOption1";
            this.chkGOption1.Size = new System.Drawing.Size(315, 20);
            this.chkGOption1.TabIndex = 45;
            this.chkGOption1.Text = "GOption1";
            this.chkGOption1.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption1
            // 
            this.chkOption1.Location = new System.Drawing.Point(340, 104);
            this.chkOption1.Name = "chkOption1";
            this.chkOption1.Size = new System.Drawing.Size(315, 20);
            this.chkOption1.TabIndex = 46;
            this.chkOption1.Text = "Option1";
            this.chkOption1.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // lblMainOption1
            // 
            this.lblMainOption1.Location = new System.Drawing.Point(10, 135);
            this.lblMainOption1.Name = "lblMainOption1";
            this.lblMainOption1.Size = new System.Drawing.Size(110, 17);
            this.lblMainOption1.TabIndex = 47;
            this.lblMainOption1.Text = "Main Option1";
            // 
            // chkMainOption1
            // 
            this.chkMainOption1.Location = new System.Drawing.Point(125, 132);
            this.chkMainOption1.Name = "chkMainOption1";
            this.chkMainOption1.Properties.Caption = "Main Option1";
            this.chkMainOption1.Size = new System.Drawing.Size(200, 20);
            this.chkMainOption1.TabIndex = 48;
            // 
            // trOption2
            // 
            this.trOption2.CheckBoxes = true;
            this.trOption2.Location = new System.Drawing.Point(10, 10);
            this.trOption2.Name = "trOption2";
            this.trOption2.Size = new System.Drawing.Size(315, 60);
            this.trOption2.TabIndex = 49;
            this.trOption2.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption2
            // 
            this.btnOption2.Location = new System.Drawing.Point(10, 76);
            this.btnOption2.Name = "btnOption2";
            this.btnOption2.Size = new System.Drawing.Size(315, 20);
            this.btnOption2.TabIndex = 50;
            this.btnOption2.Text = "Option2";
            this.btnOption2.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption2
            // 
            this.lueOption2.Location = new System.Drawing.Point(340, 76);
            this.lueOption2.Name = "lueOption2";
            this.lueOption2.Size = new System.Drawing.Size(315, 20);
            this.lueOption2.TabIndex = 51;
            // 
            // chkGOption2
            // 
            this.chkGOption2.Location = new System.Drawing.Point(10, 104);
            this.chkGOption2.Name = "chkGOption2";
            this.chkGOption2.Size = new System.Drawing.Size(315, 20);
            this.chkGOption2.TabIndex = 52;
            this.chkGOption2.Text = "GOption2";
            this.chkGOption2.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption2
            // 
            this.chkOption2.Location = new System.Drawing.Point(340, 104);
            this.chkOption2.Name = "chkOption2";
            this.chkOption2.Size = new System.Drawing.Size(315, 20);
            this.chkOption2.TabIndex = 53;
            this.chkOption2.Text = "Option2";
            this.chkOption2.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // lblMainOption2
            // 
            this.lblMainOption2.Location = new System.Drawing.Point(10, 135);
            this.lblMainOption2.Name = "lblMainOption2";
            this.lblMainOption2.Size = new System.Drawing.Size(110, 17);
            this.lblMainOption2.TabIndex = 54;
            this.lblMainOption2.Text = "Main Option2";
            // 
            // chkMainOption2
            // 
            this.chkMainOption2.Location = new System.Drawing.Point(125, 132);
            this.chkMainOption2.Name = "chkMainOption2";
            this.chkMainOption2.Properties.Caption = "Main Option2";
            this.chkMainOption2.Size = new System.Drawing.Size(200, 20);
            this.chkMainOption2.TabIndex = 55;
            // 
            // trOption3
            // 
            this.trOption3.CheckBoxes = true;
            this.trOption3.Location = new System.Drawing.Point(10, 10);
            this.trOption3.Name = "trOption3";
            this.trOption3.Size = new System.Drawing.Size(315, 60);
            this.trOption3.TabIndex = 56;
            this.trOption3.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption3
            // 
            this.btnOption3.Location = new System.Drawing.Point(10, 76);
            this.btnOption3.Name = "btnOption3";
            this.btnOption3.Size = new System.Drawing.Size(315, 20);
            this.btnOption3.TabIndex = 57;
            this.btnOption3.Text = "Option3";
            this.btnOption3.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption3
            // 
            this.lueOption3.Location = new System.Drawing.Point(340, 76);
            this.lueOption3.Name = "lueOption3";
            this.lueOption3.Size = new System.Drawing.Size(315, 20);
            this.lueOption3.TabIndex = 58;
            // 
            // chkGOption3
            // 
            this.chkGOption3.Location = new System.Drawing.Point(10, 104);
            this.chkGOption3.Name = "chkGOption3";
            this.chkGOption3.Size = new System.Drawing.Size(315, 20);
            this.chkGOption3.TabIndex = 59;
            this.chkGOption3.Text = "GOption3";
            this.chkGOption3.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption3
            // 
            this.chkOption3.Location = new System.Drawing.Point(340, 104);
            this.chkOption3.Name = "chkOption3";
            this.chkOption3.Size = new System.Drawing.Size(315, 20);
            this.chkOption3.TabIndex = 60;
            this.chkOption3.Text = "Option3";
            this.chkOption3.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // lblMainOption3
            // 
            this.lblMainOption3.Location = new System.Drawing.Point(10, 135);
            this.lblMainOption3.Name = "lblMainOption3";
            this.lblMainOption3.Size = new System.Drawing.Size(110, 17);
            this.lblMainOption3.TabIndex = 61;
            this.lblMainOption3.Text = "Main Option3";
            // 
            // chkMainOption3
            // 
            this.chkMainOption3.Location = new System.Drawing.Point(125, 132);
            this.chkMainOption3.Name = "chkMainOption3";
            this.chkMainOption3.Properties.Caption = "Main Option3";
            this.chkMainOption3.Size = new System.Drawing.Size(200, 20);
            this.chkMainOption3.TabIndex = 62;
            // 
            // trOption4
            // 
            this.trOption4.CheckBoxes = true;
            this.trOption4.Location = new System.Drawing.Point(10, 10);
            this.trOption4.Name = "trOption4";
            this.trOption4.Size = new System.Drawing.Size(315, 60);
            this.trOption4.TabIndex = 63;
            this.trOption4.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption4
            // 
            this.btnOption4.Location = new System.Drawing.Point(10, 76);
            this.btnOption4.Name = "btnOption4";
            this.btnOption4.Size = new System.Drawing.Size(315, 20);
            this.btnOption4.TabIndex = 64;
            this.btnOption4.Text = "Option4";
            this.btnOption4.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption4
            // 
            this.lueOption4.Location = new System.Drawing.Point(340, 76);
            this.lueOption4.Name = "lueOption4";
            this.lueOption4.Size = new System.Drawing.Size(315, 20);
            this.lueOption4.TabIndex = 65;
            // 
            // chkGoption4
            // 
            this.chkGoption4.Location = new System.Drawing.Point(10, 104);
            this.chkGoption4.Name = "chkGOption4";
            this.chkGoption4.Size = new System.Drawing.Size(315, 20);
            this.chkGoption4.TabIndex = 66;
            this.chkGoption4.Text = "Goption4";
            this.chkGoption4.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption4
            // 
            this.chkOption4.Location = new System.Drawing.Point(340, 104);
            this.chkOption4.Name = "chkOption4";
            this.chkOption4.Size = new System.Drawing.Size(315, 20);
            this.chkOption4.TabIndex = 67;
            this.chkOption4.Text = "Option4";
            this.chkOption4.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // trOption5
            // 
            this.trOption5.CheckBoxes = true;
            this.trOption5.Location = new System.Drawing.Point(10, 10);
            this.trOption5.Name = "trOption5";
            this.trOption5.Size = new System.Drawing.Size(315, 60);
            this.trOption5.TabIndex = 68;
            this.trOption5.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption5
            // 
            this.btnOption5.Location = new System.Drawing.Point(10, 76);
            this.btnOption5.Name = "btnOption5";
            this.btnOption5.Size = new System.Drawing.Size(315, 20);
            this.btnOption5.TabIndex = 69;
            this.btnOption5.Text = "Option5";
            this.btnOption5.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption5
            // 
            this.lueOption5.Location = new System.Drawing.Point(340, 76);
            this.lueOption5.Name = "lueOption5";
            this.lueOption5.Size = new System.Drawing.Size(315, 20);
            this.lueOption5.TabIndex = 70;
            // 
            // chkGOption5
            // 
            this.chkGOption5.Location = new System.Drawing.Point(10, 104);
            this.chkGOption5.Name = "chkGOption5";
            this.chkGOption5.Size = new System.Drawing.Size(315, 20);
            this.chkGOption5.TabIndex = 71;
            this.chkGOption5.Text = "GOption5";
            this.chkGOption5.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption5
            // 
            this.chkOption5.Location = new System.Drawing.Point(340, 104);
            this.chkOption5.Name = "chkOption5";
            this.chkOption5.Size = new System.Drawing.Size(315, 20);
            this.chkOption5.TabIndex = 72;
            this.chkOption5.Text = "Option5";
            this.chkOption5.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // trOption6
            // 
            this.trOption6.CheckBoxes = true;
            this.trOption6.Location = new System.Drawing.Point(10, 10);
            this.trOption6.Name = "trOption6";
            this.trOption6.Size = new System.Drawing.Size(315, 60);
            this.trOption6.TabIndex = 73;
            this.trOption6.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption6
            // 
            this.btnOption6.Location = new System.Drawing.Point(10, 76);
            this.btnOption6.Name = "btnOption6";
            this.btnOption6.Size = new System.Drawing.Size(315, 20);
            this.btnOption6.TabIndex = 74;
            this.btnOption6.Text = "Option6";
            this.btnOption6.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption6
            // 
            this.lueOption6.Location = new System.Drawing.Point(340, 76);
            this.lueOption6.Name = "lueOption6";
            this.lueOption6.Size = new System.Drawing.Size(315, 20);
            this.lueOption6.TabIndex = 75;
            // 
            // chkGOption6
            // 
            this.chkGOption6.Location = new System.Drawing.Point(10, 104);
            this.chkGOption6.Name = "chkGOption6";
            this.chkGOption6.Size = new System.Drawing.Size(315, 20);
            this.chkGOption6.TabIndex = 76;
            this.chkGOption6.Text = "GOption6";
            this.chkGOption6.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption6
            // 
            this.chkOption6.Location = new System.Drawing.Point(340, 104);
            this.chkOption6.Name = "chkOption6";
            this.chkOption6.Size = new System.Drawing.Size(315, 20);
            this.chkOption6.TabIndex = 77;
            this.chkOption6.Text = "Option6";
            this.chkOption6.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // trOption7
            // 
            this.trOption7.CheckBoxes = true;
            this.trOption7.Location = new System.Drawing.Point(10, 10);
            this.trOption7.Name = "trOption7";
            this.trOption7.Size = new System.Drawing.Size(315, 60);
            this.trOption7.TabIndex = 78;
            this.trOption7.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption7
            // 
            this.btnOption7.Location = new System.Drawing.Point(10, 76);
            this.btnOption7.Name = "btnOption7";
            this.btnOption7.Size = new System.Drawing.Size(315, 20);
            this.btnOption7.TabIndex = 79;
            this.btnOption7.Text = "Option7";
            this.btnOption7.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption7
            // 
            this.lueOption7.Location = new System.Drawing.Point(340, 76);
            this.lueOption7.Name = "lueOption7";
            this.lueOption7.Size = new System.Drawing.Size(315, 20);
            this.lueOption7.TabIndex = 80;
            // 
            // chkGOption7
            // 
            this.chkGOption7.Location = new System.Drawing.Point(10, 104);
            this.chkGOption7.Name = "chkGOption7";
            this.chkGOption7.Size = new System.Drawing.Size(315, 20);
            this.chkGOption7.TabIndex = 81;
            this.chkGOption7.Text = "GOption7";
            this.chkGOption7.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption7
            // 
            this.chkOption7.Location = new System.Drawing.Point(340, 104);
            this.chkOption7.Name = "chkOption7";
            this.chkOption7.Size = new System.Drawing.Size(315, 20);
            this.chkOption7.TabIndex = 82;
            this.chkOption7.Text = "Option7";
            this.chkOption7.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // trOption8
            // 
            this.trOption8.CheckBoxes = true;
            this.trOption8.Location = new System.Drawing.Point(10, 10);
            this.trOption8.Name = "trOption8";
            this.trOption8.Size = new System.Drawing.Size(315, 60);
            this.trOption8.TabIndex = 83;
            this.trOption8.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvOption_NodeMouseClick);
            // 
            // btnOption8
            // 
            this.btnOption8.Location = new System.Drawing.Point(10, 76);
            this.btnOption8.Name = "btnOption8";
            this.btnOption8.Size = new System.Drawing.Size(315, 20);
            this.btnOption8.TabIndex = 84;
            this.btnOption8.Text = "Option8";
            this.btnOption8.Click += new System.EventHandler(this.btnOption_Click);
            // 
            // lueOption8
            // 
            this.lueOption8.Location = new System.Drawing.Point(340, 76);
            this.lueOption8.Name = "lueOption8";
            this.lueOption8.Size = new System.Drawing.Size(315, 20);
            this.lueOption8.TabIndex = 85;
            // 
            // chkGOption8
            // 
            this.chkGOption8.Location = new System.Drawing.Point(10, 104);
            this.chkGOption8.Name = "chkGOption8";
            this.chkGOption8.Size = new System.Drawing.Size(315, 20);
            this.chkGOption8.TabIndex = 86;
            this.chkGOption8.Text = "GOption8";
            this.chkGOption8.CheckedChanged += new System.EventHandler(this.chkGOption_CheckedChanged);
            // 
            // chkOption8
            // 
            this.chkOption8.Location = new System.Drawing.Point(340, 104);
            this.chkOption8.Name = "chkOption8";
            this.chkOption8.Size = new System.Drawing.Size(315, 20);
            this.chkOption8.TabIndex = 87;
            this.chkOption8.Text = "Option8";
            this.chkOption8.CheckedChanged += new System.EventHandler(this.chkSAllOptions_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 457);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpOption9;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 298);
            this.xtraTabControl1.TabIndex = 88;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpOption9,
            this.xtpGeneral,
            this.xtpOption1,
            this.xtpOption2,
            this.xtpOption3,
            this.xtpOption4,
            this.xtpOption5,
            this.xtpOption6,
            this.xtpOption7,
            this.xtpOption8});
            this.xtraTabControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl1_MouseUp);
            // 
            // xtpOption9
            // 
            this.xtpOption9.Controls.Add(this.trOption9);
            this.xtpOption9.Controls.Add(this.btnOption9);
            this.xtpOption9.Controls.Add(this.lueOption9);
            this.xtpOption9.Controls.Add(this.chkGOption9);
            this.xtpOption9.Controls.Add(this.chkOption9);
            this.xtpOption9.Name = "xtpOption9";
            this.xtpOption9.Size = new System.Drawing.Size(970, 270);
            this.xtpOption9.Text = "Option9";
            // 
            // xtpGeneral
            // 
            this.xtpGeneral.Controls.Add(this.gridReport);
            this.xtpGeneral.Name = "xtpGeneral";
            this.xtpGeneral.Size = new System.Drawing.Size(970, 270);
            this.xtpGeneral.Text = "General";
            // 
            // xtpOption1
            // 
            this.xtpOption1.Controls.Add(this.trvOption1);
            this.xtpOption1.Controls.Add(this.btnOption1);
            this.xtpOption1.Controls.Add(this.lueOption1);
            this.xtpOption1.Controls.Add(this.chkGOption1);
            this.xtpOption1.Controls.Add(this.chkOption1);
            this.xtpOption1.Controls.Add(this.chkMainOption1);
            this.xtpOption1.Controls.Add(this.lblMainOption1);
            this.xtpOption1.Name = "xtpOption1";
            this.xtpOption1.Size = new System.Drawing.Size(970, 270);
            this.xtpOption1.Text = "Option1";
            // 
            // xtpOption2
            // 
            this.xtpOption2.Controls.Add(this.trOption2);
            this.xtpOption2.Controls.Add(this.btnOption2);
            this.xtpOption2.Controls.Add(this.lueOption2);
            this.xtpOption2.Controls.Add(this.chkGOption2);
            this.xtpOption2.Controls.Add(this.chkOption2);
            this.xtpOption2.Controls.Add(this.chkMainOption2);
            this.xtpOption2.Controls.Add(this.lblMainOption2);
            this.xtpOption2.Name = "xtpOption2";
            this.xtpOption2.Size = new System.Drawing.Size(970, 270);
            this.xtpOption2.Text = "Option2";
            // 
            // xtpOption3
            // 
            this.xtpOption3.Controls.Add(this.trOption3);
            this.xtpOption3.Controls.Add(this.btnOption3);
            this.xtpOption3.Controls.Add(this.lueOption3);
            this.xtpOption3.Controls.Add(this.chkGOption3);
            this.xtpOption3.Controls.Add(this.chkOption3);
            this.xtpOption3.Controls.Add(this.chkMainOption3);
            this.xtpOption3.Controls.Add(this.lblMainOption3);
            this.xtpOption3.Name = "xtpOption3";
            this.xtpOption3.Size = new System.Drawing.Size(970, 270);
            this.xtpOption3.Text = "Option3";
            // 
            // xtpOption4
            // 
            this.xtpOption4.Controls.Add(this.trOption4);
            this.xtpOption4.Controls.Add(this.btnOption4);
            this.xtpOption4.Controls.Add(this.lueOption4);
            this.xtpOption4.Controls.Add(this.chkGoption4);
            this.xtpOption4.Controls.Add(this.chkOption4);
            this.xtpOption4.Name = "xtpOption4";
            this.xtpOption4.Size = new System.Drawing.Size(970, 270);
            this.xtpOption4.Text = "Option4";
            // 
            // xtpOption5
            // 
            this.xtpOption5.Controls.Add(this.trOption5);
            this.xtpOption5.Controls.Add(this.btnOption5);
            this.xtpOption5.Controls.Add(this.lueOption5);
            this.xtpOption5.Controls.Add(this.chkGOption5);
            this.xtpOption5.Controls.Add(this.chkOption5);
            this.xtpOption5.Name = "xtpOption5";
            this.xtpOption5.Size = new System.Drawing.Size(970, 270);
            this.xtpOption5.Text = "Option5";
            // 
            // xtpOption6
            // 
            this.xtpOption6.Controls.Add(this.trOption6);
            this.xtpOption6.Controls.Add(this.btnOption6);
            this.xtpOption6.Controls.Add(this.lueOption6);
            this.xtpOption6.Controls.Add(this.chkGOption6);
            this.xtpOption6.Controls.Add(this.chkOption6);
            this.xtpOption6.Name = "xtpOption6";
            this.xtpOption6.Size = new System.Drawing.Size(970, 270);
            this.xtpOption6.Text = "Option6";
            // 
            // xtpOption7
            // 
            this.xtpOption7.Controls.Add(this.trOption7);
            this.xtpOption7.Controls.Add(this.btnOption7);
            this.xtpOption7.Controls.Add(this.lueOption7);
            this.xtpOption7.Controls.Add(this.chkGOption7);
            this.xtpOption7.Controls.Add(this.chkOption7);
            this.xtpOption7.Name = "xtpOption7";
            this.xtpOption7.Size = new System.Drawing.Size(970, 270);
            this.xtpOption7.Text = "Option7";
            // 
            // xtpOption8
            // 
            this.xtpOption8.Controls.Add(this.trOption8);
            this.xtpOption8.Controls.Add(this.btnOption8);
            this.xtpOption8.Controls.Add(this.lueOption8);
            this.xtpOption8.Controls.Add(this.chkGOption8);
            this.xtpOption8.Controls.Add(this.chkOption8);
            this.xtpOption8.Name = "xtpOption8";
            this.xtpOption8.Size = new System.Drawing.Size(970, 270);
            this.xtpOption8.Text = "Option8";
            // 
            // gridReport
            // 
            this.gridReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReport.Location = new System.Drawing.Point(0, 0);
            this.gridReport.MainView = this.gvReport;
            this.gridReport.Name = "gridReport";
            this.gridReport.TabIndex = 89;
            this.gridReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReport});
            // 
            // gvReport
            // 
            this.gvReport.GridControl = this.gridReport;
            this.gvReport.Name = "gvReport";
            this.gvReport.OptionsView.ShowGroupPanel = false;
            this.gvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvReport_KeyDown);
            this.gvReport.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvReport_RowCellStyle);
            this.gvReport.DoubleClick += new System.EventHandler(this.gvReport_DoubleClick);
            this.gvReport.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvReport_CustomDrawRowIndicator);
            this.gvReport.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvReport_MouseUp);
            this.gvReport.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvReport_CustomDrawCell);
            this.gvReport.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvReport_RowStyle);
            this.AutoScroll = true;
            // 
            // FrmReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.lblSubReportType);
            this.Controls.Add(this.lueSubReportType);
            this.Controls.Add(this.lueReportType);
            this.Controls.Add(this.hyperlinkLabelControl1);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.dtpTodate);
            this.Controls.Add(this.dtpfromdate);
            this.Controls.Add(this.lblFinancialyearControl);
            this.Controls.Add(this.lblReportTypeControl);
            this.Controls.Add(this.lblFinacialYearlabel);
            this.Controls.Add(this.lblReportTypeLable);
            this.Controls.Add(this.lblLUE1Label);
            this.Controls.Add(this.lblLC2Label);
            this.Controls.Add(this.lblLC1Control);
            this.Controls.Add(this.lblLC2Control);
            this.Controls.Add(this.lblLC3Control);
            this.Controls.Add(this.lblLC3ControlLabel);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.chkLanguage);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lueLUE1);
            this.Controls.Add(this.lueLUE2);
            this.Controls.Add(this.lueLUE3);
            this.Controls.Add(this.lblLC1);
            this.Controls.Add(this.lblLC2);
            this.Controls.Add(this.lblLC3);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblReportTypes);
            this.Controls.Add(this.lblFinancialYear);
            this.Controls.Add(this.lueFinacialYear);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmReportViewer";
            this.Text = "Report Viewer";
            this.Load += new System.EventHandler(this.FrmReportViewer_Load);
            this.xtpOption9.ResumeLayout(false);
            this.xtpGeneral.ResumeLayout(false);
            this.xtpOption1.ResumeLayout(false);
            this.xtpOption2.ResumeLayout(false);
            this.xtpOption3.ResumeLayout(false);
            this.xtpOption4.ResumeLayout(false);
            this.xtpOption5.ResumeLayout(false);
            this.xtpOption6.ResumeLayout(false);
            this.xtpOption7.ResumeLayout(false);
            this.xtpOption8.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnX;
        private DevExpress.XtraEditors.SimpleButton btnMin;
    }
}
