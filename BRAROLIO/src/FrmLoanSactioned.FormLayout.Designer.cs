using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.XtraReports.UI;

namespace BRAROLIO
{
    public partial class FrmLoanSactioned : XtraForm
    {
        /// <summary>
        /// Builds the layout; event handlers wired here must exist in the form's other partial
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoanSactioned));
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lueGIAccountNo = new DevExpress.XtraEditors.LookUpEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tcPendings = new DevExpress.XtraTab.XtraTabControl();
            this.tbOpeningDetails = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tcPaidDetails = new System.Windows.Forms.TabControl();
            this.tpPaidDetails = new System.Windows.Forms.TabPage();
            this.gcReschedule = new DevExpress.XtraGrid.GridControl();
            this.gvReschedule = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcOpeningOpningBalance = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lueCreditor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRoundOffIntrest = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffIntrest = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffPrinciple = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffEMI = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblCutomerNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditor = new DevExpress.XtraEditors.LabelControl();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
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
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.brmSms = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.btnConfigurationSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateOrModifyMsgs = new DevExpress.XtraBars.BarButtonItem();
            this.btnFizAllSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.btnGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Denomination = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.ttbnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtIntPendings = new DevExpress.XtraEditors.TextEdit();
            this.lblIntPendings = new DevExpress.XtraEditors.LabelControl();
            this.lblLastIntCalDate = new DevExpress.XtraEditors.LabelControl();
            this.deLICD = new DevExpress.XtraEditors.DateEdit();
            this.txtPrinciplePending = new DevExpress.XtraEditors.TextEdit();
            this.lblPrinciplePending = new DevExpress.XtraEditors.LabelControl();
            this.txtPendingInstallments = new DevExpress.XtraEditors.TextEdit();
            this.lblPendingInstallments = new DevExpress.XtraEditors.LabelControl();
            this.txtOpeningBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblOpeningBalance = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPendings)).BeginInit();
            this.tcPendings.SuspendLayout();
            this.tbOpeningDetails.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tcPaidDetails.SuspendLayout();
            this.tpPaidDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReschedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReschedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpeningOpningBalance)).BeginInit();
            this.gcOpeningOpningBalance.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCreditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffIntrest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffPrinciple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntPendings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinciplePending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcPendings, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 199F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1175, 594);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblGiAccountNo);
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1167, 32);
            this.panel1.TabIndex = 2;
            // 
            // lblGiAccountNo
            // 
            this.lblGiAccountNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblGiAccountNo.Appearance.Options.UseFont = true;
            this.lblGiAccountNo.Location = new System.Drawing.Point(255, 8);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(64, 16);
            this.lblGiAccountNo.TabIndex = 69;
            this.lblGiAccountNo.Text = "Account No";
            // 
            // lueGIAccountNo
            // 
            this.lueGIAccountNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueGIAccountNo.Location = new System.Drawing.Point(328, 5);
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueGIAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueGIAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGIAccountNo.Properties.NullText = "Select";
            this.lueGIAccountNo.Size = new System.Drawing.Size(204, 22);
            this.lueGIAccountNo.TabIndex = 70;
            this.lueGIAccountNo.Tag = "140002";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(716, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(451, 32);
            this.panel3.TabIndex = 19;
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
            this.pedForward.EditValue = ((object)(componentResourceManager.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(412, 2);
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 23;
            this.pedForward.ToolTip = "Forward";
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(componentResourceManager.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(319, 2);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(34, 28);
            this.pedBackward.TabIndex = 22;
            this.pedBackward.ToolTip = "Backward";
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(4, 7);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(71, 18);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(92, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
            this.txtVSeries.TabIndex = 20;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(212, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 21;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(91, 5);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(5, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(131, 23);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Loan Borrowing";
            // 
            // tcPendings
            // 
            this.tcPendings.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tcPendings.Appearance.Options.UseFont = true;
            this.tcPendings.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tcPendings.AppearancePage.Header.Options.UseFont = true;
            this.tcPendings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcPendings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcPendings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPendings.Location = new System.Drawing.Point(4, 243);
            this.tcPendings.Name = "tcPendings";
            this.tcPendings.SelectedTabPage = this.tbOpeningDetails;
            this.tcPendings.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.tcPendings.Size = new System.Drawing.Size(1167, 347);
            this.tcPendings.TabIndex = 2;
            this.tcPendings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbOpeningDetails});
            // 
            // tbOpeningDetails
            // 
            this.tbOpeningDetails.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tbOpeningDetails.Appearance.Header.Options.UseFont = true;
            this.tbOpeningDetails.Controls.Add(this.tableLayoutPanel2);
            this.tbOpeningDetails.Name = "tbOpeningDetails";
            this.tbOpeningDetails.Size = new System.Drawing.Size(1161, 316);
            this.tbOpeningDetails.Tag = "Pendings";
            this.tbOpeningDetails.Text = "Pendings";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 591F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tcPaidDetails, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.gcOpeningOpningBalance, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1161, 316);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // tcPaidDetails
            // 
            this.tcPaidDetails.Controls.Add(this.tpPaidDetails);
            this.tcPaidDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPaidDetails.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.tcPaidDetails.Location = new System.Drawing.Point(594, 3);
            this.tcPaidDetails.Name = "tcPaidDetails";
            this.tcPaidDetails.SelectedIndex = 0;
            this.tcPaidDetails.Size = new System.Drawing.Size(564, 310);
            this.tcPaidDetails.TabIndex = 48;
            this.tcPaidDetails.Visible = false;
            // 
            // tpPaidDetails
            // 
            this.tpPaidDetails.Controls.Add(this.gcReschedule);
            this.tpPaidDetails.Location = new System.Drawing.Point(4, 25);
            this.tpPaidDetails.Name = "tpPaidDetails";
            this.tpPaidDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpPaidDetails.Size = new System.Drawing.Size(556, 281);
            this.tpPaidDetails.TabIndex = 0;
            this.tpPaidDetails.Text = "Paid Details";
            this.tpPaidDetails.UseVisualStyleBackColor = true;
            // 
            // gcReschedule
            // 
            this.gcReschedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReschedule.Location = new System.Drawing.Point(3, 3);
            this.gcReschedule.MainView = this.gvReschedule;
            this.gcReschedule.Name = "gcReschedule";
            this.gcReschedule.Size = new System.Drawing.Size(550, 275);
            this.gcReschedule.TabIndex = 0;
            this.gcReschedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReschedule});
            // 
            // gvReschedule
            // 
            this.gvReschedule.GridControl = this.gcReschedule;
            this.gvReschedule.Name = "gvReschedule";
            this.gvReschedule.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvReschedule.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvReschedule.OptionsFilter.AllowFilterEditor = false;
            this.gvReschedule.OptionsSelection.MultiSelect = true;
            this.gvReschedule.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvReschedule.OptionsView.ShowGroupPanel = false;
            // 
            // gcOpeningOpningBalance
            // 
            this.gcOpeningOpningBalance.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.gcOpeningOpningBalance.AppearanceCaption.Options.UseFont = true;
            this.gcOpeningOpningBalance.Controls.Add(this.txtIntPendings);
            this.gcOpeningOpningBalance.Controls.Add(this.lblIntPendings);
            this.gcOpeningOpningBalance.Controls.Add(this.lblLastIntCalDate);
            this.gcOpeningOpningBalance.Controls.Add(this.deLICD);
            this.gcOpeningOpningBalance.Controls.Add(this.txtPrinciplePending);
            this.gcOpeningOpningBalance.Controls.Add(this.lblPrinciplePending);
            this.gcOpeningOpningBalance.Controls.Add(this.txtPendingInstallments);
            this.gcOpeningOpningBalance.Controls.Add(this.lblPendingInstallments);
            this.gcOpeningOpningBalance.Controls.Add(this.txtOpeningBalance);
            this.gcOpeningOpningBalance.Controls.Add(this.lblOpeningBalance);
            this.gcOpeningOpningBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOpeningOpningBalance.Location = new System.Drawing.Point(3, 3);
            this.gcOpeningOpningBalance.Name = "gcOpeningOpningBalance";
            this.gcOpeningOpningBalance.Size = new System.Drawing.Size(585, 310);
            this.gcOpeningOpningBalance.TabIndex = 49;
            this.gcOpeningOpningBalance.Text = "Opening Balance";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.txtAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lblAccountNo);
            this.xtraScrollableControl1.Controls.Add(this.lueCreditor);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffIntrest);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffPrinciple);
            this.xtraScrollableControl1.Controls.Add(this.deEMIDAte);
            this.xtraScrollableControl1.Controls.Add(this.lblEmidate);
            this.xtraScrollableControl1.Controls.Add(this.txtRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblRoundOffEMI);
            this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lueIntRate);
            this.xtraScrollableControl1.Controls.Add(this.txtEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblEMI);
            this.xtraScrollableControl1.Controls.Add(this.lueMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lblIntType);
            this.xtraScrollableControl1.Controls.Add(this.lueIntType);
            this.xtraScrollableControl1.Controls.Add(this.txtTenure);
            this.xtraScrollableControl1.Controls.Add(this.lblTenure);
            this.xtraScrollableControl1.Controls.Add(this.txtLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblCutomerNo);
            this.xtraScrollableControl1.Controls.Add(this.lblCustomer);
            this.xtraScrollableControl1.Controls.Add(this.lblCreditor);
            this.xtraScrollableControl1.Controls.Add(this.lblEMIType);
            this.xtraScrollableControl1.Controls.Add(this.lueEMIType);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanDate);
            this.xtraScrollableControl1.Controls.Add(this.deLoanDate);
            this.xtraScrollableControl1.Controls.Add(this.lblDate);
            this.xtraScrollableControl1.Controls.Add(this.lblBranch);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lueBranch);
            this.xtraScrollableControl1.Controls.Add(this.deDate);
            this.xtraScrollableControl1.Controls.Add(this.lueLoanType);
            this.xtraScrollableControl1.Controls.Add(this.lblRemarks);
            this.xtraScrollableControl1.Controls.Add(this.txtRemarks);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(4, 43);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1167, 193);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.EditValue = "";
            this.txtAccountNo.Location = new System.Drawing.Point(402, 4);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNo.Size = new System.Drawing.Size(184, 26);
            this.txtAccountNo.TabIndex = 81;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(304, 8);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(80, 20);
            this.lblAccountNo.TabIndex = 82;
            this.lblAccountNo.Text = "Account No";
            // 
            // lueCreditor
            // 
            this.lueCreditor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueCreditor.Location = new System.Drawing.Point(98, 100);
            this.lueCreditor.Name = "lueCreditor";
            this.lueCreditor.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueCreditor.Properties.Appearance.Options.UseFont = true;
            this.lueCreditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCreditor.Properties.NullText = "Select";
            this.lueCreditor.Size = new System.Drawing.Size(184, 26);
            this.lueCreditor.TabIndex = 80;
            this.lueCreditor.Tag = "100001";
            // 
            // txtRoundOffIntrest
            // 
            this.txtRoundOffIntrest.EditValue = "";
            this.txtRoundOffIntrest.Location = new System.Drawing.Point(993, 31);
            this.txtRoundOffIntrest.Name = "txtRoundOffIntrest";
            this.txtRoundOffIntrest.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffIntrest.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffIntrest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffIntrest.Size = new System.Drawing.Size(148, 26);
            this.txtRoundOffIntrest.TabIndex = 19;
            // 
            // lblRoundOffIntrest
            // 
            this.lblRoundOffIntrest.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffIntrest.Appearance.Options.UseFont = true;
            this.lblRoundOffIntrest.Location = new System.Drawing.Point(869, 33);
            this.lblRoundOffIntrest.Name = "lblRoundOffIntrest";
            this.lblRoundOffIntrest.Size = new System.Drawing.Size(118, 20);
            this.lblRoundOffIntrest.TabIndex = 79;
            this.lblRoundOffIntrest.Text = "Round Off Intrest";
            // 
            // txtRoundOffPrinciple
            // 
            this.txtRoundOffPrinciple.EditValue = "";
            this.txtRoundOffPrinciple.Location = new System.Drawing.Point(993, 6);
            this.txtRoundOffPrinciple.Name = "txtRoundOffPrinciple";
            this.txtRoundOffPrinciple.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffPrinciple.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffPrinciple.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffPrinciple.Size = new System.Drawing.Size(148, 26);
            this.txtRoundOffPrinciple.TabIndex = 18;
            // 
            // lblRoundOffPrinciple
            // 
            this.lblRoundOffPrinciple.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffPrinciple.Appearance.Options.UseFont = true;
            this.lblRoundOffPrinciple.Location = new System.Drawing.Point(869, 8);
            this.lblRoundOffPrinciple.Name = "lblRoundOffPrinciple";
            this.lblRoundOffPrinciple.Size = new System.Drawing.Size(134, 20);
            this.lblRoundOffPrinciple.TabIndex = 77;
            this.lblRoundOffPrinciple.Text = "Round Off Principle";
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deEMIDAte.EditValue = null;
            this.deEMIDAte.Location = new System.Drawing.Point(667, 31);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deEMIDAte.Properties.Appearance.Options.UseFont = true;
            this.deEMIDAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Size = new System.Drawing.Size(184, 26);
            this.deEMIDAte.TabIndex = 13;
            // 
            // lblEmidate
            // 
            this.lblEmidate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmidate.Appearance.Options.UseFont = true;
            this.lblEmidate.Location = new System.Drawing.Point(593, 28);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(64, 20);
            this.lblEmidate.TabIndex = 72;
            this.lblEmidate.Text = "EMI Date";
            // 
            // txtRoundOffEMI
            // 
            this.txtRoundOffEMI.EditValue = "";
            this.txtRoundOffEMI.Location = new System.Drawing.Point(678, 81);
            this.txtRoundOffEMI.Name = "txtRoundOffEMI";
            this.txtRoundOffEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRoundOffEMI.Properties.Appearance.Options.UseFont = true;
            this.txtRoundOffEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoundOffEMI.Size = new System.Drawing.Size(148, 26);
            this.txtRoundOffEMI.TabIndex = 15;
            // 
            // lblRoundOffEMI
            // 
            this.lblRoundOffEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRoundOffEMI.Appearance.Options.UseFont = true;
            this.lblRoundOffEMI.Location = new System.Drawing.Point(594, 87);
            this.lblRoundOffEMI.Name = "lblRoundOffEMI";
            this.lblRoundOffEMI.Size = new System.Drawing.Size(100, 20);
            this.lblRoundOffEMI.TabIndex = 71;
            this.lblRoundOffEMI.Text = "RoundOff EMI";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueExecutive.Location = new System.Drawing.Point(678, 104);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExecutive.Properties.NullText = "Select";
            this.lueExecutive.Size = new System.Drawing.Size(148, 26);
            this.lueExecutive.TabIndex = 16;
            this.lueExecutive.Tag = "110003";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Location = new System.Drawing.Point(403, 122);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Size = new System.Drawing.Size(184, 26);
            this.lueIntRate.TabIndex = 11;
            this.lueIntRate.Tag = "140004";
            this.lueIntRate.EditValueChanged += new System.EventHandler(this.lueIntRate_EditValueChanged);
            this.lueIntRate.Leave += new System.EventHandler(this.lueIntRate_Leave);
            // 
            // txtEMI
            // 
            this.txtEMI.EditValue = "";
            this.txtEMI.Location = new System.Drawing.Point(667, 54);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMI.Properties.Appearance.Options.UseFont = true;
            this.txtEMI.Properties.ReadOnly = true;
            this.txtEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEMI.Size = new System.Drawing.Size(184, 26);
            this.txtEMI.TabIndex = 14;
            // 
            // lblEMI
            // 
            this.lblEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMI.Appearance.Options.UseFont = true;
            this.lblEMI.Location = new System.Drawing.Point(593, 55);
            this.lblEMI.Name = "lblEMI";
            this.lblEMI.Size = new System.Drawing.Size(29, 20);
            this.lblEMI.TabIndex = 65;
            this.lblEMI.Text = "EMI";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueMemberName.Location = new System.Drawing.Point(403, 28);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemberName.Properties.Appearance.Options.UseFont = true;
            this.lueMemberName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMemberName.Properties.NullText = "Select";
            this.lueMemberName.Size = new System.Drawing.Size(184, 26);
            this.lueMemberName.TabIndex = 5;
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(304, 126);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(61, 20);
            this.lblIntRate.TabIndex = 60;
            this.lblIntRate.Text = "Int Rate *";
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(594, 107);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 62;
            this.lblExecutive.Text = "Executive";
            // 
            // lblIntType
            // 
            this.lblIntType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntType.Appearance.Options.UseFont = true;
            this.lblIntType.Location = new System.Drawing.Point(593, 8);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(56, 20);
            this.lblIntType.TabIndex = 58;
            this.lblIntType.Text = "Int Type";
            // 
            // lueIntType
            // 
            this.lueIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntType.Location = new System.Drawing.Point(667, 7);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntType.Properties.Appearance.Options.UseFont = true;
            this.lueIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntType.Properties.NullText = "Select";
            this.lueIntType.Size = new System.Drawing.Size(184, 26);
            this.lueIntType.TabIndex = 12;
            this.lueIntType.EditValueChanged += new System.EventHandler(this.lueIntType_EditValueChanged);
            this.lueIntType.Leave += new System.EventHandler(this.lueIntType_Leave);
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(403, 99);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTenure.Size = new System.Drawing.Size(184, 26);
            this.txtTenure.TabIndex = 10;
            this.txtTenure.EditValueChanged += new System.EventHandler(this.txtTenure_EditValueChanged);
            this.txtTenure.Leave += new System.EventHandler(this.txtTenure_Leave);
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTenure.Appearance.Options.UseFont = true;
            this.lblTenure.Location = new System.Drawing.Point(304, 103);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(56, 20);
            this.lblTenure.TabIndex = 56;
            this.lblTenure.Text = "Tenure *";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.EditValue = "0.00";
            this.txtLoanAmount.Location = new System.Drawing.Point(403, 76);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtLoanAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoanAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanAmount.Size = new System.Drawing.Size(184, 26);
            this.txtLoanAmount.TabIndex = 9;
            this.txtLoanAmount.EditValueChanged += new System.EventHandler(this.txtLoanAmount_EditValueChanged);
            this.txtLoanAmount.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lblLoanAmount
            // 
            this.lblLoanAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanAmount.Appearance.Options.UseFont = true;
            this.lblLoanAmount.Location = new System.Drawing.Point(304, 76);
            this.lblLoanAmount.Name = "lblLoanAmount";
            this.lblLoanAmount.Size = new System.Drawing.Size(102, 20);
            this.lblLoanAmount.TabIndex = 55;
            this.lblLoanAmount.Text = "Loan Amount *";
            // 
            // lblCutomerNo
            // 
            this.lblCutomerNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCutomerNo.Appearance.Options.UseFont = true;
            this.lblCutomerNo.Location = new System.Drawing.Point(6, 78);
            this.lblCutomerNo.Name = "lblCutomerNo";
            this.lblCutomerNo.Size = new System.Drawing.Size(80, 20);
            this.lblCutomerNo.TabIndex = 53;
            this.lblCutomerNo.Text = "CutomerNo";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCustomer.Appearance.Options.UseFont = true;
            this.lblCustomer.Location = new System.Drawing.Point(304, 34);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 20);
            this.lblCustomer.TabIndex = 41;
            this.lblCustomer.Text = "Customer";
            // 
            // lblCreditor
            // 
            this.lblCreditor.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblCreditor.Appearance.Options.UseFont = true;
            this.lblCreditor.Location = new System.Drawing.Point(6, 101);
            this.lblCreditor.Name = "lblCreditor";
            this.lblCreditor.Size = new System.Drawing.Size(56, 20);
            this.lblCreditor.TabIndex = 38;
            this.lblCreditor.Text = "Creditor";
            // 
            // lblEMIType
            // 
            this.lblEMIType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMIType.Appearance.Options.UseFont = true;
            this.lblEMIType.Location = new System.Drawing.Point(304, 53);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(75, 20);
            this.lblEMIType.TabIndex = 36;
            this.lblEMIType.Text = "EMI Type *";
            // 
            // lueEMIType
            // 
            this.lueEMIType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueEMIType.Location = new System.Drawing.Point(403, 52);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueEMIType.Properties.Appearance.Options.UseFont = true;
            this.lueEMIType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEMIType.Properties.NullText = "Select";
            this.lueEMIType.Size = new System.Drawing.Size(184, 26);
            this.lueEMIType.TabIndex = 8;
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanDate.Appearance.Options.UseFont = true;
            this.lblLoanDate.Location = new System.Drawing.Point(6, 29);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(68, 20);
            this.lblLoanDate.TabIndex = 34;
            this.lblLoanDate.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanDate.EditValue = null;
            this.deLoanDate.Location = new System.Drawing.Point(98, 27);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLoanDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Size = new System.Drawing.Size(184, 26);
            this.deLoanDate.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(6, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(31, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(6, 54);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(56, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch *";
            // 
            // lblLoanType
            // 
            this.lblLoanType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanType.Appearance.Options.UseFont = true;
            this.lblLoanType.Location = new System.Drawing.Point(6, 126);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.Size = new System.Drawing.Size(79, 20);
            this.lblLoanType.TabIndex = 2;
            this.lblLoanType.Text = "Loan Type *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(98, 53);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(184, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(98, 4);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(184, 26);
            this.deDate.TabIndex = 0;
            // 
            // lueLoanType
            // 
            this.lueLoanType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueLoanType.Location = new System.Drawing.Point(98, 126);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLoanType.Properties.NullText = "Select";
            this.lueLoanType.Size = new System.Drawing.Size(184, 26);
            this.lueLoanType.TabIndex = 3;
            this.lueLoanType.Tag = "100001";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(869, 54);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(993, 55);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(148, 23);
            this.txtRemarks.TabIndex = 20;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(960, 174);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSms, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ttbnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete, true)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "barButtonItem1";
            this.btnEdit.Id = 0;
            this.btnEdit.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NEdit;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEdit.Name = "btnEdit";
            toolTipTitleItem1.Text = "&Edit";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.btnEdit.SuperTip = superToolTip1;
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "barButtonItem1";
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
            this.tbtnPrint.Caption = "barSubItem1";
            this.tbtnPrint.Id = 2;
            this.tbtnPrint.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nprint;
            this.tbtnPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // brmSms
            // 
            this.brmSms.Caption = "barSubItem1";
            this.brmSms.Id = 3;
            this.brmSms.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.brmSms.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))) | System.Windows.Forms.Keys.M));
            this.brmSms.Name = "brmSms";
            this.brmSms.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.brmSms.SuperTip = superToolTip4;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Caption = "barButtonItem1";
            this.tbtnMail.Id = 4;
            this.tbtnMail.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMail;
            this.tbtnMail.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.tbtnMail.Name = "tbtnMail";
            toolTipTitleItem5.Text = "&Mail";
            superToolTip5.Items.Add(toolTipTitleItem5);
            this.tbtnMail.SuperTip = superToolTip5;
            // 
            // tbtnDraft
            // 
            this.tbtnDraft.Caption = "barButtonItem1";
            this.tbtnDraft.Id = 5;
            this.tbtnDraft.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDraft;
            this.tbtnDraft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDraft.Name = "tbtnDraft";
            toolTipTitleItem6.Text = "&Draft";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.tbtnDraft.SuperTip = superToolTip6;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "barButtonItem1";
            this.tbtnRefresh.Id = 6;
            this.tbtnRefresh.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NRefresh;
            this.tbtnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control))) | System.Windows.Forms.Keys.R));
            this.tbtnRefresh.Name = "tbtnRefresh";
            toolTipTitleItem7.Text = "&Refresh";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.tbtnRefresh.SuperTip = superToolTip7;
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "barSubItem1";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigurationSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFizAllSizeColumns)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            // 
            // btnConfigurationSettings
            // 
            this.btnConfigurationSettings.Caption = "Configuration Settings";
            this.btnConfigurationSettings.Id = 13;
            this.btnConfigurationSettings.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.btnConfigurationSettings.Name = "btnConfigurationSettings";
            this.btnConfigurationSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationSettings_ItemClick);
            // 
            // btnCreateOrModifyMsgs
            // 
            this.btnCreateOrModifyMsgs.Caption = "Create Or Modify Messages";
            this.btnCreateOrModifyMsgs.Id = 14;
            this.btnCreateOrModifyMsgs.Name = "btnCreateOrModifyMsgs";
            this.btnCreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateOrModifyMsgs_ItemClick);
            // 
            // btnFizAllSizeColumns
            // 
            this.btnFizAllSizeColumns.Caption = "Fix All Size Columns";
            this.btnFizAllSizeColumns.Id = 15;
            this.btnFizAllSizeColumns.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.btnFizAllSizeColumns.Name = "btnFizAllSizeColumns";
            this.btnFizAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFizAllSizeColumns_ItemClick);
            // 
            // tbtnPreview
            // 
            this.tbtnPreview.Caption = "barButtonItem1";
            this.tbtnPreview.Id = 8;
            this.tbtnPreview.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NpreView;
            this.tbtnPreview.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W));
            this.tbtnPreview.Name = "tbtnPreview";
            toolTipTitleItem9.Text = "PrintPrevie&w";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.tbtnPreview.SuperTip = superToolTip9;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "barSubItem1";
            this.tbtnHelp.Id = 9;
            this.tbtnHelp.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nhelp;
            this.tbtnHelp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.tbtnHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Denomination)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem10.Text = "&Help";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.tbtnHelp.SuperTip = superToolTip10;
            // 
            // btnGeneralInfo
            // 
            this.btnGeneralInfo.Caption = "General Info";
            this.btnGeneralInfo.Id = 16;
            this.btnGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.btnGeneralInfo.Name = "btnGeneralInfo";
            this.btnGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 17;
            this.VoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // Denomination
            // 
            this.Denomination.Caption = "Denomination";
            this.Denomination.Id = 18;
            this.Denomination.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.Denomination.Name = "Denomination";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "barButtonItem1";
            this.tbtnClear.Id = 10;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            toolTipTitleItem11.Text = "C&lear";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.tbtnClear.SuperTip = superToolTip11;
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // ttbnReport
            // 
            this.ttbnReport.Caption = "barButtonItem1";
            this.ttbnReport.Id = 11;
            this.ttbnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.ttbnReport.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.ttbnReport.Name = "ttbnReport";
            toolTipTitleItem12.Text = "Show&Report";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.ttbnReport.SuperTip = superToolTip12;
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "barButtonItem1";
            this.tbtnDelete.Id = 12;
            this.tbtnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.tbtnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.tbtnDelete.Name = "tbtnDelete";
            toolTipTitleItem13.Text = "&Delete";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.tbtnDelete.SuperTip = superToolTip13;
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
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
            this.brmSms,
            this.tbtnMail,
            this.tbtnDraft,
            this.tbtnRefresh,
            this.tbtnConfig,
            this.tbtnPreview,
            this.tbtnHelp,
            this.tbtnClear,
            this.ttbnReport,
            this.tbtnDelete,
            this.btnConfigurationSettings,
            this.btnCreateOrModifyMsgs,
            this.btnFizAllSizeColumns,
            this.btnGeneralInfo,
            this.VoucherNo,
            this.Denomination});
            this.barManager1.MaxItemId = 19;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1218, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 594);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1218, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 594);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1175, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(43, 594);
            // 
            // txtIntPendings
            // 
            this.txtIntPendings.EditValue = "0.00";
            this.txtIntPendings.Location = new System.Drawing.Point(188, 87);
            this.txtIntPendings.Name = "txtIntPendings";
            this.txtIntPendings.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.txtIntPendings.Properties.Appearance.Options.UseFont = true;
            this.txtIntPendings.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIntPendings.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIntPendings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIntPendings.Size = new System.Drawing.Size(192, 24);
            this.txtIntPendings.TabIndex = 51;
            // 
            // lblIntPendings
            // 
            this.lblIntPendings.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntPendings.Appearance.Options.UseFont = true;
            this.lblIntPendings.Location = new System.Drawing.Point(28, 91);
            this.lblIntPendings.Name = "lblIntPendings";
            this.lblIntPendings.Size = new System.Drawing.Size(83, 20);
            this.lblIntPendings.TabIndex = 57;
            this.lblIntPendings.Text = "Paid Interest";
            // 
            // lblLastIntCalDate
            // 
            this.lblLastIntCalDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLastIntCalDate.Appearance.Options.UseFont = true;
            this.lblLastIntCalDate.Location = new System.Drawing.Point(29, 144);
            this.lblLastIntCalDate.Name = "lblLastIntCalDate";
            this.lblLastIntCalDate.Size = new System.Drawing.Size(159, 20);
            this.lblLastIntCalDate.TabIndex = 56;
            this.lblLastIntCalDate.Text = "Last Int Calculated Date";
            // 
            // deLICD
            // 
            this.deLICD.EditValue = null;
            this.deLICD.Location = new System.Drawing.Point(189, 141);
            this.deLICD.Name = "deLICD";
            this.deLICD.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.deLICD.Properties.Appearance.Options.UseFont = true;
            this.deLICD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLICD.Size = new System.Drawing.Size(192, 24);
            this.deLICD.TabIndex = 52;
            // 
            // txtPrinciplePending
            // 
            this.txtPrinciplePending.EditValue = "0.00";
            this.txtPrinciplePending.Location = new System.Drawing.Point(188, 61);
            this.txtPrinciplePending.Name = "txtPrinciplePending";
            this.txtPrinciplePending.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrinciplePending.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.txtPrinciplePending.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrinciplePending.Properties.Appearance.Options.UseFont = true;
            this.txtPrinciplePending.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrinciplePending.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrinciplePending.Properties.ReadOnly = true;
            this.txtPrinciplePending.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrinciplePending.Size = new System.Drawing.Size(192, 24);
            this.txtPrinciplePending.TabIndex = 50;
            // 
            // lblPrinciplePending
            // 
            this.lblPrinciplePending.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPrinciplePending.Appearance.Options.UseFont = true;
            this.lblPrinciplePending.Location = new System.Drawing.Point(28, 65);
            this.lblPrinciplePending.Name = "lblPrinciplePending";
            this.lblPrinciplePending.Size = new System.Drawing.Size(92, 20);
            this.lblPrinciplePending.TabIndex = 55;
            this.lblPrinciplePending.Text = "Paid Principle";
            // 
            // txtPendingInstallments
            // 
            this.txtPendingInstallments.EditValue = "0";
            this.txtPendingInstallments.Location = new System.Drawing.Point(189, 114);
            this.txtPendingInstallments.Name = "txtPendingInstallments";
            this.txtPendingInstallments.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.txtPendingInstallments.Properties.Appearance.Options.UseFont = true;
            this.txtPendingInstallments.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPendingInstallments.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPendingInstallments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPendingInstallments.Size = new System.Drawing.Size(192, 24);
            this.txtPendingInstallments.TabIndex = 49;
            // 
            // lblPendingInstallments
            // 
            this.lblPendingInstallments.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPendingInstallments.Appearance.Options.UseFont = true;
            this.lblPendingInstallments.Location = new System.Drawing.Point(29, 117);
            this.lblPendingInstallments.Name = "lblPendingInstallments";
            this.lblPendingInstallments.Size = new System.Drawing.Size(114, 20);
            this.lblPendingInstallments.TabIndex = 54;
            this.lblPendingInstallments.Text = "Paid Installments";
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.EditValue = "0.00";
            this.txtOpeningBalance.Location = new System.Drawing.Point(188, 35);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F);
            this.txtOpeningBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOpeningBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOpeningBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOpeningBalance.Size = new System.Drawing.Size(192, 24);
            this.txtOpeningBalance.TabIndex = 48;
            // 
            // lblOpeningBalance
            // 
            this.lblOpeningBalance.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblOpeningBalance.Appearance.Options.UseFont = true;
            this.lblOpeningBalance.Location = new System.Drawing.Point(28, 37);
            this.lblOpeningBalance.Name = "lblOpeningBalance";
            this.lblOpeningBalance.Size = new System.Drawing.Size(112, 20);
            this.lblOpeningBalance.TabIndex = 53;
            this.lblOpeningBalance.Text = "Opening Balance";
            // 
            // FrmLoanSactioned
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 594);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoanSactioned";
            this.Text = "Loan Sanctioned";
            this.Load += new System.EventHandler(this.FrmLoanSactioned_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcPendings)).EndInit();
            this.tcPendings.ResumeLayout(false);
            this.tbOpeningDetails.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tcPaidDetails.ResumeLayout(false);
            this.tpPaidDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReschedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReschedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOpeningOpningBalance)).EndInit();
            this.gcOpeningOpningBalance.ResumeLayout(false);
            this.gcOpeningOpningBalance.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCreditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffIntrest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffPrinciple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoundOffEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntPendings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLICD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrinciplePending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPendingInstallments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpeningBalance.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
