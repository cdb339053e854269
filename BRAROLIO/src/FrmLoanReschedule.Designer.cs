namespace BRAROLIO
{
    partial class FrmLoanReschedule
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tbtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.Installments = new DevExpress.XtraBars.BarButtonItem();
            this.brVoucherNo = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountNo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberName = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deLoanDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtLoanAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lueIntRate = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaidPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtBalancePrinciple = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtTenure = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.deEMIDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMI = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffPrinciple = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffPrinciple = new DevExpress.XtraEditors.TextEdit();
            this.lblRoundOffIntrest = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffIntrest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtRoundOffEMI = new DevExpress.XtraEditors.TextEdit();
            this.tcOpeningDetails = new DevExpress.XtraTab.XtraTabControl();
            this.tbInstallments = new DevExpress.XtraTab.XtraTabPage();
            this.gridInstallments = new DevExpress.XtraGrid.GridControl();
            this.gviewInstallments = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewInstallments)).BeginInit();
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
            this.tbtnClear,
            this.btnDelete,
            this.tbtnReport,
            this.Installments,
            this.brVoucherNo});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.Installments),
            new DevExpress.XtraBars.LinkPersistInfo(this.brVoucherNo)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // tbtnClear
            // 
            this.tbtnClear.Caption = "Clear";
            this.tbtnClear.Id = 0;
            this.tbtnClear.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NClear;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnClear_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 1;
            this.btnDelete.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NDelete;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 2;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // Installments
            // 
            this.Installments.Caption = "Installments";
            this.Installments.Id = 3;
            this.Installments.Name = "Installments";
            this.Installments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Installments_ItemClick);
            // 
            // brVoucherNo
            // 
            this.brVoucherNo.Caption = "Voucher No";
            this.brVoucherNo.Id = 4;
            this.brVoucherNo.Name = "brVoucherNo";
            this.brVoucherNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brVoucherNo_ItemClick);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Voucher Series";
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(130, 12);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(342, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Voucher No";
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(460, 12);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(672, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 13);
            this.lblDate.Text = "Date";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(790, 12);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Loan Type";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(130, 42);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Size = new System.Drawing.Size(200, 20);
            this.lueLoanType.EditValueChanged += new System.EventHandler(this.lueLoanType_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(342, 45);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Account No";
            // 
            // lueAccountNo
            // 
            this.lueAccountNo.Location = new System.Drawing.Point(460, 42);
            this.lueAccountNo.Name = "lueAccountNo";
            this.lueAccountNo.Size = new System.Drawing.Size(200, 20);
            this.lueAccountNo.EditValueChanged += new System.EventHandler(this.lueAccountNo_EditValueChanged);
            this.lueAccountNo.Leave += new System.EventHandler(this.lueAccountNo_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(672, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Member No";
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(790, 42);
            this.lueMemberNo.Name = "lueMemberNo";
            this.lueMemberNo.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Member Name";
            // 
            // lueMemberName
            // 
            this.lueMemberName.Location = new System.Drawing.Point(130, 72);
            this.lueMemberName.Name = "lueMemberName";
            this.lueMemberName.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(342, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Loan Date";
            // 
            // deLoanDate
            // 
            this.deLoanDate.Location = new System.Drawing.Point(460, 72);
            this.deLoanDate.Name = "deLoanDate";
            this.deLoanDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(672, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Loan Amount";
            // 
            // txtLoanAmount
            // 
            this.txtLoanAmount.Location = new System.Drawing.Point(790, 72);
            this.txtLoanAmount.Name = "txtLoanAmount";
            this.txtLoanAmount.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Interest Rate";
            // 
            // lueIntRate
            // 
            this.lueIntRate.Location = new System.Drawing.Point(130, 102);
            this.lueIntRate.Name = "lueIntRate";
            this.lueIntRate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(342, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Paid Principle";
            // 
            // txtPaidPrinciple
            // 
            this.txtPaidPrinciple.Location = new System.Drawing.Point(460, 102);
            this.txtPaidPrinciple.Name = "txtPaidPrinciple";
            this.txtPaidPrinciple.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(672, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Balance Principle";
            // 
            // txtBalancePrinciple
            // 
            this.txtBalancePrinciple.Location = new System.Drawing.Point(790, 102);
            this.txtBalancePrinciple.Name = "txtBalancePrinciple";
            this.txtBalancePrinciple.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 135);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Tenure";
            // 
            // txtTenure
            // 
            this.txtTenure.Location = new System.Drawing.Point(130, 132);
            this.txtTenure.Name = "txtTenure";
            this.txtTenure.Size = new System.Drawing.Size(200, 20);
            this.txtTenure.EditValueChanged += new System.EventHandler(this.txtTenure_EditValueChanged);
            this.txtTenure.Leave += new System.EventHandler(this.txtTenure_Leave);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(342, 135);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "EMI Date";
            // 
            // deEMIDate
            // 
            this.deEMIDate.Location = new System.Drawing.Point(460, 132);
            this.deEMIDate.Name = "deEMIDate";
            this.deEMIDate.Size = new System.Drawing.Size(200, 20);
            this.deEMIDate.EditValueChanged += new System.EventHandler(this.deEMIDate_EditValueChanged);
            this.deEMIDate.Leave += new System.EventHandler(this.deEMIDate_Leave);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(672, 135);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "EMI";
            // 
            // txtEMI
            // 
            this.txtEMI.Location = new System.Drawing.Point(790, 132);
            this.txtEMI.Name = "txtEMI";
            this.txtEMI.Size = new System.Drawing.Size(200, 20);
            // 
            // lblRoundOffPrinciple
            // 
            this.lblRoundOffPrinciple.Location = new System.Drawing.Point(12, 165);
            this.lblRoundOffPrinciple.Name = "lblRoundOffPrinciple";
            this.lblRoundOffPrinciple.Size = new System.Drawing.Size(110, 13);
            this.lblRoundOffPrinciple.Text = "Round Off Principle";
            // 
            // txtRoundOffPrinciple
            // 
            this.txtRoundOffPrinciple.Location = new System.Drawing.Point(130, 162);
            this.txtRoundOffPrinciple.Name = "txtRoundOffPrinciple";
            this.txtRoundOffPrinciple.Size = new System.Drawing.Size(200, 20);
            this.txtRoundOffPrinciple.EditValueChanged += new System.EventHandler(this.txtRoundOffPrinciple_EditValueChanged);
            this.txtRoundOffPrinciple.Leave += new System.EventHandler(this.txtRoundOffPrinciple_Leave);
            // 
            // lblRoundOffIntrest
            // 
            this.lblRoundOffIntrest.Location = new System.Drawing.Point(342, 165);
            this.lblRoundOffIntrest.Name = "lblRoundOffIntrest";
            this.lblRoundOffIntrest.Size = new System.Drawing.Size(110, 13);
            this.lblRoundOffIntrest.Text = "Round Off Intrest";
            // 
            // txtRoundOffIntrest
            // 
            this.txtRoundOffIntrest.Location = new System.Drawing.Point(460, 162);
            this.txtRoundOffIntrest.Name = "txtRoundOffIntrest";
            this.txtRoundOffIntrest.Size = new System.Drawing.Size(200, 20);
            this.txtRoundOffIntrest.EditValueChanged += new System.EventHandler(this.txtRoundOffIntrest_EditValueChanged);
            this.txtRoundOffIntrest.Leave += new System.EventHandler(this.txtRoundOffIntrest_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(672, 165);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Round Off EMI";
            // 
            // txtRoundOffEMI
            // 
            this.txtRoundOffEMI.Location = new System.Drawing.Point(790, 162);
            this.txtRoundOffEMI.Name = "txtRoundOffEMI";
            this.txtRoundOffEMI.Size = new System.Drawing.Size(200, 20);
            this.txtRoundOffEMI.EditValueChanged += new System.EventHandler(this.txtRoundOffEMI_EditValueChanged);
            this.txtRoundOffEMI.Leave += new System.EventHandler(this.txtRoundOffEMI_Leave);
            // 
            // tcOpeningDetails
            // 
            this.tcOpeningDetails.Location = new System.Drawing.Point(12, 192);
            this.tcOpeningDetails.Name = "tcOpeningDetails";
            this.tcOpeningDetails.SelectedTabPage = this.tbInstallments;
            this.tcOpeningDetails.Size = new System.Drawing.Size(980, 290);
            this.tcOpeningDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbInstallments});
            // 
            // tbInstallments
            // 
            this.tbInstallments.Controls.Add(this.gridInstallments);
            this.tbInstallments.Name = "tbInstallments";
            this.tbInstallments.Size = new System.Drawing.Size(974, 260);
            this.tbInstallments.Text = "Installments";
            // 
            // gridInstallments
            // 
            this.gridInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstallments.MainView = this.gviewInstallments;
            this.gridInstallments.MenuManager = this.barManager1;
            this.gridInstallments.Name = "gridInstallments";
            this.gridInstallments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewInstallments});
            // 
            // gviewInstallments
            // 
            this.gviewInstallments.GridControl = this.gridInstallments;
            this.gviewInstallments.Name = "gviewInstallments";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtVSeries);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtVNumber);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.deDate);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lueLoanType);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.lueAccountNo);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lueMemberNo);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.lueMemberName);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.deLoanDate);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.txtLoanAmount);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.lueIntRate);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.txtPaidPrinciple);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtBalancePrinciple);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtTenure);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.deEMIDate);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.txtEMI);
            this.panel1.Controls.Add(this.lblRoundOffPrinciple);
            this.panel1.Controls.Add(this.txtRoundOffPrinciple);
            this.panel1.Controls.Add(this.lblRoundOffIntrest);
            this.panel1.Controls.Add(this.txtRoundOffIntrest);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.txtRoundOffEMI);
            this.panel1.Controls.Add(this.tcOpeningDetails);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmLoanReschedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmLoanReschedule";
            this.Text = "Loan Reschedule";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstallments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewInstallments)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tbtnClear;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem Installments;
        private DevExpress.XtraBars.BarButtonItem brVoucherNo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lueAccountNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LookUpEdit lueMemberName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deLoanDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtLoanAmount;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LookUpEdit lueIntRate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtPaidPrinciple;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtBalancePrinciple;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtTenure;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit deEMIDate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtEMI;
        private DevExpress.XtraEditors.LabelControl lblRoundOffPrinciple;
        private DevExpress.XtraEditors.TextEdit txtRoundOffPrinciple;
        private DevExpress.XtraEditors.LabelControl lblRoundOffIntrest;
        private DevExpress.XtraEditors.TextEdit txtRoundOffIntrest;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtRoundOffEMI;
        private DevExpress.XtraTab.XtraTabControl tcOpeningDetails;
        private DevExpress.XtraTab.XtraTabPage tbInstallments;
        private DevExpress.XtraGrid.GridControl gridInstallments;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewInstallments;
    }
}
