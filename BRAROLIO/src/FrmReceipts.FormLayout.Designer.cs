#region NameSpaces

    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Utils;
    
    using BRAROLIO.Properties;

#endregion


namespace BRAROLIO
{
    public partial class FrmReceipts : XtraForm
    {
        #region Variables
        #endregion

        #region Load

            /// <summary>
            /// Designer layout. txtVSeries and LUEVSeries sit at the same position, and the
            /// Comments tab starts hidden. Segment lookups bind Name for display and Id for value.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReceipts));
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
                DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
                this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
                this.panel1 = new System.Windows.Forms.Panel();
                this.panel3 = new System.Windows.Forms.Panel();
                this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
                this.pedForward = new DevExpress.XtraEditors.PictureEdit();
                this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
                this.bar1 = new DevExpress.XtraBars.Bar();
                this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
                this.brmSMS = new DevExpress.XtraBars.BarSubItem();
                this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
                this.brConfig = new DevExpress.XtraBars.BarButtonItem();
                this.brSMS = new DevExpress.XtraBars.BarButtonItem();
                this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
                this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
                this.brAddPrintFormatNew = new DevExpress.XtraBars.BarButtonItem();
                this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
                this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
                this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
                this.brBills = new DevExpress.XtraBars.BarButtonItem();
                this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
                this.brSegments = new DevExpress.XtraBars.BarButtonItem();
                this.brComments = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
                this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
                this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
                this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
                this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
                this.lblMVno = new DevExpress.XtraEditors.LabelControl();
                this.lblVN = new DevExpress.XtraEditors.LabelControl();
                this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
                this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
                this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
                this.lblCaption = new DevExpress.XtraEditors.LabelControl();
                this.tcReceipts = new DevExpress.XtraTab.XtraTabControl();
                this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
                this.tpBillsPayable = new DevExpress.XtraTab.XtraTabPage();
                this.GCBillsPayable = new DevExpress.XtraGrid.GridControl();
                this.GVBillsPayable = new DevExpress.XtraGrid.Views.Grid.GridView();
                this.tpSummary = new DevExpress.XtraTab.XtraTabPage();
                this.txtBalanceAmount = new DevExpress.XtraEditors.TextEdit();
                this.lblBalanceAmount = new DevExpress.XtraEditors.LabelControl();
                this.txtPaidAmount = new DevExpress.XtraEditors.TextEdit();
                this.lblPaidAmount = new DevExpress.XtraEditors.LabelControl();
                this.txtBillsPayables = new DevExpress.XtraEditors.TextEdit();
                this.lblBillsPayables = new DevExpress.XtraEditors.LabelControl();
                this.txtBillsReceivable = new DevExpress.XtraEditors.TextEdit();
                this.lblBillsRecivables = new DevExpress.XtraEditors.LabelControl();
                this.tbOtherInfo = new DevExpress.XtraTab.XtraTabPage();
                this.txtEdOther10 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI10 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther9 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI9 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther8 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI8 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther7 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI7 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther6 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI6 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther5 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI5 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther4 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI4 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther3 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI3 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther2 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI2 = new DevExpress.XtraEditors.LabelControl();
                this.txtEdOther1 = new DevExpress.XtraEditors.TextEdit();
                this.lblOI1 = new DevExpress.XtraEditors.LabelControl();
                this.tbSegments = new DevExpress.XtraTab.XtraTabPage();
                this.LUECC = new DevExpress.XtraEditors.LookUpEdit();
                this.LUEPC = new DevExpress.XtraEditors.LookUpEdit();
                this.LUEProject = new DevExpress.XtraEditors.LookUpEdit();
                this.LUEDep = new DevExpress.XtraEditors.LookUpEdit();
                this.LUEDiv = new DevExpress.XtraEditors.LookUpEdit();
                this.lblCC = new DevExpress.XtraEditors.LabelControl();
                this.lblPC = new DevExpress.XtraEditors.LabelControl();
                this.lblPro = new DevExpress.XtraEditors.LabelControl();
                this.lblDept = new DevExpress.XtraEditors.LabelControl();
                this.lblDiv = new DevExpress.XtraEditors.LabelControl();
                this.tbComments = new DevExpress.XtraTab.XtraTabPage();
                this.txtComment5 = new DevExpress.XtraEditors.TextEdit();
                this.lblComment5 = new DevExpress.XtraEditors.LabelControl();
                this.txtComment4 = new DevExpress.XtraEditors.TextEdit();
                this.lblComment4 = new DevExpress.XtraEditors.LabelControl();
                this.txtComment3 = new DevExpress.XtraEditors.TextEdit();
                this.lblComment3 = new DevExpress.XtraEditors.LabelControl();
                this.txtComment2 = new DevExpress.XtraEditors.TextEdit();
                this.lblComment2 = new DevExpress.XtraEditors.LabelControl();
                this.txtComment1 = new DevExpress.XtraEditors.TextEdit();
                this.lblcomment1 = new DevExpress.XtraEditors.LabelControl();
                this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
                this.txtInstrumentDetails = new DevExpress.XtraEditors.TextEdit();
                this.lblDate = new DevExpress.XtraEditors.LabelControl();
                this.lblInstrumentDetails = new DevExpress.XtraEditors.LabelControl();
                this.lblBranch = new DevExpress.XtraEditors.LabelControl();
                this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
                this.lblAc = new DevExpress.XtraEditors.LabelControl();
                this.lblInstrumentDate = new DevExpress.XtraEditors.LabelControl();
                this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
                this.txtInstrumentName = new DevExpress.XtraEditors.TextEdit();
                this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
                this.lblInstrumentName = new DevExpress.XtraEditors.LabelControl();
                this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
                this.txtAmount = new DevExpress.XtraEditors.TextEdit();
                this.dateEdit = new DevExpress.XtraEditors.DateEdit();
                this.lblAmount = new DevExpress.XtraEditors.LabelControl();
                this.lueAc = new DevExpress.XtraEditors.LookUpEdit();
                this.lueCashAccount = new DevExpress.XtraEditors.LookUpEdit();
                this.lueCurrency = new DevExpress.XtraEditors.LookUpEdit();
                this.lblCashAccount = new DevExpress.XtraEditors.LabelControl();
                this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
                this.lueTransferType = new DevExpress.XtraEditors.LookUpEdit();
                this.txtBillref = new DevExpress.XtraEditors.TextEdit();
                this.lblTransferType = new DevExpress.XtraEditors.LabelControl();
                this.lblBillref = new DevExpress.XtraEditors.LabelControl();
                this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
                this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
                this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
                this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
                this.luePaymentMode = new DevExpress.XtraEditors.LookUpEdit();
                this.lblCashmode = new DevExpress.XtraEditors.LabelControl();
                this.lblPaymentmode = new DevExpress.XtraEditors.LabelControl();
                this.lueCashMode = new DevExpress.XtraEditors.LookUpEdit();
                this.tableLayoutPanel1.SuspendLayout();
                this.panel1.SuspendLayout();
                this.panel3.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.tcReceipts)).BeginInit();
                this.tcReceipts.SuspendLayout();
                this.tpBillsPayable.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.GCBillsPayable)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.GVBillsPayable)).BeginInit();
                this.tpSummary.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtBalanceAmount.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPaidAmount.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillsPayables.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillsReceivable.Properties)).BeginInit();
                this.tbOtherInfo.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).BeginInit();
                this.tbSegments.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).BeginInit();
                this.tbComments.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment5.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment4.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
                this.xtraScrollableControl1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueAc.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).BeginInit();
                this.SuspendLayout();
                // 
                // tableLayoutPanel1
                // 
                this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
                this.tableLayoutPanel1.ColumnCount = 1;
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
                this.tableLayoutPanel1.Controls.Add(this.tcReceipts, 0, 2);
                this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
                this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
                this.tableLayoutPanel1.Name = "tableLayoutPanel1";
                this.tableLayoutPanel1.RowCount = 3;
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 172F));
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tableLayoutPanel1.Size = new System.Drawing.Size(821, 571);
                this.tableLayoutPanel1.TabIndex = 0;
                // 
                // panel1
                //     
                this.panel1.Controls.Add(this.panel3);
                this.panel1.Controls.Add(this.lblCaption);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel1.Location = new System.Drawing.Point(4, 4);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(813, 33);
                this.panel1.TabIndex = 2;
                // 
                // panel3
                // 
                this.panel3.Controls.Add(this.lblDisplayVNO);
                this.panel3.Controls.Add(this.pedForward);
                this.panel3.Controls.Add(this.pedBackward);
                this.panel3.Controls.Add(this.lblMVno);
                this.panel3.Controls.Add(this.lblVN);
                this.panel3.Controls.Add(this.txtVNumber);
                this.panel3.Controls.Add(this.txtVSeries);
                this.panel3.Controls.Add(this.LUEVSeries);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
                this.panel3.Location = new System.Drawing.Point(230, 0);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(583, 33);
                this.panel3.TabIndex = 0;
                // 
                // lblDisplayVNO
                // 

                this.lblDisplayVNO.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
                this.lblDisplayVNO.Appearance.Options.UseFont = true;
                this.lblDisplayVNO.Location = new System.Drawing.Point(44, 9);
                this.lblDisplayVNO.Name = "lblDisplayVNO";
                this.lblDisplayVNO.Size = new System.Drawing.Size(0, 16);
                this.lblDisplayVNO.TabIndex = 18;
                this.lblDisplayVNO.Visible = false;
                // 
                // pedForward
                // 
                this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
                this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
                this.pedForward.Location = new System.Drawing.Point(86, 2);
                this.pedForward.MenuManager = this.barManager1;
                this.pedForward.Name = "pedForward";
                this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pedForward.Properties.Appearance.Options.UseBackColor = true;
                this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                this.pedForward.Properties.ZoomAccelerationFactor = 1D;
                this.pedForward.Size = new System.Drawing.Size(32, 27);
                this.pedForward.TabIndex = 17;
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
            this.brBills,
            this.brOtherInfo,
            this.brSegments,
            this.brComments,
            this.tbtnDelete,
            this.brmSMS,
            this.brAddPrintFormat,
            this.brAddPrintFormatNew,
            this.brDeletePrintFormat});
                this.barManager1.MainMenu = this.bar1;
                this.barManager1.MaxItemId = 26;
                // 
                // bar1
                // 
                this.bar1.BarName = "Main Menu";
                this.bar1.DockCol = 0;
                this.bar1.DockRow = 0;
                this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
                this.bar1.FloatLocation = new System.Drawing.Point(1203, 143);
                this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true)});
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
                // brmSMS
                // 
                this.brmSMS.Caption = "SMS";
                this.brmSMS.Id = 22;
                this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
                this.brmSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
                this.brmSMS.Name = "brmSMS";
                this.brmSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                toolTipTitleItem4.Text = "S&MS";
                superToolTip4.Items.Add(toolTipTitleItem4);
                this.brmSMS.SuperTip = superToolTip4;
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
                this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnConfig_ItemClick);
                // 
                // tbtnConfig
                // 
                this.tbtnConfig.Caption = "Config";
                this.tbtnConfig.Id = 7;
                this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
                this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
                this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormatNew),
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
                // brSMS
                // 
                this.brSMS.Caption = "Create/Modify SMS Messages";
                this.brSMS.Id = 9;
                this.brSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brSMS.ItemAppearance.Normal.Options.UseFont = true;
                this.brSMS.Name = "brSMS";
                this.brSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSMS_ItemClick);
                // 
                // brFixSizeColumns
                // 
                this.brFixSizeColumns.Caption = "Fix Size All Columns";
                this.brFixSizeColumns.Id = 10;
                this.brFixSizeColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brFixSizeColumns.ItemAppearance.Normal.Options.UseFont = true;
                this.brFixSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
                this.brFixSizeColumns.Name = "brFixSizeColumns";
                this.brFixSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeColumns_ItemClick);
                // 
                // brAddPrintFormat
                // 
                this.brAddPrintFormat.Caption = "Add Print Format";
                this.brAddPrintFormat.Id = 23;
                this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
                this.brAddPrintFormat.Name = "brAddPrintFormat";
                this.brAddPrintFormat.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
                // 
                // brAddPrintFormatNew
                // 
                this.brAddPrintFormatNew.Caption = "Add Print Format";
                this.brAddPrintFormatNew.Id = 24;
                this.brAddPrintFormatNew.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brAddPrintFormatNew.ItemAppearance.Normal.Options.UseFont = true;
                this.brAddPrintFormatNew.Name = "brAddPrintFormatNew";
                this.brAddPrintFormatNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormatNew_ItemClick);
                // 
                // brDeletePrintFormat
                // 
                this.brDeletePrintFormat.Caption = "Delete Print Format";
                this.brDeletePrintFormat.Id = 25;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.brBills),
            new DevExpress.XtraBars.LinkPersistInfo(this.brOtherInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSegments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brComments)});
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
                this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton));
                this.brGeneralInfo.Name = "brGeneralInfo";
                this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
                // 
                // brVoucherNo
                // 
                this.brVoucherNo.Caption = "Voucher No";
                this.brVoucherNo.Id = 16;
                this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
                this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton));
                this.brVoucherNo.Name = "brVoucherNo";
                this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
                // 
                // brBills
                // 
                this.brBills.Caption = "Bills ";
                this.brBills.Id = 17;
                this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brBills.ItemAppearance.Normal.Options.UseFont = true;
                this.brBills.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton));
                this.brBills.Name = "brBills";
                this.brBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBills_ItemClick);
                // 
                // brOtherInfo
                // 
                this.brOtherInfo.Caption = "Other Info";
                this.brOtherInfo.Id = 18;
                this.brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
                this.brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton));
                this.brOtherInfo.Name = "brOtherInfo";
                this.brOtherInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brOtherInfo_ItemClick);
                // 
                // brSegments
                // 
                this.brSegments.Caption = "Segments";
                this.brSegments.Id = 19;
                this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
                this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton));
                this.brSegments.Name = "brSegments";
                this.brSegments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSegments_ItemClick);
                // 
                // brComments
                // 
                this.brComments.Caption = "Comments";
                this.brComments.Id = 20;
                this.brComments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.brComments.ItemAppearance.Normal.Options.UseFont = true;
                this.brComments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton));
                this.brComments.Name = "brComments";
                this.brComments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brComments_ItemClick);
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
                // tbtnDelete
                // 
                this.tbtnDelete.Caption = "Delete";
                this.tbtnDelete.Id = 21;
                this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
                this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton));
                this.tbtnDelete.Name = "tbtnDelete";
                toolTipTitleItem13.Text = "&Delete";
                superToolTip13.Items.Add(toolTipTitleItem13);
                this.tbtnDelete.SuperTip = superToolTip13;
                this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
                // 
                // barDockControlTop
                // 
                this.barDockControlTop.CausesValidation = false;
                this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
                this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
                this.barDockControlTop.Manager = this.barManager1;
                this.barDockControlTop.Size = new System.Drawing.Size(863, 0);
                // 
                // barDockControlBottom
                // 
                this.barDockControlBottom.CausesValidation = false;
                this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.barDockControlBottom.Location = new System.Drawing.Point(0, 571);
                this.barDockControlBottom.Manager = this.barManager1;
                this.barDockControlBottom.Size = new System.Drawing.Size(863, 0);
                // 
                // barDockControlLeft
                // 
                this.barDockControlLeft.CausesValidation = false;
                this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
                this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
                this.barDockControlLeft.Manager = this.barManager1;
                this.barDockControlLeft.Size = new System.Drawing.Size(0, 571);
                // 
                // barDockControlRight
                // 
                this.barDockControlRight.CausesValidation = false;
                this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
                this.barDockControlRight.Location = new System.Drawing.Point(821, 0);
                this.barDockControlRight.Manager = this.barManager1;
                this.barDockControlRight.Size = new System.Drawing.Size(42, 571);
                // 
                // pedBackward
                // 
                this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
                this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
                this.pedBackward.Location = new System.Drawing.Point(4, 3);
                this.pedBackward.MenuManager = this.barManager1;
                this.pedBackward.Name = "pedBackward";
                this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
                this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
                this.pedBackward.Size = new System.Drawing.Size(28, 28);
                this.pedBackward.TabIndex = 16;
                this.pedBackward.ToolTip = "Backward";
                this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
                // 
                // lblMVno
                // 
                this.lblMVno.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
                this.lblMVno.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
                this.lblMVno.Appearance.Options.UseFont = true;
                this.lblMVno.Appearance.Options.UseForeColor = true;
                this.lblMVno.Location = new System.Drawing.Point(498, 8);
                this.lblMVno.Name = "lblMVno";
                this.lblMVno.Size = new System.Drawing.Size(0, 18);
                this.lblMVno.TabIndex = 12;
                // 
                // lblVN
                // 
                this.lblVN.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
                this.lblVN.Appearance.Options.UseFont = true;
                this.lblVN.Location = new System.Drawing.Point(164, 7);
                this.lblVN.Name = "lblVN";
                this.lblVN.Size = new System.Drawing.Size(71, 18);
                this.lblVN.TabIndex = 3;
                this.lblVN.Text = "Voucher No";
                // 
                // txtVNumber
                // 
                this.txtVNumber.Location = new System.Drawing.Point(376, 5);
                this.txtVNumber.Name = "txtVNumber";
                this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
                this.txtVNumber.Properties.Appearance.Options.UseFont = true;
                this.txtVNumber.Size = new System.Drawing.Size(100, 24);
                this.txtVNumber.TabIndex = 1;
                this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
                // 
                // txtVSeries
                // 
                this.txtVSeries.EditValue = "";
                this.txtVSeries.Location = new System.Drawing.Point(251, 5);
                this.txtVSeries.Name = "txtVSeries";
                this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
                this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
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
                this.LUEVSeries.Location = new System.Drawing.Point(251, 5);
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
                // lblCaption
                // 
                this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
                this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
                this.lblCaption.Appearance.Options.UseFont = true;
                this.lblCaption.Appearance.Options.UseForeColor = true;
                this.lblCaption.Location = new System.Drawing.Point(4, 6);
                this.lblCaption.Name = "lblCaption";
                this.lblCaption.Size = new System.Drawing.Size(70, 23);
                this.lblCaption.TabIndex = 0;
                this.lblCaption.Text = "Receipts";
                this.lblCaption.Visible = false;
                // 
                // tcReceipts
                // 
                this.tcReceipts.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
                this.tcReceipts.Appearance.Options.UseFont = true;
                this.tcReceipts.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.tcReceipts.AppearancePage.Header.Options.UseFont = true;
                this.tcReceipts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.tcReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
                this.tcReceipts.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tcReceipts.Location = new System.Drawing.Point(4, 217);
                this.tcReceipts.Name = "tcReceipts";
                this.tcReceipts.SelectedTabPage = this.tbReceipts;
                this.tcReceipts.Size = new System.Drawing.Size(813, 350);
                this.tcReceipts.TabIndex = 1;
                this.tcReceipts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbReceipts,
            this.tpBillsPayable,
            this.tpSummary,
            this.tbOtherInfo,
            this.tbSegments,
            this.tbComments});
                this.tcReceipts.Tag = "Receipts";
                // 
                // tbReceipts
                // 
                this.tbReceipts.AccessibleDescription = "1";
                this.tbReceipts.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.tbReceipts.Appearance.Header.Options.UseFont = true;
                this.tbReceipts.Cursor = System.Windows.Forms.Cursors.Hand;
                this.tbReceipts.Name = "tbReceipts";
                this.tbReceipts.Size = new System.Drawing.Size(807, 315);
                this.tbReceipts.Tag = "Receipts";
                this.tbReceipts.Text = "Bills ";
                this.tbReceipts.TooltipIconType = DevExpress.Utils.ToolTipIconType.Information;

                // 
                // tpBillsPayable
                // 
                this.tpBillsPayable.Controls.Add(this.GCBillsPayable);
                this.tpBillsPayable.Name = "tpBillsPayable";
                this.tpBillsPayable.Size = new System.Drawing.Size(807, 315);
                this.tpBillsPayable.Tag = "Bills Payable";
                this.tpBillsPayable.Text = "Bills Payable";
                // 
                // GCBillsPayable
                // 
                this.GCBillsPayable.Dock = System.Windows.Forms.DockStyle.Fill;
                this.GCBillsPayable.Location = new System.Drawing.Point(0, 0);
                this.GCBillsPayable.MainView = this.GVBillsPayable;
                this.GCBillsPayable.MenuManager = this.barManager1;
                this.GCBillsPayable.Name = "GCBillsPayable";
                this.GCBillsPayable.Size = new System.Drawing.Size(807, 315);
                this.GCBillsPayable.TabIndex = 0;
                this.GCBillsPayable.Tag = "GVBillsPayable";
                this.GCBillsPayable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVBillsPayable});
                // 
                // GVBillsPayable
                // 
                this.GVBillsPayable.GridControl = this.GCBillsPayable;
                this.GVBillsPayable.Name = "GVBillsPayable";
                this.GVBillsPayable.OptionsView.ShowGroupPanel = false;
                this.GVBillsPayable.Tag = "GVBillsPayable";
                // 
                // tpSummary
                // 
                this.tpSummary.Controls.Add(this.txtBalanceAmount);
                this.tpSummary.Controls.Add(this.lblBalanceAmount);
                this.tpSummary.Controls.Add(this.txtPaidAmount);
                this.tpSummary.Controls.Add(this.lblPaidAmount);
                this.tpSummary.Controls.Add(this.txtBillsPayables);
                this.tpSummary.Controls.Add(this.lblBillsPayables);
                this.tpSummary.Controls.Add(this.txtBillsReceivable);
                this.tpSummary.Controls.Add(this.lblBillsRecivables);
                this.tpSummary.Name = "tpSummary";
                this.tpSummary.Size = new System.Drawing.Size(807, 315);
                this.tpSummary.Tag = "Summary";
                this.tpSummary.Text = "Summary";
                // 
                // txtBalanceAmount
                // 
                this.txtBalanceAmount.EditValue = "0.00";
                this.txtBalanceAmount.Location = new System.Drawing.Point(144, 107);
                this.txtBalanceAmount.Name = "txtBalanceAmount";
                this.txtBalanceAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtBalanceAmount.Properties.Appearance.Options.UseFont = true;
                this.txtBalanceAmount.Properties.ReadOnly = true;
                this.txtBalanceAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtBalanceAmount.Size = new System.Drawing.Size(184, 26);
                this.txtBalanceAmount.TabIndex = 16;
                // 
                // lblBalanceAmount
                // 
                this.lblBalanceAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblBalanceAmount.Appearance.Options.UseFont = true;
                this.lblBalanceAmount.Location = new System.Drawing.Point(23, 110);
                this.lblBalanceAmount.Name = "lblBalanceAmount";
                this.lblBalanceAmount.Size = new System.Drawing.Size(110, 20);
                this.lblBalanceAmount.TabIndex = 17;
                this.lblBalanceAmount.Tag = "Balance Amount";
                this.lblBalanceAmount.Text = "Balance Amount";
                // 
                // txtPaidAmount
                // 
                this.txtPaidAmount.EditValue = "0.00";
                this.txtPaidAmount.Location = new System.Drawing.Point(144, 78);
                this.txtPaidAmount.Name = "txtPaidAmount";
                this.txtPaidAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtPaidAmount.Properties.Appearance.Options.UseFont = true;
                this.txtPaidAmount.Properties.ReadOnly = true;
                this.txtPaidAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtPaidAmount.Size = new System.Drawing.Size(184, 26);
                this.txtPaidAmount.TabIndex = 14;
                // 
                // lblPaidAmount
                // 
                this.lblPaidAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblPaidAmount.Appearance.Options.UseFont = true;
                this.lblPaidAmount.Location = new System.Drawing.Point(23, 81);
                this.lblPaidAmount.Name = "lblPaidAmount";
                this.lblPaidAmount.Size = new System.Drawing.Size(89, 20);
                this.lblPaidAmount.TabIndex = 15;
                this.lblPaidAmount.Tag = "Paid Amount";
                this.lblPaidAmount.Text = "Paid Amount";
                // 
                // txtBillsPayables
                // 
                this.txtBillsPayables.EditValue = "0.00";
                this.txtBillsPayables.Location = new System.Drawing.Point(144, 49);
                this.txtBillsPayables.Name = "txtBillsPayables";
                this.txtBillsPayables.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtBillsPayables.Properties.Appearance.Options.UseFont = true;
                this.txtBillsPayables.Properties.ReadOnly = true;
                this.txtBillsPayables.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtBillsPayables.Size = new System.Drawing.Size(184, 26);
                this.txtBillsPayables.TabIndex = 12;
                // 
                // lblBillsPayables
                // 
                this.lblBillsPayables.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblBillsPayables.Appearance.Options.UseFont = true;
                this.lblBillsPayables.Location = new System.Drawing.Point(23, 52);
                this.lblBillsPayables.Name = "lblBillsPayables";
                this.lblBillsPayables.Size = new System.Drawing.Size(88, 20);
                this.lblBillsPayables.TabIndex = 13;
                this.lblBillsPayables.Tag = "Bills Payables";
                this.lblBillsPayables.Text = "Bills Payables";
                // 
                // txtBillsReceivable
                // 
                this.txtBillsReceivable.EditValue = "0.00";
                this.txtBillsReceivable.Location = new System.Drawing.Point(144, 20);
                this.txtBillsReceivable.Name = "txtBillsReceivable";
                this.txtBillsReceivable.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtBillsReceivable.Properties.Appearance.Options.UseFont = true;
                this.txtBillsReceivable.Properties.ReadOnly = true;
                this.txtBillsReceivable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtBillsReceivable.Size = new System.Drawing.Size(184, 26);
                this.txtBillsReceivable.TabIndex = 10;
                // 
                // lblBillsRecivables
                // 
                this.lblBillsRecivables.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblBillsRecivables.Appearance.Options.UseFont = true;
                this.lblBillsRecivables.Location = new System.Drawing.Point(23, 23);
                this.lblBillsRecivables.Name = "lblBillsRecivables";
                this.lblBillsRecivables.Size = new System.Drawing.Size(101, 20);
                this.lblBillsRecivables.TabIndex = 11;
                this.lblBillsRecivables.Tag = "Bills Receivable";
                this.lblBillsRecivables.Text = "Bills Receivable";
                // 
                // tbOtherInfo
                // 
                this.tbOtherInfo.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.tbOtherInfo.Appearance.Header.Options.UseFont = true;
                this.tbOtherInfo.Controls.Add(this.txtEdOther10);
                this.tbOtherInfo.Controls.Add(this.lblOI10);
                this.tbOtherInfo.Controls.Add(this.txtEdOther9);
                this.tbOtherInfo.Controls.Add(this.lblOI9);
                this.tbOtherInfo.Controls.Add(this.txtEdOther8);
                this.tbOtherInfo.Controls.Add(this.lblOI8);
                this.tbOtherInfo.Controls.Add(this.txtEdOther7);
                this.tbOtherInfo.Controls.Add(this.lblOI7);
                this.tbOtherInfo.Controls.Add(this.txtEdOther6);
                this.tbOtherInfo.Controls.Add(this.lblOI6);
                this.tbOtherInfo.Controls.Add(this.txtEdOther5);
                this.tbOtherInfo.Controls.Add(this.lblOI5);
                this.tbOtherInfo.Controls.Add(this.txtEdOther4);
                this.tbOtherInfo.Controls.Add(this.lblOI4);
                this.tbOtherInfo.Controls.Add(this.txtEdOther3);
                this.tbOtherInfo.Controls.Add(this.lblOI3);
                this.tbOtherInfo.Controls.Add(this.txtEdOther2);
                this.tbOtherInfo.Controls.Add(this.lblOI2);
                this.tbOtherInfo.Controls.Add(this.txtEdOther1);
                this.tbOtherInfo.Controls.Add(this.lblOI1);
                this.tbOtherInfo.Name = "tbOtherInfo";
                this.tbOtherInfo.Size = new System.Drawing.Size(807, 315);
                this.tbOtherInfo.Tag = "Other Info";
                this.tbOtherInfo.Text = "Other Info";
                // 
                // txtEdOther10
                // 
                this.txtEdOther10.Location = new System.Drawing.Point(378, 171);
                this.txtEdOther10.Name = "txtEdOther10";
                this.txtEdOther10.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther10.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther10.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther10.TabIndex = 33;
                // 
                // lblOI10
                // 
                this.lblOI10.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI10.Appearance.Options.UseFont = true;
                this.lblOI10.Location = new System.Drawing.Point(291, 172);
                this.lblOI10.Name = "lblOI10";
                this.lblOI10.Size = new System.Drawing.Size(86, 20);
                this.lblOI10.TabIndex = 38;
                this.lblOI10.Tag = "Other Info10";
                this.lblOI10.Text = "Other Info10";
                // 
                // txtEdOther9
                // 
                this.txtEdOther9.Location = new System.Drawing.Point(378, 135);
                this.txtEdOther9.Name = "txtEdOther9";
                this.txtEdOther9.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther9.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther9.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther9.TabIndex = 31;
                // 
                // lblOI9
                // 
                this.lblOI9.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI9.Appearance.Options.UseFont = true;
                this.lblOI9.Location = new System.Drawing.Point(291, 136);
                this.lblOI9.Name = "lblOI9";
                this.lblOI9.Size = new System.Drawing.Size(78, 20);
                this.lblOI9.TabIndex = 37;
                this.lblOI9.Tag = "Other Info9";
                this.lblOI9.Text = "Other Info9";
                // 
                // txtEdOther8
                // 
                this.txtEdOther8.Location = new System.Drawing.Point(378, 100);
                this.txtEdOther8.Name = "txtEdOther8";
                this.txtEdOther8.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther8.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther8.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther8.TabIndex = 30;
                // 
                // lblOI8
                // 
                this.lblOI8.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI8.Appearance.Options.UseFont = true;
                this.lblOI8.Location = new System.Drawing.Point(291, 101);
                this.lblOI8.Name = "lblOI8";
                this.lblOI8.Size = new System.Drawing.Size(78, 20);
                this.lblOI8.TabIndex = 36;
                this.lblOI8.Tag = "Other Info8";
                this.lblOI8.Text = "Other Info8";
                // 
                // txtEdOther7
                // 
                this.txtEdOther7.Location = new System.Drawing.Point(378, 61);
                this.txtEdOther7.Name = "txtEdOther7";
                this.txtEdOther7.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther7.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther7.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther7.TabIndex = 28;
                // 
                // lblOI7
                // 
                this.lblOI7.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI7.Appearance.Options.UseFont = true;
                this.lblOI7.Location = new System.Drawing.Point(291, 62);
                this.lblOI7.Name = "lblOI7";
                this.lblOI7.Size = new System.Drawing.Size(78, 20);
                this.lblOI7.TabIndex = 35;
                this.lblOI7.Tag = "Other Info7";
                this.lblOI7.Text = "Other Info7";
                // 
                // txtEdOther6
                // 
                this.txtEdOther6.Location = new System.Drawing.Point(378, 26);
                this.txtEdOther6.Name = "txtEdOther6";
                this.txtEdOther6.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther6.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther6.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther6.TabIndex = 27;
                // 
                // lblOI6
                // 
                this.lblOI6.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI6.Appearance.Options.UseFont = true;
                this.lblOI6.Location = new System.Drawing.Point(291, 27);
                this.lblOI6.Name = "lblOI6";
                this.lblOI6.Size = new System.Drawing.Size(78, 20);
                this.lblOI6.TabIndex = 34;
                this.lblOI6.Tag = "Other Info6";
                this.lblOI6.Text = "Other Info6";
                // 
                // txtEdOther5
                // 
                this.txtEdOther5.Location = new System.Drawing.Point(120, 172);
                this.txtEdOther5.Name = "txtEdOther5";
                this.txtEdOther5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther5.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther5.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther5.TabIndex = 26;
                // 
                // lblOI5
                // 
                this.lblOI5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI5.Appearance.Options.UseFont = true;
                this.lblOI5.Location = new System.Drawing.Point(33, 173);
                this.lblOI5.Name = "lblOI5";
                this.lblOI5.Size = new System.Drawing.Size(78, 20);
                this.lblOI5.TabIndex = 32;
                this.lblOI5.Tag = "Other Info5";
                this.lblOI5.Text = "Other Info5";
                // 
                // txtEdOther4
                // 
                this.txtEdOther4.Location = new System.Drawing.Point(120, 136);
                this.txtEdOther4.Name = "txtEdOther4";
                this.txtEdOther4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther4.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther4.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther4.TabIndex = 24;
                // 
                // lblOI4
                // 
                this.lblOI4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI4.Appearance.Options.UseFont = true;
                this.lblOI4.Location = new System.Drawing.Point(33, 137);
                this.lblOI4.Name = "lblOI4";
                this.lblOI4.Size = new System.Drawing.Size(78, 20);
                this.lblOI4.TabIndex = 29;
                this.lblOI4.Tag = "Other Info4";
                this.lblOI4.Text = "Other Info4";
                // 
                // txtEdOther3
                // 
                this.txtEdOther3.Location = new System.Drawing.Point(120, 101);
                this.txtEdOther3.Name = "txtEdOther3";
                this.txtEdOther3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther3.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther3.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther3.TabIndex = 23;
                // 
                // lblOI3
                // 
                this.lblOI3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI3.Appearance.Options.UseFont = true;
                this.lblOI3.Location = new System.Drawing.Point(33, 102);
                this.lblOI3.Name = "lblOI3";
                this.lblOI3.Size = new System.Drawing.Size(78, 20);
                this.lblOI3.TabIndex = 25;
                this.lblOI3.Tag = "Other Info3";
                this.lblOI3.Text = "Other Info3";
                // 
                // txtEdOther2
                // 
                this.txtEdOther2.Location = new System.Drawing.Point(120, 62);
                this.txtEdOther2.Name = "txtEdOther2";
                this.txtEdOther2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther2.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther2.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther2.TabIndex = 21;
                // 
                // lblOI2
                // 
                this.lblOI2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI2.Appearance.Options.UseFont = true;
                this.lblOI2.Location = new System.Drawing.Point(33, 63);
                this.lblOI2.Name = "lblOI2";
                this.lblOI2.Size = new System.Drawing.Size(78, 20);
                this.lblOI2.TabIndex = 22;
                this.lblOI2.Tag = "Other Info2";
                this.lblOI2.Text = "Other Info2";
                // 
                // txtEdOther1
                // 
                this.txtEdOther1.Location = new System.Drawing.Point(120, 27);
                this.txtEdOther1.Name = "txtEdOther1";
                this.txtEdOther1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtEdOther1.Properties.Appearance.Options.UseFont = true;
                this.txtEdOther1.Size = new System.Drawing.Size(132, 26);
                this.txtEdOther1.TabIndex = 20;
                // 
                // lblOI1
                // 
                this.lblOI1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblOI1.Appearance.Options.UseFont = true;
                this.lblOI1.Location = new System.Drawing.Point(33, 28);
                this.lblOI1.Name = "lblOI1";
                this.lblOI1.Size = new System.Drawing.Size(78, 20);
                this.lblOI1.TabIndex = 19;
                this.lblOI1.Tag = "Other Info1";
                this.lblOI1.Text = "Other Info1";
                // 
                // tbSegments
                // 
                this.tbSegments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.tbSegments.Appearance.Header.Options.UseFont = true;
                this.tbSegments.Controls.Add(this.LUECC);
                this.tbSegments.Controls.Add(this.LUEPC);
                this.tbSegments.Controls.Add(this.LUEProject);
                this.tbSegments.Controls.Add(this.LUEDep);
                this.tbSegments.Controls.Add(this.LUEDiv);
                this.tbSegments.Controls.Add(this.lblCC);
                this.tbSegments.Controls.Add(this.lblPC);
                this.tbSegments.Controls.Add(this.lblPro);
                this.tbSegments.Controls.Add(this.lblDept);
                this.tbSegments.Controls.Add(this.lblDiv);
                this.tbSegments.Name = "tbSegments";
                this.tbSegments.Size = new System.Drawing.Size(807, 315);
                this.tbSegments.Tag = "Segments";
                this.tbSegments.Text = "Segments";
                // 
                // LUECC
                // 
                this.LUECC.Location = new System.Drawing.Point(129, 154);
                this.LUECC.Name = "LUECC";
                this.LUECC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.LUECC.Properties.Appearance.Options.UseFont = true;
                this.LUECC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.LUECC.Properties.DisplayMember = "Name";
                this.LUECC.Properties.NullText = "Select";
                this.LUECC.Properties.ValueMember = "Id";
                this.LUECC.Size = new System.Drawing.Size(118, 26);
                this.LUECC.TabIndex = 21;
                this.LUECC.Tag = "120005";
                this.LUECC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUECC_KeyDown);
                // 
                // LUEPC
                // 
                this.LUEPC.Location = new System.Drawing.Point(129, 122);
                this.LUEPC.Name = "LUEPC";
                this.LUEPC.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.LUEPC.Properties.Appearance.Options.UseFont = true;
                this.LUEPC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.LUEPC.Properties.DisplayMember = "Name";
                this.LUEPC.Properties.NullText = "Select";
                this.LUEPC.Properties.ValueMember = "Id";
                this.LUEPC.Size = new System.Drawing.Size(118, 26);
                this.LUEPC.TabIndex = 20;
                this.LUEPC.Tag = "120004";
                this.LUEPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEPC_KeyDown);
                // 
                // LUEProject
                // 
                this.LUEProject.Location = new System.Drawing.Point(129, 90);
                this.LUEProject.Name = "LUEProject";
                this.LUEProject.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.LUEProject.Properties.Appearance.Options.UseFont = true;
                this.LUEProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.LUEProject.Properties.DisplayMember = "Name";
                this.LUEProject.Properties.NullText = "Select";
                this.LUEProject.Properties.ValueMember = "Id";
                this.LUEProject.Size = new System.Drawing.Size(118, 26);
                this.LUEProject.TabIndex = 19;
                this.LUEProject.Tag = "120003";
                this.LUEProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEProject_KeyDown);
                // 
                // LUEDep
                // 
                this.LUEDep.Location = new System.Drawing.Point(129, 58);
                this.LUEDep.Name = "LUEDep";
                this.LUEDep.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.LUEDep.Properties.Appearance.Options.UseFont = true;
                this.LUEDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.LUEDep.Properties.DisplayMember = "Name";
                this.LUEDep.Properties.NullText = "Select";
                this.LUEDep.Properties.ValueMember = "Id";
                this.LUEDep.Size = new System.Drawing.Size(118, 26);
                this.LUEDep.TabIndex = 18;
                this.LUEDep.Tag = "120002";
                this.LUEDep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEDep_KeyDown);
                // 
                // LUEDiv
                // 
                this.LUEDiv.Location = new System.Drawing.Point(129, 28);
                this.LUEDiv.Name = "LUEDiv";
                this.LUEDiv.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.LUEDiv.Properties.Appearance.Options.UseFont = true;
                this.LUEDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.LUEDiv.Properties.DisplayMember = "Name";
                this.LUEDiv.Properties.NullText = "Select";
                this.LUEDiv.Properties.ValueMember = "Id";
                this.LUEDiv.Size = new System.Drawing.Size(118, 26);
                this.LUEDiv.TabIndex = 17;
                this.LUEDiv.Tag = "120001";
                this.LUEDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEDiv_KeyDown);
                // 
                // lblCC
                // 
                this.lblCC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblCC.Appearance.Options.UseFont = true;
                this.lblCC.Location = new System.Drawing.Point(33, 154);
                this.lblCC.Name = "lblCC";
                this.lblCC.Size = new System.Drawing.Size(79, 20);
                this.lblCC.TabIndex = 16;
                this.lblCC.Tag = "Cost Center";
                this.lblCC.Text = "Cost Center";
                // 
                // lblPC
                // 
                this.lblPC.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblPC.Appearance.Options.UseFont = true;
                this.lblPC.Location = new System.Drawing.Point(33, 123);
                this.lblPC.Name = "lblPC";
                this.lblPC.Size = new System.Drawing.Size(86, 20);
                this.lblPC.TabIndex = 15;
                this.lblPC.Tag = "Profit Center";
                this.lblPC.Text = "Profit Center";
                // 
                // lblPro
                // 
                this.lblPro.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblPro.Appearance.Options.UseFont = true;
                this.lblPro.Location = new System.Drawing.Point(33, 90);
                this.lblPro.Name = "lblPro";
                this.lblPro.Size = new System.Drawing.Size(46, 20);
                this.lblPro.TabIndex = 14;
                this.lblPro.Tag = "Project";
                this.lblPro.Text = "Project";
                // 
                // lblDept
                // 
                this.lblDept.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblDept.Appearance.Options.UseFont = true;
                this.lblDept.Location = new System.Drawing.Point(33, 59);
                this.lblDept.Name = "lblDept";
                this.lblDept.Size = new System.Drawing.Size(81, 20);
                this.lblDept.TabIndex = 13;
                this.lblDept.Tag = "Department";
                this.lblDept.Text = "Department";
                // 
                // lblDiv
                // 
                this.lblDiv.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblDiv.Appearance.Options.UseFont = true;
                this.lblDiv.Location = new System.Drawing.Point(33, 31);
                this.lblDiv.Name = "lblDiv";
                this.lblDiv.Size = new System.Drawing.Size(55, 20);
                this.lblDiv.TabIndex = 12;
                this.lblDiv.Tag = "Division";
                this.lblDiv.Text = "Division";
                // 
                // tbComments
                // 
                this.tbComments.Controls.Add(this.txtComment5);
                this.tbComments.Controls.Add(this.lblComment5);
                this.tbComments.Controls.Add(this.txtComment4);
                this.tbComments.Controls.Add(this.lblComment4);
                this.tbComments.Controls.Add(this.txtComment3);
                this.tbComments.Controls.Add(this.lblComment3);
                this.tbComments.Controls.Add(this.txtComment2);
                this.tbComments.Controls.Add(this.lblComment2);
                this.tbComments.Controls.Add(this.txtComment1);
                this.tbComments.Controls.Add(this.lblcomment1);
                this.tbComments.Name = "tbComments";
                this.tbComments.PageVisible = false;
                this.tbComments.Size = new System.Drawing.Size(807, 315);
                this.tbComments.Tag = "Comments";
                this.tbComments.Text = "Comments";
                // 
                // txtComment5
                // 
                this.txtComment5.Location = new System.Drawing.Point(104, 128);
                this.txtComment5.Name = "txtComment5";
                this.txtComment5.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtComment5.Properties.Appearance.Options.UseFont = true;
                this.txtComment5.Size = new System.Drawing.Size(132, 26);
                this.txtComment5.TabIndex = 40;
                // 
                // lblComment5
                // 
                this.lblComment5.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblComment5.Appearance.Options.UseFont = true;
                this.lblComment5.Location = new System.Drawing.Point(17, 125);
                this.lblComment5.Name = "lblComment5";
                this.lblComment5.Size = new System.Drawing.Size(76, 20);
                this.lblComment5.TabIndex = 42;
                this.lblComment5.Tag = "Comment5";
                this.lblComment5.Text = "Comment5";
                // 
                // txtComment4
                // 
                this.txtComment4.Location = new System.Drawing.Point(104, 102);
                this.txtComment4.Name = "txtComment4";
                this.txtComment4.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtComment4.Properties.Appearance.Options.UseFont = true;
                this.txtComment4.Size = new System.Drawing.Size(132, 26);
                this.txtComment4.TabIndex = 38;
                // 
                // lblComment4
                // 
                this.lblComment4.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblComment4.Appearance.Options.UseFont = true;
                this.lblComment4.Location = new System.Drawing.Point(17, 101);
                this.lblComment4.Name = "lblComment4";
                this.lblComment4.Size = new System.Drawing.Size(76, 20);
                this.lblComment4.TabIndex = 41;
                this.lblComment4.Tag = "Comment4";
                this.lblComment4.Text = "Comment4";
                // 
                // txtComment3
                // 
                this.txtComment3.Location = new System.Drawing.Point(104, 74);
                this.txtComment3.Name = "txtComment3";
                this.txtComment3.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtComment3.Properties.Appearance.Options.UseFont = true;
                this.txtComment3.Size = new System.Drawing.Size(132, 26);
                this.txtComment3.TabIndex = 37;
                // 
                // lblComment3
                // 
                this.lblComment3.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblComment3.Appearance.Options.UseFont = true;
                this.lblComment3.Location = new System.Drawing.Point(17, 75);
                this.lblComment3.Name = "lblComment3";
                this.lblComment3.Size = new System.Drawing.Size(76, 20);
                this.lblComment3.TabIndex = 39;
                this.lblComment3.Tag = "Comment3";
                this.lblComment3.Text = "Comment3";
                // 
                // txtComment2
                // 
                this.txtComment2.Location = new System.Drawing.Point(104, 48);
                this.txtComment2.Name = "txtComment2";
                this.txtComment2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtComment2.Properties.Appearance.Options.UseFont = true;
                this.txtComment2.Size = new System.Drawing.Size(132, 26);
                this.txtComment2.TabIndex = 35;
                // 
                // lblComment2
                // 
                this.lblComment2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblComment2.Appearance.Options.UseFont = true;
                this.lblComment2.Location = new System.Drawing.Point(17, 48);
                this.lblComment2.Name = "lblComment2";
                this.lblComment2.Size = new System.Drawing.Size(76, 20);
                this.lblComment2.TabIndex = 36;
                this.lblComment2.Tag = "Comment2";
                this.lblComment2.Text = "Comment2";
                // 
                // txtComment1
                // 
                this.txtComment1.Location = new System.Drawing.Point(104, 23);
                this.txtComment1.Name = "txtComment1";
                this.txtComment1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtComment1.Properties.Appearance.Options.UseFont = true;
                this.txtComment1.Size = new System.Drawing.Size(132, 26);
                this.txtComment1.TabIndex = 34;
                // 
                // lblcomment1
                // 
                this.lblcomment1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblcomment1.Appearance.Options.UseFont = true;
                this.lblcomment1.Location = new System.Drawing.Point(17, 24);
                this.lblcomment1.Name = "lblcomment1";
                this.lblcomment1.Size = new System.Drawing.Size(76, 20);
                this.lblcomment1.TabIndex = 33;
                this.lblcomment1.Tag = "Comment1";
                this.lblcomment1.Text = "Comment1";
                // 
                // xtraScrollableControl1
                // 
                this.xtraScrollableControl1.Controls.Add(this.txtInstrumentDetails);
                this.xtraScrollableControl1.Controls.Add(this.lblDate);
                this.xtraScrollableControl1.Controls.Add(this.lblInstrumentDetails);
                this.xtraScrollableControl1.Controls.Add(this.lblBranch);
                this.xtraScrollableControl1.Controls.Add(this.dateEdit1);
                this.xtraScrollableControl1.Controls.Add(this.lblAc);
                this.xtraScrollableControl1.Controls.Add(this.lblInstrumentDate);
                this.xtraScrollableControl1.Controls.Add(this.lblCurrency);
                this.xtraScrollableControl1.Controls.Add(this.txtInstrumentName);
                this.xtraScrollableControl1.Controls.Add(this.txtExchangeRate);
                this.xtraScrollableControl1.Controls.Add(this.lblInstrumentName);
                this.xtraScrollableControl1.Controls.Add(this.lueBranch);
                this.xtraScrollableControl1.Controls.Add(this.txtAmount);
                this.xtraScrollableControl1.Controls.Add(this.dateEdit);
                this.xtraScrollableControl1.Controls.Add(this.lblAmount);
                this.xtraScrollableControl1.Controls.Add(this.lueAc);
                this.xtraScrollableControl1.Controls.Add(this.lueCashAccount);
                this.xtraScrollableControl1.Controls.Add(this.lueCurrency);
                this.xtraScrollableControl1.Controls.Add(this.lblCashAccount);
                this.xtraScrollableControl1.Controls.Add(this.lblExchangeRate);
                this.xtraScrollableControl1.Controls.Add(this.lueTransferType);
                this.xtraScrollableControl1.Controls.Add(this.txtBillref);
                this.xtraScrollableControl1.Controls.Add(this.lblTransferType);
                this.xtraScrollableControl1.Controls.Add(this.lblBillref);
                this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
                this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
                this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
                this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
                this.xtraScrollableControl1.Controls.Add(this.luePaymentMode);
                this.xtraScrollableControl1.Controls.Add(this.lblCashmode);
                this.xtraScrollableControl1.Controls.Add(this.lblPaymentmode);
                this.xtraScrollableControl1.Controls.Add(this.lueCashMode);
                this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 44);
                this.xtraScrollableControl1.Name = "xtraScrollableControl1";
                this.xtraScrollableControl1.Size = new System.Drawing.Size(813, 166);
                this.xtraScrollableControl1.TabIndex = 0;
                this.xtraScrollableControl1.Click += new System.EventHandler(this.xtraScrollableControl1_Click);
                // 
                // txtInstrumentDetails
                // 
                this.txtInstrumentDetails.Location = new System.Drawing.Point(367, 111);
                this.txtInstrumentDetails.Name = "txtInstrumentDetails";
                this.txtInstrumentDetails.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtInstrumentDetails.Properties.Appearance.Options.UseFont = true;
                this.txtInstrumentDetails.Size = new System.Drawing.Size(112, 26);
                this.txtInstrumentDetails.TabIndex = 10;
                // 
                // lblDate
                // 
                this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblDate.Appearance.Options.UseFont = true;
                this.lblDate.Location = new System.Drawing.Point(4, 3);
                this.lblDate.Name = "lblDate";
                this.lblDate.Size = new System.Drawing.Size(37, 20);
                this.lblDate.TabIndex = 0;
                this.lblDate.Tag = "Date*";
                this.lblDate.Text = "Date*";
                // 
                // lblInstrumentDetails
                // 
                this.lblInstrumentDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblInstrumentDetails.Appearance.Options.UseFont = true;
                this.lblInstrumentDetails.Location = new System.Drawing.Point(235, 114);
                this.lblInstrumentDetails.Name = "lblInstrumentDetails";
                this.lblInstrumentDetails.Size = new System.Drawing.Size(124, 20);
                this.lblInstrumentDetails.TabIndex = 32;
                this.lblInstrumentDetails.Tag = "Instrument Details";
                this.lblInstrumentDetails.Text = "Instrument Details";
                // 
                // lblBranch
                // 
                this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblBranch.Appearance.Options.UseFont = true;
                this.lblBranch.Location = new System.Drawing.Point(4, 32);
                this.lblBranch.Name = "lblBranch";
                this.lblBranch.Size = new System.Drawing.Size(57, 20);
                this.lblBranch.TabIndex = 1;
                this.lblBranch.Tag = "Branch *";
                this.lblBranch.Text = "Branch *";
                // 
                // dateEdit1
                // 
                this.dateEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
                this.dateEdit1.EditValue = null;
                this.dateEdit1.Location = new System.Drawing.Point(367, 84);
                this.dateEdit1.Name = "dateEdit1";
                this.dateEdit1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.dateEdit1.Properties.Appearance.Options.UseFont = true;
                this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEdit1.Size = new System.Drawing.Size(112, 26);
                this.dateEdit1.TabIndex = 9;
                // 
                // lblAc
                // 
                this.lblAc.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblAc.Appearance.Options.UseFont = true;
                this.lblAc.Location = new System.Drawing.Point(4, 114);
                this.lblAc.Name = "lblAc";
                this.lblAc.Size = new System.Drawing.Size(62, 20);
                this.lblAc.TabIndex = 2;
                this.lblAc.Tag = "Account*";
                this.lblAc.Text = "Account*";
                // 
                // lblInstrumentDate
                // 
                this.lblInstrumentDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblInstrumentDate.Appearance.Options.UseFont = true;
                this.lblInstrumentDate.Location = new System.Drawing.Point(235, 85);
                this.lblInstrumentDate.Name = "lblInstrumentDate";
                this.lblInstrumentDate.Size = new System.Drawing.Size(110, 20);
                this.lblInstrumentDate.TabIndex = 30;
                this.lblInstrumentDate.Tag = "Instrument Date";
                this.lblInstrumentDate.Text = "Instrument Date";
                // 
                // lblCurrency
                // 
                this.lblCurrency.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblCurrency.Appearance.Options.UseFont = true;
                this.lblCurrency.Location = new System.Drawing.Point(4, 58);
                this.lblCurrency.Name = "lblCurrency";
                this.lblCurrency.Size = new System.Drawing.Size(73, 20);
                this.lblCurrency.TabIndex = 3;
                this.lblCurrency.Tag = "Currency *";
                this.lblCurrency.Text = "Currency *";
                // 
                // txtInstrumentName
                // 
                this.txtInstrumentName.Location = new System.Drawing.Point(368, 57);
                this.txtInstrumentName.Name = "txtInstrumentName";
                this.txtInstrumentName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtInstrumentName.Properties.Appearance.Options.UseFont = true;
                this.txtInstrumentName.Size = new System.Drawing.Size(111, 26);
                this.txtInstrumentName.TabIndex = 8;
                // 
                // txtExchangeRate
                // 
                this.txtExchangeRate.EditValue = "1.00";
                this.txtExchangeRate.Location = new System.Drawing.Point(116, 80);
                this.txtExchangeRate.Name = "txtExchangeRate";
                this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
                this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.txtExchangeRate.Size = new System.Drawing.Size(99, 26);
                this.txtExchangeRate.TabIndex = 3;
                // 
                // lblInstrumentName
                // 
                this.lblInstrumentName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblInstrumentName.Appearance.Options.UseFont = true;
                this.lblInstrumentName.Location = new System.Drawing.Point(235, 58);
                this.lblInstrumentName.Name = "lblInstrumentName";
                this.lblInstrumentName.Size = new System.Drawing.Size(99, 20);
                this.lblInstrumentName.TabIndex = 28;
                this.lblInstrumentName.Tag = "Instrument No";
                this.lblInstrumentName.Text = "Instrument No";
                // 
                // lueBranch
                // 
                this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueBranch.Location = new System.Drawing.Point(116, 27);
                this.lueBranch.Name = "lueBranch";
                this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueBranch.Properties.Appearance.Options.UseFont = true;
                this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueBranch.Properties.NullText = "Select";
                this.lueBranch.Size = new System.Drawing.Size(99, 26);
                this.lueBranch.TabIndex = 1;
                this.lueBranch.Tag = "110001";
                this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
                this.lueBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
                // 
                // txtAmount
                // 
                this.txtAmount.EditValue = "";
                this.txtAmount.Location = new System.Drawing.Point(367, 31);
                this.txtAmount.Name = "txtAmount";
                this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtAmount.Properties.Appearance.Options.UseFont = true;
                this.txtAmount.Properties.Appearance.Options.UseTextOptions = true;
                this.txtAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                this.txtAmount.Properties.Mask.EditMask = "d";
                this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.txtAmount.Size = new System.Drawing.Size(112, 26);
                this.txtAmount.TabIndex = 7;
                this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
                this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmt_KeyPress);
                this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
                // 
                // dateEdit
                // 
                this.dateEdit.Cursor = System.Windows.Forms.Cursors.Hand;
                this.dateEdit.EditValue = null;
                this.dateEdit.Location = new System.Drawing.Point(116, 0);
                this.dateEdit.Name = "dateEdit";
                this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.dateEdit.Properties.Appearance.Options.UseFont = true;
                this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.dateEdit.Size = new System.Drawing.Size(99, 26);
                this.dateEdit.TabIndex = 0;
                this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
                this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
                // 
                // lblAmount
                // 
                this.lblAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblAmount.Appearance.Options.UseFont = true;
                this.lblAmount.Location = new System.Drawing.Point(235, 34);
                this.lblAmount.Name = "lblAmount";
                this.lblAmount.Size = new System.Drawing.Size(66, 20);
                this.lblAmount.TabIndex = 8;
                this.lblAmount.Tag = "Amount *";
                this.lblAmount.Text = "Amount *";
                // 
                // lueAc
                // 
                this.lueAc.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueAc.Location = new System.Drawing.Point(116, 108);
                this.lueAc.Name = "lueAc";
                this.lueAc.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueAc.Properties.Appearance.Options.UseFont = true;
                this.lueAc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueAc.Properties.NullText = "Select";
                this.lueAc.Size = new System.Drawing.Size(99, 26);
                this.lueAc.TabIndex = 4;
                this.lueAc.Tag = "100001";
                this.lueAc.EditValueChanged += new System.EventHandler(this.lueAc_EditValueChanged);
                this.lueAc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAc_KeyDown);
                this.lueAc.Leave += new System.EventHandler(this.lueAc_Leave);
                // 
                // lueCashAccount
                // 
                this.lueCashAccount.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueCashAccount.Location = new System.Drawing.Point(368, 5);
                this.lueCashAccount.Name = "lueCashAccount";
                this.lueCashAccount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueCashAccount.Properties.Appearance.Options.UseFont = true;
                this.lueCashAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueCashAccount.Properties.NullText = "Select";
                this.lueCashAccount.Size = new System.Drawing.Size(111, 26);
                this.lueCashAccount.TabIndex = 6;
                this.lueCashAccount.Tag = "100001";
                this.lueCashAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCashAccount_KeyDown);
                // 
                // lueCurrency
                // 
                this.lueCurrency.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueCurrency.Location = new System.Drawing.Point(116, 53);
                this.lueCurrency.Name = "lueCurrency";
                this.lueCurrency.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueCurrency.Properties.Appearance.Options.UseFont = true;
                this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueCurrency.Properties.NullText = "Select";
                this.lueCurrency.Size = new System.Drawing.Size(99, 26);
                this.lueCurrency.TabIndex = 2;
                this.lueCurrency.Tag = "110002";
                this.lueCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCurrency_KeyDown);
                // 
                // lblCashAccount
                // 
                this.lblCashAccount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblCashAccount.Appearance.Options.UseFont = true;
                this.lblCashAccount.Location = new System.Drawing.Point(235, 6);
                this.lblCashAccount.Name = "lblCashAccount";
                this.lblCashAccount.Size = new System.Drawing.Size(103, 20);
                this.lblCashAccount.TabIndex = 25;
                this.lblCashAccount.Tag = "Cash Account *";
                this.lblCashAccount.Text = "Cash Account *";
                // 
                // lblExchangeRate
                // 
                this.lblExchangeRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblExchangeRate.Appearance.Options.UseFont = true;
                this.lblExchangeRate.Location = new System.Drawing.Point(4, 86);
                this.lblExchangeRate.Name = "lblExchangeRate";
                this.lblExchangeRate.Size = new System.Drawing.Size(107, 20);
                this.lblExchangeRate.TabIndex = 9;
                this.lblExchangeRate.Tag = "Exchange Rate *";
                this.lblExchangeRate.Text = "Exchange Rate *";
                // 
                // lueTransferType
                // 
                this.lueTransferType.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueTransferType.Location = new System.Drawing.Point(116, 135);
                this.lueTransferType.Name = "lueTransferType";
                this.lueTransferType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueTransferType.Properties.Appearance.Options.UseFont = true;
                this.lueTransferType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueTransferType.Properties.NullText = "Select";
                this.lueTransferType.Size = new System.Drawing.Size(99, 26);
                this.lueTransferType.TabIndex = 5;
                // 
                // txtBillref
                // 
                this.txtBillref.Location = new System.Drawing.Point(367, 138);
                this.txtBillref.Name = "txtBillref";
                this.txtBillref.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtBillref.Properties.Appearance.Options.UseFont = true;
                this.txtBillref.Size = new System.Drawing.Size(112, 26);
                this.txtBillref.TabIndex = 11;
                // 
                // lblTransferType
                // 
                this.lblTransferType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblTransferType.Appearance.Options.UseFont = true;
                this.lblTransferType.Location = new System.Drawing.Point(4, 138);
                this.lblTransferType.Name = "lblTransferType";
                this.lblTransferType.Size = new System.Drawing.Size(92, 20);
                this.lblTransferType.TabIndex = 23;
                this.lblTransferType.Tag = "Transfer Type";
                this.lblTransferType.Text = "Transfer Type";
                // 
                // lblBillref
                // 
                this.lblBillref.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblBillref.Appearance.Options.UseFont = true;
                this.lblBillref.Location = new System.Drawing.Point(235, 141);
                this.lblBillref.Name = "lblBillref";
                this.lblBillref.Size = new System.Drawing.Size(47, 20);
                this.lblBillref.TabIndex = 11;
                this.lblBillref.Tag = "Bill Ref";
                this.lblBillref.Text = "Bill Ref";
                // 
                // lblRemarks
                // 
                this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblRemarks.Appearance.Options.UseFont = true;
                this.lblRemarks.Location = new System.Drawing.Point(503, 80);
                this.lblRemarks.Name = "lblRemarks";
                this.lblRemarks.Size = new System.Drawing.Size(59, 20);
                this.lblRemarks.TabIndex = 22;
                this.lblRemarks.Tag = "Remarks";
                this.lblRemarks.Text = "Remarks";
                // 
                // lblExecutive
                // 
                this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblExecutive.Appearance.Options.UseFont = true;
                this.lblExecutive.Location = new System.Drawing.Point(503, 54);
                this.lblExecutive.Name = "lblExecutive";
                this.lblExecutive.Size = new System.Drawing.Size(64, 20);
                this.lblExecutive.TabIndex = 12;
                this.lblExecutive.Tag = "Executive";
                this.lblExecutive.Text = "Executive";
                // 
                // txtRemarks
                // 
                this.txtRemarks.Location = new System.Drawing.Point(613, 85);
                this.txtRemarks.Name = "txtRemarks";
                this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.txtRemarks.Properties.Appearance.Options.UseFont = true;
                this.txtRemarks.Size = new System.Drawing.Size(104, 24);
                this.txtRemarks.TabIndex = 15;
                this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
                // 
                // lueExecutive
                // 
                this.lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueExecutive.Location = new System.Drawing.Point(613, 58);
                this.lueExecutive.Name = "lueExecutive";
                this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueExecutive.Properties.Appearance.Options.UseFont = true;
                this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueExecutive.Properties.NullText = "Select";
                this.lueExecutive.Size = new System.Drawing.Size(104, 26);
                this.lueExecutive.TabIndex = 14;
                this.lueExecutive.Tag = "110003";
                this.lueExecutive.EditValueChanged += new System.EventHandler(this.lueExecutive_EditValueChanged);
                this.lueExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueExecutive_KeyDown);
                this.lueExecutive.Leave += new System.EventHandler(this.lueExecutive_Leave);
                // 
                // luePaymentMode
                // 
                this.luePaymentMode.Cursor = System.Windows.Forms.Cursors.Hand;
                this.luePaymentMode.Location = new System.Drawing.Point(613, 31);
                this.luePaymentMode.Name = "luePaymentMode";
                this.luePaymentMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.luePaymentMode.Properties.Appearance.Options.UseFont = true;
                this.luePaymentMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.luePaymentMode.Properties.NullText = "Select";
                this.luePaymentMode.Size = new System.Drawing.Size(104, 26);
                this.luePaymentMode.TabIndex = 13;
                this.luePaymentMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.luePaymentMode_KeyDown);
                // 
                // lblCashmode
                // 
                this.lblCashmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblCashmode.Appearance.Options.UseFont = true;
                this.lblCashmode.Location = new System.Drawing.Point(502, 8);
                this.lblCashmode.Name = "lblCashmode";
                this.lblCashmode.Size = new System.Drawing.Size(76, 20);
                this.lblCashmode.TabIndex = 16;
                this.lblCashmode.Tag = "Cash Mode";
                this.lblCashmode.Text = "Cash Mode";
                // 
                // lblPaymentmode
                // 
                this.lblPaymentmode.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lblPaymentmode.Appearance.Options.UseFont = true;
                this.lblPaymentmode.Location = new System.Drawing.Point(503, 34);
                this.lblPaymentmode.Name = "lblPaymentmode";
                this.lblPaymentmode.Size = new System.Drawing.Size(102, 20);
                this.lblPaymentmode.TabIndex = 18;
                this.lblPaymentmode.Tag = "Payment Mode";
                this.lblPaymentmode.Text = "Payment Mode";
                // 
                // lueCashMode
                // 
                this.lueCashMode.Cursor = System.Windows.Forms.Cursors.Hand;
                this.lueCashMode.Location = new System.Drawing.Point(613, 5);
                this.lueCashMode.Name = "lueCashMode";
                this.lueCashMode.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
                this.lueCashMode.Properties.Appearance.Options.UseFont = true;
                this.lueCashMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
                this.lueCashMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("online", "Online")});
                this.lueCashMode.Properties.NullText = "Select";
                this.lueCashMode.Size = new System.Drawing.Size(104, 26);
                this.lueCashMode.TabIndex = 12;
                this.lueCashMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueCashMode_KeyDown);
                // 
                // FrmReceipts
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(863, 571);
                this.Controls.Add(this.tableLayoutPanel1);
                this.Controls.Add(this.barDockControlLeft);
                this.Controls.Add(this.barDockControlRight);
                this.Controls.Add(this.barDockControlBottom);
                this.Controls.Add(this.barDockControlTop);
                this.Name = "FrmReceipts";
                this.ShowIcon = false;
                this.Load += new System.EventHandler(this.FrmReceipts_Load);
                this.Shown += new System.EventHandler(this.FrmReceipts_Shown);
                this.Text = "Receipts";
                this.tableLayoutPanel1.ResumeLayout(false);
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.panel3.ResumeLayout(false);
                this.panel3.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.tcReceipts)).EndInit();
                this.tcReceipts.ResumeLayout(false);
                this.tpBillsPayable.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.GCBillsPayable)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.GVBillsPayable)).EndInit();
                this.tpSummary.ResumeLayout(false);
                this.tpSummary.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtBalanceAmount.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtPaidAmount.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillsPayables.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillsReceivable.Properties)).EndInit();
                this.tbOtherInfo.ResumeLayout(false);
                this.tbOtherInfo.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).EndInit();
                this.tbSegments.ResumeLayout(false);
                this.tbSegments.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).EndInit();
                this.tbComments.ResumeLayout(false);
                this.tbComments.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment5.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment4.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment3.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
                this.xtraScrollableControl1.ResumeLayout(false);
                this.xtraScrollableControl1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentDetails.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueAc.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCashAccount.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueTransferType.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.luePaymentMode.Properties)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.lueCashMode.Properties)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }
        #endregion 
    }
}
