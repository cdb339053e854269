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
            this.btbnReport = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnPrintItems = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtRemarks = new DevExpress.XtraEditors.TextEdit();
            this.btnConfigurationSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateOrModifyMsgs = new DevExpress.XtraBars.BarButtonItem();
            this.btnFizAllSizeColumns = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.VoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.Denomination = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.brAllotment = new DevExpress.XtraBars.BarButtonItem();
            this.brNomineeDetails = new DevExpress.XtraBars.BarButtonItem();
            this.brGeneralInfo = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.penomineePhoto = new DevExpress.XtraEditors.PictureEdit();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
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
            this.btbnReport,
            this.tbtnPrintItems,
            this.btnEdit,
            this.tbtnSave,
            this.tbtnClear,
            this.tbtnDelete,
            this.btnConfigurationSettings,
            this.btnCreateOrModifyMsgs,
            this.btnFizAllSizeColumns,
            this.btnGeneralInfo,
            this.VoucherNo,
            this.Denomination,
            this.tbtnRefresh,
            this.Installments,
            this.brAllotment,
            this.brNomineeDetails,
            this.brGeneralInfo,
            this.brVoucherNo});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btbnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnPrintItems),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigurationSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateOrModifyMsgs),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFizAllSizeColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.VoucherNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.Denomination),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brAllotment),
            new DevExpress.XtraBars.LinkPersistInfo(this.brNomineeDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.brGeneralInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // btbnReport
            // 
            this.btbnReport.Caption = "Btbn Report";
            this.btbnReport.Id = 0;
            this.btbnReport.Name = "btbnReport";
            this.btbnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btbnReport_ItemClick);
            // 
            // tbtnPrintItems
            // 
            this.tbtnPrintItems.Caption = "Print Items";
            this.tbtnPrintItems.Id = 1;
            this.tbtnPrintItems.Name = "tbtnPrintItems";
            this.tbtnPrintItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnPrintItems_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Edit";
            this.btnEdit.Id = 2;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 3;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 4;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 5;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // btnConfigurationSettings
            // 
            this.btnConfigurationSettings.Caption = "Configuration Settings";
            this.btnConfigurationSettings.Id = 6;
            this.btnConfigurationSettings.Name = "btnConfigurationSettings";
            this.btnConfigurationSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigurationSettings_ItemClick);
            // 
            // btnCreateOrModifyMsgs
            // 
            this.btnCreateOrModifyMsgs.Caption = "Create Or Modify Msgs";
            this.btnCreateOrModifyMsgs.Id = 7;
            this.btnCreateOrModifyMsgs.Name = "btnCreateOrModifyMsgs";
            this.btnCreateOrModifyMsgs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateOrModifyMsgs_ItemClick);
            // 
            // btnFizAllSizeColumns
            // 
            this.btnFizAllSizeColumns.Caption = "Fiz All Size Columns";
            this.btnFizAllSizeColumns.Id = 8;
            this.btnFizAllSizeColumns.Name = "btnFizAllSizeColumns";
            this.btnFizAllSizeColumns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFizAllSizeColumns_ItemClick);
            // 
            // btnGeneralInfo
            // 
            this.btnGeneralInfo.Caption = "General Info";
            this.btnGeneralInfo.Id = 9;
            this.btnGeneralInfo.Name = "btnGeneralInfo";
            this.btnGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneralInfo_ItemClick);
            // 
            // VoucherNo
            // 
            this.VoucherNo.Caption = "Voucher No";
            this.VoucherNo.Id = 10;
            this.VoucherNo.Name = "VoucherNo";
            this.VoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VoucherNo_ItemClick);
            // 
            // Denomination
            // 
            this.Denomination.Caption = "Denomination";
            this.Denomination.Id = 11;
            this.Denomination.Name = "Denomination";
            this.Denomination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Denomination_ItemClick);
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Caption = "Refresh";
            this.tbtnRefresh.Id = 12;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnRefresh_ItemClick);
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 13;
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            // 
            // brAllotment
            // 
            this.brAllotment.Caption = "Allotment";
            this.brAllotment.Id = 14;
            this.brAllotment.Name = "brAllotment";
            this.brAllotment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brAllotment_ItemClick);
            // 
            // brNomineeDetails
            // 
            this.brNomineeDetails.Caption = "Nominee Details";
            this.brNomineeDetails.Id = 15;
            this.brNomineeDetails.Name = "brNomineeDetails";
            this.brNomineeDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brNomineeDetails_ItemClick);
            // 
            // brGeneralInfo
            // 
            this.brGeneralInfo.Caption = "General Info";
            this.brGeneralInfo.Id = 16;
            this.brGeneralInfo.Name = "brGeneralInfo";
            this.brGeneralInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brGeneralInfo_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 17;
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 425);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 425);
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(12, 35);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 0;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            this.txtVNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVNumber_KeyDown);
            this.txtVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(342, 35);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(315, 20);
            this.txtRemarks.TabIndex = 1;
            this.txtRemarks.Leave += new System.EventHandler(this.txtRemarks_Leave);
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(672, 35);
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Size = new System.Drawing.Size(315, 20);
            this.lueMemberNo.TabIndex = 2;
            // 
            // penomineePhoto
            // 
            this.penomineePhoto.Location = new System.Drawing.Point(10, 10);
            this.penomineePhoto.Name = "penomineePhoto";
            this.penomineePhoto.Size = new System.Drawing.Size(315, 60);
            this.penomineePhoto.TabIndex = 3;
            this.lueLockerType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            // 
            // FrmLockerAllotment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.lueMemberNo);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLockerAllotment";
            this.Text = "Locker Allotment";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarButtonItem btbnReport;
        private DevExpress.XtraBars.BarButtonItem tbtnPrintItems;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtRemarks;
        private DevExpress.XtraBars.BarButtonItem btnConfigurationSettings;
        private DevExpress.XtraBars.BarButtonItem btnCreateOrModifyMsgs;
        private DevExpress.XtraBars.BarButtonItem btnFizAllSizeColumns;
        private DevExpress.XtraBars.BarButtonItem btnGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem VoucherNo;
        private DevExpress.XtraBars.BarButtonItem Denomination;
        private DevExpress.XtraBars.BarButtonItem tbtnRefresh;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem brAllotment;
        private DevExpress.XtraBars.BarButtonItem brNomineeDetails;
        private DevExpress.XtraBars.BarButtonItem brGeneralInfo;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private DevExpress.XtraEditors.PictureEdit penomineePhoto;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
