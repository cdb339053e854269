using DevExpress.XtraEditors;
using System;
namespace BRAROLIO
{
    partial class FrmLoansApplication
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRAROLIO.FrmLoansApplication));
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
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.tbtnMail = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDraft = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.brConfig = new DevExpress.XtraBars.BarButtonItem();
            this.brSMS = new DevExpress.XtraBars.BarButtonItem();
            this.brFixSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.brAddPrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.brDeletePrintFormat = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.Gurantors = new DevExpress.XtraBars.BarButtonItem();
            this.Document = new DevExpress.XtraBars.BarButtonItem();
            this.brCustomerCreation = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ShowScrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tbtnSMS = new DevExpress.XtraBars.BarButtonItem();
            this.OpeningDetails = new DevExpress.XtraBars.BarButtonItem();
            this.DepositDetails = new DevExpress.XtraBars.BarButtonItem();
            this.OrnamentDetails = new DevExpress.XtraBars.BarButtonItem();
            this.MortigageDetails = new DevExpress.XtraBars.BarButtonItem();
            this.Charge = new DevExpress.XtraBars.BarButtonItem();
            this.BoardDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnImport = new DevExpress.XtraBars.BarSubItem();
            this.Import = new DevExpress.XtraBars.BarButtonItem();
            this.Loans = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountdetails = new DevExpress.XtraBars.BarButtonItem();
            this.InsuranceDetails = new DevExpress.XtraBars.BarButtonItem();
            this.btnOthers = new DevExpress.XtraBars.BarButtonItem();
            this.brAllLoanImport = new DevExpress.XtraBars.BarButtonItem();
            this.brLoanBalances = new DevExpress.XtraBars.BarButtonItem();
            this.brUpdateMemberNo = new DevExpress.XtraBars.BarButtonItem();
            this.brImportOpeningBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.brUpdateMemberNos = new DevExpress.XtraBars.BarButtonItem();
            this.brImportGoldLoans = new DevExpress.XtraBars.BarButtonItem();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lueGIAccountNo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblGiAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tcOpeningDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.tbGurantors = new DevExpress.XtraTab.XtraTabPage();
            this.tbDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.xtpCutomerImage = new DevExpress.XtraTab.XtraTabPage();
            this.Signature = new DevExpress.XtraEditors.PictureEdit();
            this.Customer = new DevExpress.XtraEditors.PictureEdit();
            this.tbCharges = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.deEMIDAte = new DevExpress.XtraEditors.DateEdit();
            this.lueEMIType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblEmidate = new DevExpress.XtraEditors.LabelControl();
            this.lblEMIType = new DevExpress.XtraEditors.LabelControl();
            this.luePurpose = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPurpose = new DevExpress.XtraEditors.LabelControl();
            this.lueIntType = new DevExpress.XtraEditors.LookUpEdit();
            this.PnlMemberNo = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblIntType = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblEMI = new DevExpress.XtraEditors.LabelControl();
            this.lblIntRate = new DevExpress.XtraEditors.LabelControl();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.lblTenure = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblLoanAmount = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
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
            this.lblLoanEndDate = new DevExpress.XtraEditors.LabelControl();
            this.deLoanEndDate = new DevExpress.XtraEditors.DateEdit();
            this.txtIRR = new DevExpress.XtraEditors.TextEdit();
            this.lblIRR = new DevExpress.XtraEditors.LabelControl();
            this.gbDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnDetailsClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcOpeningDetails)).BeginInit();
            this.tcOpeningDetails.SuspendLayout();
            this.xtpCutomerImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurpose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMemberNo)).BeginInit();
            this.PnlMemberNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDetails)).BeginInit();
            this.gbDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(2, 6);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(81, 20);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(212, 4);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 1;
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(92, 4);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.LUEVSeries.Location = new System.Drawing.Point(91, 5);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.LUEVSeries.Size = new System.Drawing.Size(116, 24);
            this.LUEVSeries.TabIndex = 9;
            this.LUEVSeries.SelectedIndexChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            this.LUEVSeries.EditValueChanged += new System.EventHandler(this.LUEVSeries_EditValueChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.pedForward);
            this.panel3.Controls.Add(this.pedBackward);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(614, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(451, 32);
            this.panel3.TabIndex = 1;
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
            this.pedForward.EditValue = ((object)(resources.GetObject("pedForward.EditValue")));
            this.pedForward.Location = new System.Drawing.Point(412, 2);
            this.pedForward.MenuManager = this.barManager1;
            this.pedForward.Name = "pedForward";
            this.pedForward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedForward.Properties.Appearance.Options.UseBackColor = true;
            this.pedForward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedForward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedForward.Properties.ZoomAccelerationFactor = 1D;
            this.pedForward.Size = new System.Drawing.Size(34, 27);
            this.pedForward.TabIndex = 23;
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
            this.tbtnSMS,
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
            this.OpeningDetails,
            this.Installments,
            this.DepositDetails,
            this.OrnamentDetails,
            this.btnDelete,
            this.MortigageDetails,
            this.Charge,
            this.Gurantors,
            this.Document,
            this.BoardDetails,
            this.tbtnImport,
            this.Import,
            this.Loans,
            this.ShowScrollDetails,
            this.btnAccountdetails,
            this.InsuranceDetails,
            this.btnSMS,
            this.btnOthers,
            this.brAllLoanImport,
            this.brAddPrintFormat,
            this.brDeletePrintFormat,
            this.brLoanBalances,
            this.brCustomerCreation,
            this.brUpdateMemberNo,
            this.brImportOpeningBalance,
            this.barButtonItem1,
            this.brUpdateMemberNos,
            this.brImportGoldLoans});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 45;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Right;
            this.bar1.FloatLocation = new System.Drawing.Point(986, 157);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnMail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDraft, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.ShowScrollDetails, "", true, false, true, 0)});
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
            this.tbtnPrint.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem3.Text = "&Print";
            superToolTip3.Items.Add(toolTipTitleItem3);
            this.tbtnPrint.SuperTip = superToolTip3;
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 33;
            this.btnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem4.Text = "S&MS";
            superToolTip4.Items.Add(toolTipTitleItem4);
            this.btnSMS.SuperTip = superToolTip4;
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
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 7;
            this.tbtnConfig.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Nsettings;
            this.tbtnConfig.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbtnConfig.ItemAppearance.Normal.Options.UseFont = true;
            this.tbtnConfig.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            this.tbtnConfig.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.brSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.brFixSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAddPrintFormat),
            new DevExpress.XtraBars.LinkPersistInfo(this.brDeletePrintFormat)});
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem8.Text = "&Config";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.tbtnConfig.SuperTip = superToolTip8;
            this.tbtnConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnConfig_ItemClick);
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
            this.brAddPrintFormat.Id = 36;
            this.brAddPrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAddPrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brAddPrintFormat.Name = "brAddPrintFormat";
            // 
            // brDeletePrintFormat
            // 
            this.brDeletePrintFormat.Caption = "Delete Print Format";
            this.brDeletePrintFormat.Id = 37;
            this.brDeletePrintFormat.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brDeletePrintFormat.ItemAppearance.Normal.Options.UseFont = true;
            this.brDeletePrintFormat.Name = "brDeletePrintFormat";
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
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.Gurantors),
            new DevExpress.XtraBars.LinkPersistInfo(this.Document),
            new DevExpress.XtraBars.LinkPersistInfo(this.brCustomerCreation)});
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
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
            this.brGeneralInfo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton)));
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 16;
            this.brVoucherNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brVoucherNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brVoucherNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton)));
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 18;
            this.Installments.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Installments.ItemAppearance.Normal.Options.UseFont = true;
            this.Installments.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton)));
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            // 
            // Gurantors
            // 
            this.Gurantors.Caption = "Gurantors";
            this.Gurantors.Id = 24;
            this.Gurantors.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Gurantors.ItemAppearance.Normal.Options.UseFont = true;
            this.Gurantors.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.LButton)));
            this.Gurantors.Name = "Gurantors";
            this.Gurantors.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Gurantors_ItemClick);
            // 
            // Document
            // 
            this.Document.Caption = "Documents";
            this.Document.Id = 25;
            this.Document.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Document.ItemAppearance.Normal.Options.UseFont = true;
            this.Document.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift 
            | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.LButton)));
            this.Document.Name = "Document";
            this.Document.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Document_ItemClick);
            // 
            // brCustomerCreation
            // 
            this.brCustomerCreation.Caption = "Customer Creation";
            this.brCustomerCreation.Id = 39;
            this.brCustomerCreation.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brCustomerCreation.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.brCustomerCreation.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F8));
            this.brCustomerCreation.Name = "brCustomerCreation";
            this.brCustomerCreation.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.brCustomerCreation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brCustomerCreation_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 13;
            this.tbtnClear.ImageOptions.DisabledImage = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 14;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 21;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton)));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem11.Text = "&Delete";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.btnDelete.SuperTip = superToolTip11;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ShowScrollDetails
            // 
            this.ShowScrollDetails.Caption = "ShowScrollDetails";
            this.ShowScrollDetails.Id = 30;
            this.ShowScrollDetails.ImageOptions.Image = global::BRAROLIO.Properties.Resources.Sophos_icon;
            this.ShowScrollDetails.Name = "ShowScrollDetails";
            toolTipTitleItem12.Text = "Show Scroll Details";
            superToolTip12.Items.Add(toolTipTitleItem12);
            this.ShowScrollDetails.SuperTip = superToolTip12;
            this.ShowScrollDetails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ShowScrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowScrollDetails_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1123, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 733);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1123, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 733);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1073, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(50, 733);
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Caption = "SMS";
            this.tbtnSMS.Id = 3;
            this.tbtnSMS.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.tbtnSMS.Name = "tbtnSMS";
            toolTipTitleItem13.Text = "S&MS";
            superToolTip13.Items.Add(toolTipTitleItem13);
            this.tbtnSMS.SuperTip = superToolTip13;
            // 
            // OpeningDetails
            // 
            this.OpeningDetails.Caption = "Opening Details";
            this.OpeningDetails.Id = 17;
            this.OpeningDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.OpeningDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.OpeningDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton)));
            this.OpeningDetails.Name = "OpeningDetails";
            // 
            // DepositDetails
            // 
            this.DepositDetails.Caption = "Deposit Details";
            this.DepositDetails.Id = 19;
            this.DepositDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.DepositDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.DepositDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.LButton)));
            this.DepositDetails.Name = "DepositDetails";
            // 
            // OrnamentDetails
            // 
            this.OrnamentDetails.Caption = "Ornament Details";
            this.OrnamentDetails.Id = 20;
            this.OrnamentDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.OrnamentDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.OrnamentDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton)));
            this.OrnamentDetails.Name = "OrnamentDetails";
            // 
            // MortigageDetails
            // 
            this.MortigageDetails.Caption = "Mortigage Details";
            this.MortigageDetails.Id = 22;
            this.MortigageDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.MortigageDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.MortigageDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton)));
            this.MortigageDetails.Name = "MortigageDetails";
            // 
            // Charge
            // 
            this.Charge.Caption = "Charges";
            this.Charge.Id = 23;
            this.Charge.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Charge.ItemAppearance.Normal.Options.UseFont = true;
            this.Charge.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space 
            | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Back)));
            this.Charge.Name = "Charge";
            // 
            // BoardDetails
            // 
            this.BoardDetails.Caption = "Board Details";
            this.BoardDetails.Id = 26;
            this.BoardDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.BoardDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.BoardDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift 
            | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton)));
            this.BoardDetails.Name = "BoardDetails";
            // 
            // tbtnImport
            // 
            this.tbtnImport.Caption = "Import";
            this.tbtnImport.Id = 27;
            this.tbtnImport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.import_icon_10_AEO_icon;
            this.tbtnImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.Import)});
            this.tbtnImport.Name = "tbtnImport";
            this.tbtnImport.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            toolTipTitleItem14.Text = "&Import";
            superToolTip14.Items.Add(toolTipTitleItem14);
            this.tbtnImport.SuperTip = superToolTip14;
            // 
            // Import
            // 
            this.Import.Caption = "Import";
            this.Import.Id = 28;
            this.Import.Name = "Import";
            // 
            // Loans
            // 
            this.Loans.Caption = "Import Loans";
            this.Loans.Id = 29;
            this.Loans.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Loans.ItemAppearance.Normal.Options.UseFont = true;
            this.Loans.Name = "Loans";
            this.Loans.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.Loans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Loans_ItemClick);
            // 
            // btnAccountdetails
            // 
            this.btnAccountdetails.Caption = "Account Details";
            this.btnAccountdetails.Id = 31;
            this.btnAccountdetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnAccountdetails.ItemAppearance.Normal.Options.UseFont = true;
            this.btnAccountdetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.btnAccountdetails.Name = "btnAccountdetails";
            this.btnAccountdetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountdetails_ItemClick);
            // 
            // InsuranceDetails
            // 
            this.InsuranceDetails.Caption = "Insurance Details";
            this.InsuranceDetails.Id = 32;
            this.InsuranceDetails.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.InsuranceDetails.ItemAppearance.Normal.Options.UseFont = true;
            this.InsuranceDetails.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.ShiftKey)));
            this.InsuranceDetails.Name = "InsuranceDetails";
            // 
            // btnOthers
            // 
            this.btnOthers.Caption = "Others";
            this.btnOthers.Id = 34;
            this.btnOthers.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.btnOthers.ItemAppearance.Normal.Options.UseFont = true;
            this.btnOthers.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift 
            | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.LButton)));
            this.btnOthers.Name = "btnOthers";
            // 
            // brAllLoanImport
            // 
            this.brAllLoanImport.Caption = "Import ";
            this.brAllLoanImport.Id = 35;
            this.brAllLoanImport.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brAllLoanImport.ItemAppearance.Normal.Options.UseFont = true;
            this.brAllLoanImport.Name = "brAllLoanImport";
            this.brAllLoanImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAllLoanImport_ItemClick);
            // 
            // brLoanBalances
            // 
            this.brLoanBalances.Caption = "Loan Balances";
            this.brLoanBalances.Id = 38;
            this.brLoanBalances.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brLoanBalances.ItemAppearance.Normal.Options.UseFont = true;
            this.brLoanBalances.Name = "brLoanBalances";
            this.brLoanBalances.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // brUpdateMemberNo
            // 
            this.brUpdateMemberNo.Caption = "Update MemberNo";
            this.brUpdateMemberNo.Id = 40;
            this.brUpdateMemberNo.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brUpdateMemberNo.ItemAppearance.Normal.Options.UseFont = true;
            this.brUpdateMemberNo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.brUpdateMemberNo.Name = "brUpdateMemberNo";
            this.brUpdateMemberNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brUpdateMemberNo_ItemClick);
            // 
            // brImportOpeningBalance
            // 
            this.brImportOpeningBalance.Caption = "Import Opening Ledgers";
            this.brImportOpeningBalance.Id = 41;
            this.brImportOpeningBalance.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brImportOpeningBalance.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportOpeningBalance.Name = "brImportOpeningBalance";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 42;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // brUpdateMemberNos
            // 
            this.brUpdateMemberNos.Caption = "Update MemberNos";
            this.brUpdateMemberNos.Id = 43;
            this.brUpdateMemberNos.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brUpdateMemberNos.ItemAppearance.Normal.Options.UseFont = true;
            this.brUpdateMemberNos.Name = "brUpdateMemberNos";
            this.brUpdateMemberNos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brUpdateMemberNos_ItemClick);
            // 
            // brImportGoldLoans
            // 
            this.brImportGoldLoans.Caption = "Import Gold Loan";
            this.brImportGoldLoans.Id = 44;
            this.brImportGoldLoans.ItemAppearance.Normal.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.brImportGoldLoans.ItemAppearance.Normal.Options.UseFont = true;
            this.brImportGoldLoans.Name = "brImportGoldLoans";
            this.brImportGoldLoans.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // pedBackward
            // 
            this.pedBackward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pedBackward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pedBackward.EditValue = ((object)(resources.GetObject("pedBackward.EditValue")));
            this.pedBackward.Location = new System.Drawing.Point(319, 2);
            this.pedBackward.MenuManager = this.barManager1;
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pedBackward.Properties.Appearance.Options.UseBackColor = true;
            this.pedBackward.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pedBackward.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pedBackward.Properties.ZoomAccelerationFactor = 1D;
            this.pedBackward.Size = new System.Drawing.Size(34, 28);
            this.pedBackward.TabIndex = 22;
            this.pedBackward.ToolTip = "Backward";
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lueGIAccountNo);
            this.panel1.Controls.Add(this.lblGiAccountNo);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1065, 32);
            this.panel1.TabIndex = 2;
            // 
            // lueGIAccountNo
            // 
            this.lueGIAccountNo.Location = new System.Drawing.Point(338, 3);
            this.lueGIAccountNo.MenuManager = this.barManager1;
            this.lueGIAccountNo.Name = "lueGIAccountNo";
            this.lueGIAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueGIAccountNo.Properties.Appearance.Options.UseFont = true;
            this.lueGIAccountNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGIAccountNo.Properties.NullText = "Select";
            this.lueGIAccountNo.Properties.View = this.searchLookUpEdit1View;
            this.lueGIAccountNo.Size = new System.Drawing.Size(261, 26);
            this.lueGIAccountNo.TabIndex = 70;
            this.lueGIAccountNo.Visible = false;
            this.lueGIAccountNo.Leave += new System.EventHandler(this.lueGIAccountNo_Leave);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblGiAccountNo
            // 
            this.lblGiAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblGiAccountNo.Appearance.Options.UseFont = true;
            this.lblGiAccountNo.Location = new System.Drawing.Point(237, 6);
            this.lblGiAccountNo.Name = "lblGiAccountNo";
            this.lblGiAccountNo.Size = new System.Drawing.Size(80, 20);
            this.lblGiAccountNo.TabIndex = 69;
            this.lblGiAccountNo.Text = "Account No";
            this.lblGiAccountNo.Visible = false;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(5, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(163, 26);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Loans Application";
            this.lblCaption.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tcOpeningDetails, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraScrollableControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 213F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1073, 733);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tcOpeningDetails
            // 
            this.tcOpeningDetails.AccessibleDescription = "1";
            this.tcOpeningDetails.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcOpeningDetails.Appearance.Options.UseFont = true;
            this.tcOpeningDetails.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcOpeningDetails.AppearancePage.Header.Options.UseFont = true;
            this.tcOpeningDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tcOpeningDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcOpeningDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOpeningDetails.Location = new System.Drawing.Point(4, 257);
            this.tcOpeningDetails.Name = "tcOpeningDetails";
            this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
            this.tcOpeningDetails.Size = new System.Drawing.Size(1065, 472);
            this.tcOpeningDetails.TabIndex = 1;
            this.tcOpeningDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbInstallments,
            this.tbGurantors,
            this.tbDocuments,
            this.xtpCutomerImage,
            this.tbCharges});
            // 
            // tbInstallments
            // 
            this.tbInstallments.AccessibleDescription = "1";
            this.tbInstallments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbInstallments.Appearance.Header.Options.UseFont = true;
            this.tbInstallments.AutoScroll = true;
            this.tbInstallments.Name = "tbInstallments";
            this.tbInstallments.Size = new System.Drawing.Size(1059, 437);
            this.tbInstallments.Tag = "Installments";
            this.tbInstallments.Text = "Installments";
            // 
            // tbGurantors
            // 
            this.tbGurantors.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbGurantors.Appearance.Header.Options.UseFont = true;
            this.tbGurantors.AutoScroll = true;
            this.tbGurantors.Name = "tbGurantors";
            this.tbGurantors.Size = new System.Drawing.Size(1059, 437);
            this.tbGurantors.Tag = "Guarantors";
            this.tbGurantors.Text = "Guarantors";
            // 
            // tbDocuments
            // 
            this.tbDocuments.Appearance.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tbDocuments.Appearance.Header.Options.UseFont = true;
            this.tbDocuments.AutoScroll = true;
            this.tbDocuments.Name = "tbDocuments";
            this.tbDocuments.Size = new System.Drawing.Size(1059, 437);
            this.tbDocuments.Tag = "Documents";
            this.tbDocuments.Text = "Documents";
            // 
            // xtpCutomerImage
            // 
            this.xtpCutomerImage.AccessibleDescription = "1";
            this.xtpCutomerImage.AutoScroll = true;
            this.xtpCutomerImage.Controls.Add(this.Signature);
            this.xtpCutomerImage.Controls.Add(this.Customer);
            this.xtpCutomerImage.Name = "xtpCutomerImage";
            this.xtpCutomerImage.Size = new System.Drawing.Size(1059, 437);
            this.xtpCutomerImage.Tag = "Customer Image";
            this.xtpCutomerImage.Text = "Customer Image";
            // 
            // Signature
            // 
            this.Signature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Signature.Location = new System.Drawing.Point(433, 16);
            this.Signature.Name = "Signature";
            this.Signature.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Signature.Properties.Appearance.Options.UseFont = true;
            this.Signature.Properties.NullText = "Double Click To Load Signature";
            this.Signature.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Signature.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Signature.Properties.ZoomAccelerationFactor = 1D;
            this.Signature.Size = new System.Drawing.Size(193, 188);
            this.Signature.TabIndex = 39;
            this.Signature.Visible = false;
            this.Signature.DoubleClick += new System.EventHandler(this.Signature_DoubleClick);
            // 
            // Customer
            // 
            this.Customer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Customer.Location = new System.Drawing.Point(26, 16);
            this.Customer.Name = "Customer";
            this.Customer.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.Customer.Properties.Appearance.Options.UseFont = true;
            this.Customer.Properties.NullText = "Customer Image";
            this.Customer.Properties.ReadOnly = true;
            this.Customer.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.Customer.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.Customer.Properties.ZoomAccelerationFactor = 1D;
            this.Customer.Size = new System.Drawing.Size(258, 236);
            this.Customer.TabIndex = 38;
            this.Customer.DoubleClick += new System.EventHandler(this.Customer_DoubleClick);
            // 
            // tbCharges
            // 
            this.tbCharges.Name = "tbCharges";
            this.tbCharges.Size = new System.Drawing.Size(1059, 437);
            this.tbCharges.Text = "Charges";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.deEMIDAte);
            this.xtraScrollableControl1.Controls.Add(this.lueEMIType);
            this.xtraScrollableControl1.Controls.Add(this.lblEmidate);
            this.xtraScrollableControl1.Controls.Add(this.lblEMIType);
            this.xtraScrollableControl1.Controls.Add(this.luePurpose);
            this.xtraScrollableControl1.Controls.Add(this.lblPurpose);
            this.xtraScrollableControl1.Controls.Add(this.lueIntType);
            this.xtraScrollableControl1.Controls.Add(this.PnlMemberNo);
            this.xtraScrollableControl1.Controls.Add(this.lblIntType);
            this.xtraScrollableControl1.Controls.Add(this.lueMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lueExecutive);
            this.xtraScrollableControl1.Controls.Add(this.lueIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblDirector);
            this.xtraScrollableControl1.Controls.Add(this.lueDirector);
            this.xtraScrollableControl1.Controls.Add(this.txtEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblEMI);
            this.xtraScrollableControl1.Controls.Add(this.lblIntRate);
            this.xtraScrollableControl1.Controls.Add(this.lblExecutive);
            this.xtraScrollableControl1.Controls.Add(this.txtTenure);
            this.xtraScrollableControl1.Controls.Add(this.lblTenure);
            this.xtraScrollableControl1.Controls.Add(this.txtLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblLoanAmount);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberName);
            this.xtraScrollableControl1.Controls.Add(this.lblMemberNo);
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
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1065, 207);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // deEMIDAte
            // 
            this.deEMIDAte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deEMIDAte.EditValue = null;
            this.deEMIDAte.Location = new System.Drawing.Point(513, 170);
            this.deEMIDAte.Name = "deEMIDAte";
            this.deEMIDAte.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deEMIDAte.Properties.Appearance.Options.UseFont = true;
            this.deEMIDAte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEMIDAte.Properties.ReadOnly = true;
            this.deEMIDAte.Size = new System.Drawing.Size(185, 26);
            this.deEMIDAte.TabIndex = 13;
            this.deEMIDAte.Visible = false;
            // 
            // lueEMIType
            // 
            this.lueEMIType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueEMIType.Location = new System.Drawing.Point(515, 113);
            this.lueEMIType.Name = "lueEMIType";
            this.lueEMIType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueEMIType.Properties.Appearance.Options.UseFont = true;
            this.lueEMIType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEMIType.Properties.NullText = "Select";
            this.lueEMIType.Size = new System.Drawing.Size(183, 26);
            this.lueEMIType.TabIndex = 11;
            this.lueEMIType.EditValueChanged += new System.EventHandler(this.lueEMIType_EditValueChanged);
            // 
            // lblEmidate
            // 
            this.lblEmidate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEmidate.Appearance.Options.UseFont = true;
            this.lblEmidate.Location = new System.Drawing.Point(393, 171);
            this.lblEmidate.Name = "lblEmidate";
            this.lblEmidate.Size = new System.Drawing.Size(64, 20);
            this.lblEmidate.TabIndex = 97;
            this.lblEmidate.Tag = "EMI Date";
            this.lblEmidate.Text = "EMI Date";
            this.lblEmidate.Visible = false;
            // 
            // lblEMIType
            // 
            this.lblEMIType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMIType.Appearance.Options.UseFont = true;
            this.lblEMIType.Location = new System.Drawing.Point(393, 114);
            this.lblEMIType.Name = "lblEMIType";
            this.lblEMIType.Size = new System.Drawing.Size(76, 20);
            this.lblEMIType.TabIndex = 36;
            this.lblEMIType.Text = "EMI Type *";
            // 
            // luePurpose
            // 
            this.luePurpose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.luePurpose.Location = new System.Drawing.Point(859, 2);
            this.luePurpose.Name = "luePurpose";
            this.luePurpose.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.luePurpose.Properties.Appearance.Options.UseFont = true;
            this.luePurpose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePurpose.Properties.NullText = "Select";
            this.luePurpose.Size = new System.Drawing.Size(187, 26);
            this.luePurpose.TabIndex = 14;
            this.luePurpose.Tag = "140027";
            this.luePurpose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblPurpose
            // 
            this.lblPurpose.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblPurpose.Appearance.Options.UseFont = true;
            this.lblPurpose.Location = new System.Drawing.Point(739, 4);
            this.lblPurpose.Name = "lblPurpose";
            this.lblPurpose.Size = new System.Drawing.Size(54, 20);
            this.lblPurpose.TabIndex = 95;
            this.lblPurpose.Tag = "Purpose";
            this.lblPurpose.Text = "Purpose";
            // 
            // lueIntType
            // 
            this.lueIntType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntType.Location = new System.Drawing.Point(515, 85);
            this.lueIntType.Name = "lueIntType";
            this.lueIntType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntType.Properties.Appearance.Options.UseFont = true;
            this.lueIntType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntType.Properties.NullText = "Select";
            this.lueIntType.Size = new System.Drawing.Size(183, 26);
            this.lueIntType.TabIndex = 10;
            this.lueIntType.EditValueChanged += new System.EventHandler(this.lueIntType_EditValueChanged);
            // 
            // PnlMemberNo
            // 
            this.PnlMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.PnlMemberNo.Appearance.Options.UseFont = true;
            this.PnlMemberNo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlMemberNo.Controls.Add(this.simpleButton1);
            this.PnlMemberNo.Location = new System.Drawing.Point(142, 112);
            this.PnlMemberNo.Name = "PnlMemberNo";
            this.PnlMemberNo.Size = new System.Drawing.Size(210, 25);
            this.PnlMemberNo.TabIndex = 4;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.simpleButton1.Location = new System.Drawing.Point(192, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(18, 25);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.ToolTip = "Customer Creation";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblIntType
            // 
            this.lblIntType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntType.Appearance.Options.UseFont = true;
            this.lblIntType.Location = new System.Drawing.Point(393, 88);
            this.lblIntType.Name = "lblIntType";
            this.lblIntType.Size = new System.Drawing.Size(56, 20);
            this.lblIntType.TabIndex = 58;
            this.lblIntType.Text = "Int Type";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueMemberName.Location = new System.Drawing.Point(142, 140);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueMemberName.Properties.Appearance.Options.UseFont = true;
            this.lueMemberName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMemberName.Properties.NullText = "Select";
            this.lueMemberName.Properties.ReadOnly = true;
            this.lueMemberName.Size = new System.Drawing.Size(209, 26);
            this.lueMemberName.TabIndex = 5;
            this.lueMemberName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lueExecutive
            // 
            this.lueExecutive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueExecutive.Location = new System.Drawing.Point(859, 32);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExecutive.Properties.NullText = "Select";
            this.lueExecutive.Size = new System.Drawing.Size(187, 26);
            this.lueExecutive.TabIndex = 15;
            this.lueExecutive.Tag = "110003";
            this.lueExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lueIntRate
            // 
            this.lueIntRate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueIntRate.Location = new System.Drawing.Point(515, 57);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueIntRate.Properties.Appearance.Options.UseFont = true;
            this.lueIntRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIntRate.Properties.NullText = "Select";
            this.lueIntRate.Size = new System.Drawing.Size(182, 26);
            this.lueIntRate.TabIndex = 9;
            this.lueIntRate.Tag = "140004";
            this.lueIntRate.EditValueChanged += new System.EventHandler(this.lueIntRate_EditValueChanged);
            this.lueIntRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // lblDirector
            // 
            this.lblDirector.AccessibleName = "1";
            this.lblDirector.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDirector.Appearance.Options.UseFont = true;
            this.lblDirector.Location = new System.Drawing.Point(8, 174);
            this.lblDirector.Name = "lblDirector";
            this.lblDirector.Size = new System.Drawing.Size(55, 20);
            this.lblDirector.TabIndex = 0;
            this.lblDirector.Tag = "Director";
            this.lblDirector.Text = "Director";
            // 
            // lueDirector
            // 
            this.lueDirector.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueDirector.Location = new System.Drawing.Point(132, 168);
            this.lueDirector.Name = "lueDirector";
            this.lueDirector.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueDirector.Properties.Appearance.Options.UseFont = true;
            this.lueDirector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDirector.Properties.NullText = "Select";
            this.lueDirector.Size = new System.Drawing.Size(222, 26);
            this.lueDirector.TabIndex = 6;
            this.lueDirector.Tag = "140003";
            this.lueDirector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            // 
            // txtEMI
            // 
            this.txtEMI.EditValue = "";
            this.txtEMI.Location = new System.Drawing.Point(513, 141);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtEMI.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEMI.Properties.Appearance.Options.UseFont = true;
            this.txtEMI.Properties.Appearance.Options.UseForeColor = true;
            this.txtEMI.Properties.ReadOnly = true;
            this.txtEMI.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEMI.Size = new System.Drawing.Size(183, 26);
            this.txtEMI.TabIndex = 12;
            this.txtEMI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            // 
            // lblEMI
            // 
            this.lblEMI.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblEMI.Appearance.Options.UseFont = true;
            this.lblEMI.Location = new System.Drawing.Point(394, 145);
            this.lblEMI.Name = "lblEMI";
            this.lblEMI.Size = new System.Drawing.Size(29, 20);
            this.lblEMI.TabIndex = 65;
            this.lblEMI.Tag = "EMI";
            this.lblEMI.Text = "EMI";
            // 
            // lblIntRate
            // 
            this.lblIntRate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIntRate.Appearance.Options.UseFont = true;
            this.lblIntRate.Location = new System.Drawing.Point(393, 62);
            this.lblIntRate.Name = "lblIntRate";
            this.lblIntRate.Size = new System.Drawing.Size(62, 20);
            this.lblIntRate.TabIndex = 60;
            this.lblIntRate.Tag = "Int Rate *";
            this.lblIntRate.Text = "Int Rate *";
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(739, 35);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(64, 20);
            this.lblExecutive.TabIndex = 62;
            this.lblExecutive.Tag = "Executive";
            this.lblExecutive.Text = "Executive";
            this.lblExecutive.ToolTip = "1";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(515, 30);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtTenure.Properties.Appearance.Options.UseFont = true;
            this.txtTenure.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTenure.Size = new System.Drawing.Size(183, 26);
            this.txtTenure.TabIndex = 8;
            this.txtTenure.TextChanged += new System.EventHandler(this.txtTenure_TextChanged);
            this.txtTenure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtTenure.Leave += new System.EventHandler(this.txtTenure_Leave);
            // 
            // lblTenure
            // 
            this.lblTenure.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblTenure.Appearance.Options.UseFont = true;
            this.lblTenure.Location = new System.Drawing.Point(393, 33);
            this.lblTenure.Name = "lblTenure";
            this.lblTenure.Size = new System.Drawing.Size(57, 20);
            this.lblTenure.TabIndex = 56;
            this.lblTenure.Tag = "Tenure *";
            this.lblTenure.Text = "Tenure *";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.EditValue = "0.00";
            this.txtLoanAmount.Location = new System.Drawing.Point(515, 2);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtLoanAmount.Properties.Appearance.Options.UseFont = true;
            this.txtLoanAmount.Properties.MaxLength = 10;
            this.txtLoanAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanAmount.Size = new System.Drawing.Size(182, 26);
            this.txtLoanAmount.TabIndex = 7;
            this.txtLoanAmount.TextChanged += new System.EventHandler(this.txtLoanAmount_TextChanged);
            this.txtLoanAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtLoanAmount.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lblLoanAmount
            // 
            this.lblLoanAmount.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanAmount.Appearance.Options.UseFont = true;
            this.lblLoanAmount.Location = new System.Drawing.Point(393, 5);
            this.lblLoanAmount.Name = "lblLoanAmount";
            this.lblLoanAmount.Size = new System.Drawing.Size(110, 20);
            this.lblLoanAmount.TabIndex = 55;
            this.lblLoanAmount.Tag = "Aplied Amount*";
            this.lblLoanAmount.Text = "Aplied Amount*";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(7, 145);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(112, 20);
            this.lblMemberName.TabIndex = 41;
            this.lblMemberName.Tag = "Member Name *";
            this.lblMemberName.Text = "Member Name *";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblMemberNo.Appearance.Options.UseFont = true;
            this.lblMemberNo.Location = new System.Drawing.Point(7, 118);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(92, 20);
            this.lblMemberNo.TabIndex = 5;
            this.lblMemberNo.Tag = "Member No *";
            this.lblMemberNo.Text = "Member No *";
            // 
            // lblLoanDate
            // 
            this.lblLoanDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanDate.Appearance.Options.UseFont = true;
            this.lblLoanDate.Location = new System.Drawing.Point(7, 33);
            this.lblLoanDate.Name = "lblLoanDate";
            this.lblLoanDate.Size = new System.Drawing.Size(68, 20);
            this.lblLoanDate.TabIndex = 34;
            this.lblLoanDate.Tag = "Loan Date";
            this.lblLoanDate.Text = "Loan Date";
            this.lblLoanDate.Visible = false;
            // 
            // deLoanDate
            // 
            this.deLoanDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanDate.EditValue = null;
            this.deLoanDate.Location = new System.Drawing.Point(142, 28);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLoanDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanDate.Size = new System.Drawing.Size(209, 26);
            this.deLoanDate.TabIndex = 1;
            this.deLoanDate.Visible = false;
            this.deLoanDate.EditValueChanged += new System.EventHandler(this.deLoanDate_EditValueChanged);
            this.deLoanDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deLoanDate_KeyDown);
            this.deLoanDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.deLoanDate_KeyPress);
            this.deLoanDate.Leave += new System.EventHandler(this.deLoanDate_Leave);
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(7, 6);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 20);
            this.lblDate.TabIndex = 0;
            this.lblDate.Tag = "Date*";
            this.lblDate.Text = "Date*";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(7, 60);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(57, 20);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Tag = "Branch *";
            this.lblBranch.Text = "Branch *";
            // 
            // lblLoanType
            // 
            this.lblLoanType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanType.Appearance.Options.UseFont = true;
            this.lblLoanType.Location = new System.Drawing.Point(7, 87);
            this.lblLoanType.Name = "lblLoanType";
            this.lblLoanType.Size = new System.Drawing.Size(80, 20);
            this.lblLoanType.TabIndex = 2;
            this.lblLoanType.Tag = "Loan Type *";
            this.lblLoanType.Text = "Loan Type *";
            // 
            // lueBranch
            // 
            this.lueBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueBranch.Location = new System.Drawing.Point(142, 56);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(209, 26);
            this.lueBranch.TabIndex = 2;
            this.lueBranch.Tag = "110001";
            this.lueBranch.EditValueChanged += new System.EventHandler(this.lueBranch_EditValueChanged);
            // 
            // deDate
            // 
            this.deDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deDate.EditValue = null;
            this.deDate.Location = new System.Drawing.Point(142, 0);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deDate.Properties.Appearance.Options.UseFont = true;
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Size = new System.Drawing.Size(209, 26);
            this.deDate.TabIndex = 0;
            this.deDate.EditValueChanged += new System.EventHandler(this.deDate_EditValueChanged);
            this.deDate.Leave += new System.EventHandler(this.deDate_Leave);
            // 
            // lueLoanType
            // 
            this.lueLoanType.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lueLoanType.Location = new System.Drawing.Point(142, 84);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueLoanType.Properties.Appearance.Options.UseFont = true;
            this.lueLoanType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLoanType.Properties.NullText = "Select";
            this.lueLoanType.Size = new System.Drawing.Size(209, 26);
            this.lueLoanType.TabIndex = 3;
            this.lueLoanType.Tag = "100001";
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueLoanType_EditValueChanged);
            this.lueLoanType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueLoanType_KeyDown);
            this.lueLoanType.Leave += new System.EventHandler(this.lueLoanType_Leave);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(739, 62);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(59, 20);
            this.lblRemarks.TabIndex = 22;
            this.lblRemarks.Tag = "Remarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(859, 62);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtRemarks.Properties.Appearance.Options.UseFont = true;
            this.txtRemarks.Size = new System.Drawing.Size(187, 23);
            this.txtRemarks.TabIndex = 16;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // lblLoanEndDate
            // 
            this.lblLoanEndDate.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblLoanEndDate.Appearance.Options.UseFont = true;
            this.lblLoanEndDate.Location = new System.Drawing.Point(16, 35);
            this.lblLoanEndDate.Name = "lblLoanEndDate";
            this.lblLoanEndDate.Size = new System.Drawing.Size(99, 20);
            this.lblLoanEndDate.TabIndex = 81;
            this.lblLoanEndDate.Text = "Loan End Date";
            this.lblLoanEndDate.Visible = false;
            // 
            // deLoanEndDate
            // 
            this.deLoanEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deLoanEndDate.EditValue = null;
            this.deLoanEndDate.Enabled = false;
            this.deLoanEndDate.Location = new System.Drawing.Point(124, 32);
            this.deLoanEndDate.Name = "deLoanEndDate";
            this.deLoanEndDate.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.deLoanEndDate.Properties.Appearance.Options.UseFont = true;
            this.deLoanEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLoanEndDate.Properties.ReadOnly = true;
            this.deLoanEndDate.Size = new System.Drawing.Size(255, 26);
            this.deLoanEndDate.TabIndex = 2;
            this.deLoanEndDate.Visible = false;
            // 
            // txtIRR
            // 
            this.txtIRR.EditValue = "0.00";
            this.txtIRR.Enabled = false;
            this.txtIRR.Location = new System.Drawing.Point(124, 60);
            this.txtIRR.Name = "txtIRR";
            this.txtIRR.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIRR.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.txtIRR.Properties.Appearance.Options.UseBackColor = true;
            this.txtIRR.Properties.Appearance.Options.UseFont = true;
            this.txtIRR.Properties.ReadOnly = true;
            this.txtIRR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIRR.Size = new System.Drawing.Size(255, 26);
            this.txtIRR.TabIndex = 3;
            this.txtIRR.Visible = false;
            this.txtIRR.TextChanged += new System.EventHandler(this.txtLoanAmount_TextChanged);
            this.txtIRR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTenure_KeyPress);
            this.txtIRR.Leave += new System.EventHandler(this.txtLoanAmount_Leave);
            // 
            // lblIRR
            // 
            this.lblIRR.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblIRR.Appearance.Options.UseFont = true;
            this.lblIRR.Location = new System.Drawing.Point(16, 62);
            this.lblIRR.Name = "lblIRR";
            this.lblIRR.Size = new System.Drawing.Size(25, 20);
            this.lblIRR.TabIndex = 55;
            this.lblIRR.Text = "IRR";
            this.lblIRR.Visible = false;
            // 
            // gbDetails
            // 
            this.gbDetails.AppearanceCaption.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.gbDetails.AppearanceCaption.Options.UseFont = true;
            this.gbDetails.Controls.Add(this.btnDetailsClose);
            this.gbDetails.Controls.Add(this.lblLoanEndDate);
            this.gbDetails.Controls.Add(this.deLoanEndDate);
            this.gbDetails.Controls.Add(this.txtIRR);
            this.gbDetails.Controls.Add(this.lblIRR);
            this.gbDetails.Location = new System.Drawing.Point(241, 238);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(403, 185);
            this.gbDetails.TabIndex = 0;
            this.gbDetails.Text = "Details";
            // 
            // btnDetailsClose
            // 
            this.btnDetailsClose.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnDetailsClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDetailsClose.Appearance.Options.UseFont = true;
            this.btnDetailsClose.Appearance.Options.UseForeColor = true;
            this.btnDetailsClose.Location = new System.Drawing.Point(323, 91);
            this.btnDetailsClose.Name = "btnDetailsClose";
            this.btnDetailsClose.Size = new System.Drawing.Size(57, 23);
            this.btnDetailsClose.TabIndex = 4;
            this.btnDetailsClose.Text = "&OK";
            this.btnDetailsClose.ToolTip = "Close";
            this.btnDetailsClose.Click += new System.EventHandler(this.btnDetailsClose_Click);
            // 
            // FrmLoansApplication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 733);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gbDetails);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FrmLoansApplication";
            this.ShowIcon = false;
            this.Text = "Loans Application";
            this.Load += new System.EventHandler(this.FrmLoansApplication_Load);
            this.Shown += new System.EventHandler(this.FrmLoansApplication_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmLoansApplication_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedForward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pedBackward.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGIAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcOpeningDetails)).EndInit();
            this.tcOpeningDetails.ResumeLayout(false);
            this.xtpCutomerImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Signature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Customer.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEMIDAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEMIType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePurpose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlMemberNo)).EndInit();
            this.PnlMemberNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIntRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoanAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLoanType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLoanEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIRR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDetails)).EndInit();
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
