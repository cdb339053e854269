namespace BRAROLIO
{
    partial class FrmLockerAllotment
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
            this.penomineePhoto = new DevExpress.XtraEditors.PictureEdit();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarSubItem();
            this.btnSMS = new DevExpress.XtraBars.BarSubItem();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.deLastCalDate = new DevExpress.XtraEditors.DateEdit();
            this.deLockerDate = new DevExpress.XtraEditors.DateEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.gcAccessRights = new DevExpress.XtraGrid.GridControl();
            this.gvAccessRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.lblNomineeName = new DevExpress.XtraEditors.LabelControl();
            this.lblRelation = new DevExpress.XtraEditors.LabelControl();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueLockerNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lueLockerType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.lueRentType = new DevExpress.XtraEditors.LookUpEdit();
            this.peNomineeSign = new DevExpress.XtraEditors.PictureEdit();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnConfig = new DevExpress.XtraBars.BarSubItem();
            this.tbtnHelp = new DevExpress.XtraBars.BarSubItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tpNomineeDetails = new DevExpress.XtraTab.XtraTabPage();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyNo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyNo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNomineeName = new DevExpress.XtraEditors.TextEdit();
            this.txtPendingAmt = new DevExpress.XtraEditors.TextEdit();
            this.txtRelation = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtRentPerDay = new DevExpress.XtraEditors.TextEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.xtpAllotment = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.btbnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintItems = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigurationSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateOrModifyMsgs = new DevExpress.XtraBars.BarButtonItem();
            this.btnFizAllSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Denomination = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.brAllotment = new DevExpress.XtraBars.BarButtonItem();
            this.brNomineeDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.tpNomineeDetails.SuspendLayout();
            this.xtpAllotment.SuspendLayout();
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
            this.btnPrint,
            this.btnSMS,
            this.tbtnClear,
            this.tbtnConfig,
            this.tbtnHelp,
            this.tbtnRefresh,
            this.tbtnSave,
            this.btbnReport,
            this.tbtnPrintItems,
            this.tbtnDelete,
            this.btnConfigurationSettings,
            this.btnCreateOrModifyMsgs,
            this.btnFizAllSizeColumns,
            this.btnGeneralInfo,
            this.VoucherNo,
            this.Denomination,
            this.Installments,
            this.brAllotment,
            this.brNomineeDetails,
            this.brGeneralInfo,
            this.brVoucherNo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 22;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnConfig),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btbnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigurationSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFizAllSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Denomination),
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAllotment),
            new DevExpress.XtraBars.LinkPersistInfo(this.brNomineeDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 0;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Print";
            this.btnPrint.Id = 1;
            this.btnPrint.Name = "btnPrint";
            // 
            // btnSMS
            // 
            this.btnSMS.Caption = "SMS";
            this.btnSMS.Id = 2;
            this.btnSMS.Name = "btnSMS";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 3;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Caption = "Config";
            this.tbtnConfig.Id = 4;
            this.tbtnConfig.Name = "tbtnConfig";
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Caption = "Help";
            this.tbtnHelp.Id = 5;
            this.tbtnHelp.Name = "tbtnHelp";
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
            // btbnReport
            // 
            this.btbnReport.Caption = "Btbn Report";
            this.btbnReport.Id = 8;
            this.btbnReport.Name = "btbnReport";
            this.btbnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btbnReport_ItemClick);
            // 
            // tbtnPrintItems
            // 
            this.tbtnPrintItems.Caption = "Print Items";
            this.tbtnPrintItems.Id = 9;
            this.tbtnPrintItems.Name = "tbtnPrintItems";
            this.tbtnPrintItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnPrintItems_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 10;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // btnConfigurationSettings
            // 
            this.btnConfigurationSettings.Caption = "Configuration Settings";
            this.btnConfigurationSettings.Id = 11;
            this.btnConfigurationSettings.Name = "btnConfigurationSettings";
            this.btnConfigurationSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationSettings_ItemClick);
            // 
            // btnCreateOrModifyMsgs
            // 
            this.btnCreateOrModifyMsgs.Caption = "Create Or Modify Msgs";
            this.btnCreateOrModifyMsgs.Id = 12;
            this.btnCreateOrModifyMsgs.Name = "btnCreateOrModifyMsgs";
            this.btnCreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateOrModifyMsgs_ItemClick);
            // 
            // btnFizAllSizeColumns
            // 
            this.btnFizAllSizeColumns.Caption = "Fiz All Size Columns";
            this.btnFizAllSizeColumns.Id = 13;
            this.btnFizAllSizeColumns.Name = "btnFizAllSizeColumns";
            this.btnFizAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFizAllSizeColumns_ItemClick);
            // 
            // btnGeneralInfo
            // 
            this.btnGeneralInfo.Caption = "General Info";
            this.btnGeneralInfo.Id = 14;
            this.btnGeneralInfo.Name = "btnGeneralInfo";
            this.btnGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 15;
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // Denomination
            // 
            this.Denomination.Caption = "Denomination";
            this.Denomination.Id = 16;
            this.Denomination.Name = "Denomination";
            this.Denomination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Denomination_ItemClick);
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 17;
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            // 
            // brAllotment
            // 
            this.brAllotment.Caption = "Allotment";
            this.brAllotment.Id = 18;
            this.brAllotment.Name = "brAllotment";
            this.brAllotment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAllotment_ItemClick);
            // 
            // brNomineeDetails
            // 
            this.brNomineeDetails.Caption = "Nominee Details";
            this.brNomineeDetails.Id = 19;
            this.brNomineeDetails.Name = "brNomineeDetails";
            this.brNomineeDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brNomineeDetails_ItemClick);
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 20;
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 21;
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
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
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(127, 35);
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Size = new System.Drawing.Size(200, 20);
            this.lueMemberNo.TabIndex = 0;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(342, 35);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 1;
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(672, 35);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(315, 20);
            this.deDate.TabIndex = 2;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(342, 66);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(110, 17);
            this.lblMemberName.TabIndex = 3;
            this.lblMemberName.Text = "Member Name";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Location = new System.Drawing.Point(12, 38);
            this.lblMemberNo.Name = "lblMemberNo";
            this.lblMemberNo.Size = new System.Drawing.Size(110, 17);
            this.lblMemberNo.TabIndex = 4;
            this.lblMemberNo.Text = "Member No";
            // 
            // lblVN
            // 
            this.lblVN.Location = new System.Drawing.Point(672, 160);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(110, 17);
            this.lblVN.TabIndex = 5;
            this.lblVN.Text = "VN";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(12, 63);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(315, 20);
            this.lueBranch.TabIndex = 6;
            // 
            // lueMemberName
            // 
            this.lueMemberName.Location = new System.Drawing.Point(457, 63);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Size = new System.Drawing.Size(200, 20);
            this.lueMemberName.TabIndex = 7;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(672, 63);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(315, 20);
            this.txtAccountNo.TabIndex = 8;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(12, 91);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(315, 60);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(12, 157);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 10;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(342, 157);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 11;
            // 
            // penomineePhoto
            // 
            this.penomineePhoto.Location = new System.Drawing.Point(10, 10);
            this.penomineePhoto.Name = "penomineePhoto";
            this.penomineePhoto.Size = new System.Drawing.Size(315, 60);
            this.penomineePhoto.TabIndex = 12;
            // 
            // peNomineeSign
            // 
            this.peNomineeSign.Location = new System.Drawing.Point(10, 76);
            this.peNomineeSign.Name = "peNomineeSign";
            this.peNomineeSign.Size = new System.Drawing.Size(315, 60);
            this.peNomineeSign.TabIndex = 13;
            // 
            // lblNomineeName
            // 
            this.lblNomineeName.Location = new System.Drawing.Point(10, 145);
            this.lblNomineeName.Name = "lblNomineeName";
            this.lblNomineeName.Size = new System.Drawing.Size(110, 17);
            this.lblNomineeName.TabIndex = 14;
            this.lblNomineeName.Text = "Nominee Name";
            // 
            // txtNomineeName
            // 
            this.txtNomineeName.Location = new System.Drawing.Point(125, 142);
            this.txtNomineeName.Name = "txtNomineeName";
            this.txtNomineeName.Size = new System.Drawing.Size(200, 20);
            this.txtNomineeName.TabIndex = 15;
            // 
            // lblRelation
            // 
            this.lblRelation.Location = new System.Drawing.Point(340, 145);
            this.lblRelation.Name = "lblRelation";
            this.lblRelation.Size = new System.Drawing.Size(110, 17);
            this.lblRelation.TabIndex = 16;
            this.lblRelation.Text = "Relation";
            // 
            // txtRelation
            // 
            this.txtRelation.Location = new System.Drawing.Point(455, 142);
            this.txtRelation.Name = "txtRelation";
            this.txtRelation.Size = new System.Drawing.Size(200, 20);
            this.txtRelation.TabIndex = 17;
            // 
            // deLastCalDate
            // 
            this.deLastCalDate.Location = new System.Drawing.Point(10, 10);
            this.deLastCalDate.Name = "deLastCalDate";
            this.deLastCalDate.Size = new System.Drawing.Size(315, 20);
            this.deLastCalDate.TabIndex = 18;
            // 
            // deLockerDate
            // 
            this.deLockerDate.Location = new System.Drawing.Point(340, 10);
            this.deLockerDate.Name = "deLockerDate";
            this.deLockerDate.Size = new System.Drawing.Size(315, 20);
            this.deLockerDate.TabIndex = 19;
            // 
            // deStartDate
            // 
            this.deStartDate.Location = new System.Drawing.Point(10, 38);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Size = new System.Drawing.Size(315, 20);
            this.deStartDate.TabIndex = 20;
            // 
            // lueLockerNo
            // 
            this.lueLockerNo.Location = new System.Drawing.Point(340, 38);
            this.lueLockerNo.Name = "lueLockerNo";
            this.lueLockerNo.Size = new System.Drawing.Size(315, 20);
            this.lueLockerNo.TabIndex = 21;
            // 
            // lueLockerType
            // 
            this.lueLockerType.Location = new System.Drawing.Point(10, 66);
            this.lueLockerType.Name = "lueLockerType";
            this.lueLockerType.Size = new System.Drawing.Size(315, 20);
            this.lueLockerType.TabIndex = 22;
            // 
            // lueRentType
            // 
            this.lueRentType.Location = new System.Drawing.Point(340, 66);
            this.lueRentType.Name = "lueRentType";
            this.lueRentType.Size = new System.Drawing.Size(315, 20);
            this.lueRentType.TabIndex = 23;
            // 
            // txtKeyNo1
            // 
            this.txtKeyNo1.Location = new System.Drawing.Point(10, 94);
            this.txtKeyNo1.Name = "txtKeyNo1";
            this.txtKeyNo1.Size = new System.Drawing.Size(315, 20);
            this.txtKeyNo1.TabIndex = 24;
            // 
            // txtKeyNo2
            // 
            this.txtKeyNo2.Location = new System.Drawing.Point(340, 94);
            this.txtKeyNo2.Name = "txtKeyNo2";
            this.txtKeyNo2.Size = new System.Drawing.Size(315, 20);
            this.txtKeyNo2.TabIndex = 25;
            // 
            // txtPendingAmt
            // 
            this.txtPendingAmt.Location = new System.Drawing.Point(10, 122);
            this.txtPendingAmt.Name = "txtPendingAmt";
            this.txtPendingAmt.Size = new System.Drawing.Size(315, 20);
            this.txtPendingAmt.TabIndex = 26;
            // 
            // txtRentPerDay
            // 
            this.txtRentPerDay.Location = new System.Drawing.Point(340, 122);
            this.txtRentPerDay.Name = "txtRentPerDay";
            this.txtRentPerDay.Size = new System.Drawing.Size(315, 20);
            this.txtRentPerDay.TabIndex = 27;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 195);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpNomineeDetails;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 298);
            this.xtraTabControl1.TabIndex = 28;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNomineeDetails,
            this.xtpAllotment});
            // 
            // tpNomineeDetails
            // 
            this.tpNomineeDetails.Controls.Add(this.gcAccessRights);
            this.tpNomineeDetails.Controls.Add(this.penomineePhoto);
            this.tpNomineeDetails.Controls.Add(this.lblNomineeName);
            this.tpNomineeDetails.Controls.Add(this.lblRelation);
            this.tpNomineeDetails.Controls.Add(this.peNomineeSign);
            this.tpNomineeDetails.Controls.Add(this.txtNomineeName);
            this.tpNomineeDetails.Controls.Add(this.txtRelation);
            this.tpNomineeDetails.Name = "tpNomineeDetails";
            this.tpNomineeDetails.Size = new System.Drawing.Size(970, 270);
            this.tpNomineeDetails.Text = "Nominee Details";
            // 
            // xtpAllotment
            // 
            this.xtpAllotment.Controls.Add(this.deLastCalDate);
            this.xtpAllotment.Controls.Add(this.deLockerDate);
            this.xtpAllotment.Controls.Add(this.deStartDate);
            this.xtpAllotment.Controls.Add(this.lueLockerNo);
            this.xtpAllotment.Controls.Add(this.lueLockerType);
            this.xtpAllotment.Controls.Add(this.lueRentType);
            this.xtpAllotment.Controls.Add(this.txtKeyNo1);
            this.xtpAllotment.Controls.Add(this.txtKeyNo2);
            this.xtpAllotment.Controls.Add(this.txtPendingAmt);
            this.xtpAllotment.Controls.Add(this.txtRentPerDay);
            this.xtpAllotment.Name = "xtpAllotment";
            this.xtpAllotment.Size = new System.Drawing.Size(970, 270);
            this.xtpAllotment.Text = "Allotment";
            // 
            // gcAccessRights
            // 
            this.gcAccessRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccessRights.Location = new System.Drawing.Point(0, 0);
            this.gcAccessRights.MainView = this.gvAccessRights;
            this.gcAccessRights.Name = "gcAccessRights";
            this.gcAccessRights.TabIndex = 29;
            this.gcAccessRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccessRights});
            // 
            // gvAccessRights
            // 
            this.gvAccessRights.GridControl = this.gcAccessRights;
            this.gvAccessRights.Name = "gvAccessRights";
            this.gvAccessRights.OptionsView.ShowGroupPanel = false;
            this.lueLockerType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            // 
            // FrmLockerAllotment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 505);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.lueMemberName);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblVN);
            this.Controls.Add(this.lblMemberNo);
            this.Controls.Add(this.lblMemberName);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.lueMemberNo);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLockerAllotment";
            this.Text = "Locker Allotment";
            this.tpNomineeDetails.ResumeLayout(false);
            this.xtpAllotment.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit penomineePhoto;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarSubItem btnPrint;
        private DevExpress.XtraBars.BarSubItem btnSMS;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.DateEdit deLastCalDate;
        private DevExpress.XtraEditors.DateEdit deLockerDate;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraGrid.GridControl gcAccessRights;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccessRights;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LabelControl lblNomineeName;
        private DevExpress.XtraEditors.LabelControl lblRelation;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueLockerNo;
        private DevExpress.XtraEditors.LookUpEdit lueLockerType;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraEditors.LookUpEdit lueRentType;
        private DevExpress.XtraEditors.PictureEdit peNomineeSign;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarSubItem tbtnConfig;
        private DevExpress.XtraBars.BarSubItem tbtnHelp;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraTab.XtraTabPage tpNomineeDetails;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.TextEdit txtKeyNo1;
        private DevExpress.XtraEditors.TextEdit txtKeyNo2;
        private DevExpress.XtraEditors.TextEdit txtNomineeName;
        private DevExpress.XtraEditors.TextEdit txtPendingAmt;
        private DevExpress.XtraEditors.TextEdit txtRelation;
        private DevExpress.XtraEditors.MemoEdit txtRemarks;
        private DevExpress.XtraEditors.TextEdit txtRentPerDay;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraTab.XtraTabPage xtpAllotment;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.BarButtonItem btbnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintItems;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationSettings;
        private DevExpress.XtraBars.BarButtonItem btnCreateOrModifyMsgs;
        private DevExpress.XtraBars.BarButtonItem btnFizAllSizeColumns;
        private DevExpress.XtraBars.BarButtonItem btnGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem Denomination;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem brAllotment;
        private DevExpress.XtraBars.BarButtonItem brNomineeDetails;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
