using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRAROLIO
{
	public partial class FrmPurchaseInvoice : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseInvoice));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.brEdit = new DevExpress.XtraBars.BarButtonItem();
            this.brSave = new DevExpress.XtraBars.BarButtonItem();
            this.brPrint = new DevExpress.XtraBars.BarSubItem();
            this.brMail = new DevExpress.XtraBars.BarButtonItem();
            this.brDraft = new DevExpress.XtraBars.BarButtonItem();
            this.brRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.brConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfigureSettings = new DevExpress.XtraBars.BarButtonItem();
            this.brCreateSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeAllColumns = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnImport = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brPrintSelectedFormats = new DevExpress.XtraBars.BarButtonItem();
            this.brPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.brHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGerealInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.brInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.brChargesDeductions = new DevExpress.XtraBars.BarButtonItem();
            this.brPayments = new DevExpress.XtraBars.BarButtonItem();
            this.brBills = new DevExpress.XtraBars.BarButtonItem();
            this.brOtherInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brSegments = new DevExpress.XtraBars.BarButtonItem();
            this.brTransportDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brPosPayments = new DevExpress.XtraBars.BarButtonItem();
            this.brPurchaseHis = new DevExpress.XtraBars.BarButtonItem();
            this.brClear = new DevExpress.XtraBars.BarButtonItem();
            this.brShowReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.brPrintPreview1 = new DevExpress.XtraBars.BarSubItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lblVSeries = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.tbChargesDeductions = new DevExpress.XtraTab.XtraTabPage();
            this.tbPayments = new DevExpress.XtraTab.XtraTabPage();
            this.tbBills = new DevExpress.XtraTab.XtraTabPage();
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
            this.tbTransportDetails = new DevExpress.XtraTab.XtraTabPage();
            this.lrDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOtherInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTranName = new DevExpress.XtraEditors.TextEdit();
            this.txtLrno = new DevExpress.XtraEditors.TextEdit();
            this.lblOtherInfo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransName = new DevExpress.XtraEditors.LabelControl();
            this.lblLrDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLrno = new DevExpress.XtraEditors.LabelControl();
            this.tlpnlSummary = new System.Windows.Forms.TableLayoutPanel();
            this.lblSummary = new System.Windows.Forms.Label();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.txtDeductionTax = new DevExpress.XtraEditors.TextEdit();
            this.lblDeductionTax = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlQuantityInSKU = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlQuantityInSKU = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlFreeQty = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlFreeQty = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlGross = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlGross = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlDiscount = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlInvTax = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlInvTax = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlNet = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlNet = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlCharges = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlCharges = new DevExpress.XtraEditors.LabelControl();
            this.txtChargesTax = new DevExpress.XtraEditors.TextEdit();
            this.lblChargesTax = new DevExpress.XtraEditors.LabelControl();
            this.txtTtlDeductions = new DevExpress.XtraEditors.TextEdit();
            this.lblTtlDeductions = new DevExpress.XtraEditors.LabelControl();
            this.lueRoundOffType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRoundOffAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtTotalValue = new DevExpress.XtraEditors.TextEdit();
            this.txtAdjustedValue = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.txtNetValue = new DevExpress.XtraEditors.TextEdit();
            this.txtBillValue = new DevExpress.XtraEditors.TextEdit();
            this.lblAdjustedValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRoundOffAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblNetValue = new DevExpress.XtraEditors.LabelControl();
            this.lblRoundOffType = new DevExpress.XtraEditors.LabelControl();
            this.lblBillValue = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lueSRType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSRType = new DevExpress.XtraEditors.LabelControl();
            this.lblDoctorName = new DevExpress.XtraEditors.LabelControl();
            this.lueDoctorName = new DevExpress.XtraEditors.LookUpEdit();
            this.SlueInvoiceNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lueGstType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGSTType = new DevExpress.XtraEditors.LabelControl();
            this.txtMobileNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMobileNo = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.lblkCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.lblasat = new DevExpress.XtraEditors.LabelControl();
            this.deAsAt = new DevExpress.XtraEditors.DateEdit();
            this.lblAgstNo = new DevExpress.XtraEditors.LabelControl();
            this.LUEAgstType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAgstType = new DevExpress.XtraEditors.LabelControl();
            this.txtBillRef = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.LUETaxType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblTaxType = new DevExpress.XtraEditors.LabelControl();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEPurchaseAc = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lblPurchaseAc = new DevExpress.XtraEditors.LabelControl();
            this.LUECurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCredit = new DevExpress.XtraEditors.TextEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblBillref = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.LUEExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.refBillDate = new DevExpress.XtraEditors.DateEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lblRefbillDate = new DevExpress.XtraEditors.LabelControl();
            this.lblAc = new DevExpress.XtraEditors.LabelControl();
            this.LUEAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.LUELocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoc = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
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
            this.tbTransportDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLrno.Properties)).BeginInit();
            this.tlpnlSummary.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeductionTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlQuantityInSKU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlFreeQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlGross.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlInvTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargesTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTtlDeductions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueRoundOffType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustedValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillValue.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSRType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoctorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SlueInvoiceNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGstType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deAsAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEAgstType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUETaxType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPurchaseAc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUECurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUELocation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tlpnlSummary, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1020, 638);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1012, 35);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblDisplayVNO);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lblVSeries);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(451, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(561, 35);
            this.panel3.TabIndex = 0;
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDisplayVNO.Appearance.Options.UseFont = true;
            this.lblDisplayVNO.Location = new System.Drawing.Point(49, 11);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Size = new System.Drawing.Size(0, 16);
            this.lblDisplayVNO.TabIndex = 12;
            this.lblDisplayVNO.Visible = false;
            // 
            // pedForward
            // 
            this.pedForward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(93, 2);
            this.pedForward.MenuManager = this.barManager1;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 32);
            this.pedForward.TabIndex = 11;
            this.pedForward.ToolTip = "Forward";
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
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
            this.brEdit,
            this.brSave,
            this.brPrint,
            this.brMail,
            this.brDraft,
            this.brRefresh,
            this.brConfig,
            this.brPrintPreview,
            this.brHelp,
            this.brClear,
            this.brShowReport,
            this.brConfigureSettings,
            this.brCreateSMS,
            this.brFixSizeAllColumns,
            this.brGerealInfo,
            this.brVoucherNo,
            this.brInvoice,
            this.brOtherInfo,
            this.brSegments,
            this.brTransportDetails,
            this.brChargesDeductions,
            this.brPayments,
            this.brBills,
            this.tbtnDelete,
            this.bbtnImport,
            this.brmSMS,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brPrintSelectedFormats,
            this.brPosPayments,
            this.brPrintPreview1,
            this.brPurchaseHis});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 33;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(1270, 206);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brShowReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brPrintPreview1, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // brEdit
            // 
            this.brEdit.Caption = "Edit";
            this.brEdit.Id = 0;
            this.brEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.brEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control));
            this.brEdit.Name = "brEdit";
            this.brEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brEdit_ItemClick);
            // 
            // brSave
            // 
            this.brSave.Caption = "Save";
            this.brSave.Id = 1;
            this.brSave.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NSave;
            this.brSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.brSave.Name = "brSave";
            this.brSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSave_ItemClick);
            // 
            // brPrint
            // 
            this.brPrint.Caption = "Print";
            this.brPrint.Id = 2;
            this.brPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.brPrint.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brPrint.ItemAppearance.Normal.Options.UseFont = true;
            this.brPrint.Name = "brPrint";
            this.brPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // brMail
            // 
            this.brMail.Caption = "Mail";
            this.brMail.Id = 4;
            this.brMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.brMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            this.brMail.Name = "brMail";
            // 
            // brDraft
            // 
            this.brDraft.Caption = "Draft";
            this.brDraft.Id = 5;
            this.brDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.brDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.brDraft.Name = "brDraft";
            toolTipTitleItem1.Text = "&Draft";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.brDraft.SuperTip = superToolTip1;
            // 
            // brRefresh
            // 
            this.brRefresh.Caption = "Refresh";
            this.brRefresh.Id = 6;
            this.brRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.brRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.brRefresh.Name = "brRefresh";
            this.brRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brRefresh_ItemClick);
            // 
            // brConfig
            // 
            this.brConfig.Caption = "Config";
            this.brConfig.Id = 7;
            this.brConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.brConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control));
            this.brConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfigureSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.brCreateSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeAllColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPrintSelectedFormats)});
            this.brConfig.Name = "brConfig";
            this.brConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // brConfigureSettings
            // 
            this.brConfigureSettings.Caption = "Configure settings";
            this.brConfigureSettings.Id = 12;
            this.brConfigureSettings.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brConfigureSettings.ItemAppearance.Normal.Options.UseFont = true;
            this.brConfigureSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control));
            this.brConfigureSettings.Name = "brConfigureSettings";
            this.brConfigureSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brConfigureSettings_ItemClick);
            // 
            // brCreateSMS
            // 
            this.brCreateSMS.Caption = "Create/Modify SMS Messages";
            this.brCreateSMS.Id = 13;
            this.brCreateSMS.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brCreateSMS.ItemAppearance.Normal.Options.UseFont = true;
            this.brCreateSMS.Name = "brCreateSMS";
            this.brCreateSMS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brCreateSMS_ItemClick);
            // 
            // brFixSizeAllColumns
            // 
            this.brFixSizeAllColumns.Caption = "Fix Size All Columns";
            this.brFixSizeAllColumns.Id = 14;
            this.brFixSizeAllColumns.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brFixSizeAllColumns.ItemAppearance.Normal.Options.UseFont = true;
            this.brFixSizeAllColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.brFixSizeAllColumns.Name = "brFixSizeAllColumns";
            this.brFixSizeAllColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brFixSizeAllColumns_ItemClick);
            // 
            // bbtnImport
            // 
            this.bbtnImport.Caption = "Import";
            this.bbtnImport.Id = 25;
            this.bbtnImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbtnImport.ItemAppearance.Normal.Options.UseFont = true;
            this.bbtnImport.Name = "bbtnImport";
            this.bbtnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnImport_ItemClick);
            // 
            // brAddPrintFormat
            // 
            this.brAddPrintFormat.Caption = "Add Print Format";
            this.brAddPrintFormat.Id = 27;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            this.brAddPrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAddPrintFormat_ItemClick);
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 28;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
            this.brDeletePrintFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brDeletePrintFormat_ItemClick);
            // 
            // brPrintSelectedFormats
            // 
            this.brPrintSelectedFormats.Caption = "Print Selected Formats";
            this.brPrintSelectedFormats.Id = 29;
            this.brPrintSelectedFormats.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brPrintSelectedFormats.ItemAppearance.Normal.Options.UseFont = true;
            this.brPrintSelectedFormats.Name = "brPrintSelectedFormats";
            this.brPrintSelectedFormats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPrintSelectedFormats_ItemClick);
            // 
            // brPrintPreview
            // 
            this.brPrintPreview.Caption = "Print Preview";
            this.brPrintPreview.Id = 8;
            this.brPrintPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.brPrintPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control));
            this.brPrintPreview.Name = "brPrintPreview";
            // 
            // brHelp
            // 
            this.brHelp.Caption = "Help";
            this.brHelp.Id = 9;
            this.brHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.brHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Control));
            this.brHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brGerealInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brChargesDeductions),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPayments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBills),
            new DevExpress.XtraBars.LinkPersistInfo(this.brOtherInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSegments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brTransportDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPosPayments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brPurchaseHis)});
            this.brHelp.Name = "brHelp";
            this.brHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem2.Text = "\r\n";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.brHelp.SuperTip = superToolTip2;
            // 
            // brGerealInfo
            // 
            this.brGerealInfo.Caption = "General Info";
            this.brGerealInfo.Id = 15;
            this.brGerealInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brGerealInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brGerealInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brGerealInfo.Name = "brGerealInfo";
            this.brGerealInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGerealInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // brInvoice
            // 
            this.brInvoice.Caption = "Invoice";
            this.brInvoice.Id = 17;
            this.brInvoice.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brInvoice.ItemAppearance.Normal.Options.UseFont = true;
            this.brInvoice.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brInvoice.Name = "brInvoice";
            this.brInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brInvoice_ItemClick);
            // 
            // brChargesDeductions
            // 
            this.brChargesDeductions.Caption = "Charges/Deductions";
            this.brChargesDeductions.Id = 21;
            this.brChargesDeductions.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brChargesDeductions.ItemAppearance.Normal.Options.UseFont = true;
            this.brChargesDeductions.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brChargesDeductions.Name = "brChargesDeductions";
            this.brChargesDeductions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brChargesDeductions_ItemClick);
            // 
            // brPayments
            // 
            this.brPayments.Caption = "Payments";
            this.brPayments.Id = 22;
            this.brPayments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brPayments.ItemAppearance.Normal.Options.UseFont = true;
            this.brPayments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brPayments.Name = "brPayments";
            this.brPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPayments_ItemClick);
            // 
            // brBills
            // 
            this.brBills.Caption = "Bills";
            this.brBills.Id = 23;
            this.brBills.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brBills.ItemAppearance.Normal.Options.UseFont = true;
            this.brBills.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brBills.Name = "brBills";
            this.brBills.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBills_ItemClick);
            // 
            // brOtherInfo
            // 
            this.brOtherInfo.Caption = "Other Info";
            this.brOtherInfo.Id = 18;
            this.brOtherInfo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brOtherInfo.ItemAppearance.Normal.Options.UseFont = true;
            this.brOtherInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brOtherInfo.Name = "brOtherInfo";
            this.brOtherInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brOtherInfo_ItemClick);
            // 
            // brSegments
            // 
            this.brSegments.Caption = "Segments";
            this.brSegments.Id = 19;
            this.brSegments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brSegments.ItemAppearance.Normal.Options.UseFont = true;
            this.brSegments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brSegments.Name = "brSegments";
            this.brSegments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brSegments_ItemClick);
            // 
            // brTransportDetails
            // 
            this.brTransportDetails.Caption = "Transport Details";
            this.brTransportDetails.Id = 20;
            this.brTransportDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brTransportDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.brTransportDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.brTransportDetails.Name = "brTransportDetails";
            this.brTransportDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brTransportDetails_ItemClick);
            // 
            // brPosPayments
            // 
            this.brPosPayments.Caption = "Receipts";
            this.brPosPayments.Id = 30;
            this.brPosPayments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brPosPayments.ItemAppearance.Normal.Options.UseFont = true;
            this.brPosPayments.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.brPosPayments.Name = "brPosPayments";
            this.brPosPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPosPayments_ItemClick);
            // 
            // brPurchaseHis
            // 
            this.brPurchaseHis.Caption = "Product Purchase History [  F12 ]";
            this.brPurchaseHis.Id = 32;
            this.brPurchaseHis.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.brPurchaseHis.ItemAppearance.Normal.Options.UseFont = true;
            this.brPurchaseHis.Name = "brPurchaseHis";
            this.brPurchaseHis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brPurchaseHis_ItemClick);
            // 
            // brClear
            // 
            this.brClear.Caption = "Clear";
            this.brClear.Id = 10;
            this.brClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.brClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
            this.brClear.Name = "brClear";
            this.brClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brClear_ItemClick);
            // 
            // brShowReport
            // 
            this.brShowReport.Caption = "Show Report";
            this.brShowReport.Id = 11;
            this.brShowReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.brShowReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control));
            this.brShowReport.Name = "brShowReport";
            this.brShowReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brShowReport_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 24;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // brmSMS
            // 
            this.brmSMS.Caption = "SMS";
            this.brmSMS.Id = 26;
            this.brmSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSMS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control));
            this.brmSMS.Name = "brmSMS";
            this.brmSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "S&MS";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.brmSMS.SuperTip = superToolTip3;
            // 
            // brPrintPreview1
            // 
            this.brPrintPreview1.Caption = "Print Preview";
            this.brPrintPreview1.Id = 31;
            this.brPrintPreview1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("brPrintPreview1.ImageOptions.Image")));
            this.brPrintPreview1.Name = "brPrintPreview1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1070, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 638);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1070, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 638);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1020, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 638);
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(4, 4);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
