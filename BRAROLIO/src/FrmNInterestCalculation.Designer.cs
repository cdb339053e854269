namespace BRAROLIO
{
    partial class FrmNInterestCalculation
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblVillage = new DevExpress.XtraEditors.LabelControl();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lblRoundOffType = new DevExpress.XtraEditors.LabelControl();
            this.repaccno = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repcustomer = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repopeningBalance = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tbIntCal = new DevExpress.XtraTab.XtraTabPage();
            this.A1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.A9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.I9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Interest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastIntCalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LastIntCalDateCal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RoundOffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.brmSMS = new DevExpress.XtraBars.BarSubItem();
            this.btnprint = new DevExpress.XtraBars.BarSubItem();
            this.customer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.gridIntCal = new DevExpress.XtraGrid.GridControl();
            this.gvIntCal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.lueRoundOffType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueVillage = new DevExpress.XtraEditors.LookUpEdit();
            this.openingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repA1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA12 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repA9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI10 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI11 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI12 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI5 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI6 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI7 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI8 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repI9 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repInterest = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repLastIntCalDate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repNetAmount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repRoundOffAmount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repamount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowidcol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1.SuspendLayout();
            this.tbIntCal.SuspendLayout();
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
            this.btnprint});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brmSMS),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnprint)});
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
            // btnprint
            // 
            this.btnprint.Caption = "Btnprint";
            this.btnprint.Id = 1;
            this.btnprint.Name = "btnprint";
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
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(110, 17);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(342, 38);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(110, 17);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch";
            // 
            // lblVillage
            // 
            this.lblVillage.Location = new System.Drawing.Point(342, 66);
            this.lblVillage.Name = "lblVillage";
            this.lblVillage.Size = new System.Drawing.Size(110, 17);
            this.lblVillage.TabIndex = 2;
            this.lblVillage.Text = "Village";
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(12, 66);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(110, 17);
            this.lblType.TabIndex = 3;
            this.lblType.Text = "Type";
            // 
            // lblRoundOffType
            // 
            this.lblRoundOffType.Location = new System.Drawing.Point(672, 38);
            this.lblRoundOffType.Name = "lblRoundOffType";
            this.lblRoundOffType.Size = new System.Drawing.Size(110, 17);
            this.lblRoundOffType.TabIndex = 4;
            this.lblRoundOffType.Text = "Round Off Type";
            // 
            // deDate
            // 
            this.deDate.Location = new System.Drawing.Point(127, 35);
            this.deDate.Name = "deDate";
            this.deDate.Size = new System.Drawing.Size(200, 20);
            this.deDate.TabIndex = 5;
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(342, 94);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 6;
            this.lblMVno.Text = "MVno";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(457, 35);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            this.lueBranch.TabIndex = 7;
            // 
            // lueRoundOffType
            // 
            this.lueRoundOffType.Location = new System.Drawing.Point(787, 35);
            this.lueRoundOffType.Name = "lueRoundOffType";
            this.lueRoundOffType.Size = new System.Drawing.Size(200, 20);
            this.lueRoundOffType.TabIndex = 8;
            // 
            // lueType
            // 
            this.lueType.Location = new System.Drawing.Point(127, 63);
            this.lueType.Name = "lueType";
            this.lueType.Size = new System.Drawing.Size(200, 20);
            this.lueType.TabIndex = 9;
            // 
            // lueVillage
            // 
            this.lueVillage.Location = new System.Drawing.Point(457, 63);
            this.lueVillage.Name = "lueVillage";
            this.lueVillage.Size = new System.Drawing.Size(200, 20);
            this.lueVillage.TabIndex = 10;
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(672, 63);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 11;
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(12, 91);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 12;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 129);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbIntCal;
            this.xtraTabControl1.Size = new System.Drawing.Size(976, 309);
            this.xtraTabControl1.TabIndex = 13;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbIntCal});
            // 
            // tbIntCal
            // 
            this.tbIntCal.Controls.Add(this.gridIntCal);
            this.tbIntCal.Name = "tbIntCal";
            this.tbIntCal.Size = new System.Drawing.Size(970, 281);
            this.tbIntCal.Text = "Tb Int Cal";
            // 
            // gridIntCal
            // 
            this.gridIntCal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIntCal.Location = new System.Drawing.Point(0, 0);
            this.gridIntCal.MainView = this.gvIntCal;
            this.gridIntCal.Name = "gridIntCal";
            this.gridIntCal.TabIndex = 14;
            this.gridIntCal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIntCal});
            // 
            // gvIntCal
            // 
            this.gvIntCal.GridControl = this.gridIntCal;
            this.gvIntCal.Name = "gvIntCal";
            this.gvIntCal.OptionsView.ShowGroupPanel = false;
            // 
            // A1
            // 
            this.A1.Caption = "A1";
            this.A1.Name = "A1";
            // 
            // A10
            // 
            this.A10.Caption = "A10";
            this.A10.Name = "A10";
            // 
            // A11
            // 
            this.A11.Caption = "A11";
            this.A11.Name = "A11";
            // 
            // A12
            // 
            this.A12.Caption = "A12";
            this.A12.Name = "A12";
            // 
            // A2
            // 
            this.A2.Caption = "A2";
            this.A2.Name = "A2";
            // 
            // A3
            // 
            this.A3.Caption = "A3";
            this.A3.Name = "A3";
            // 
            // A4
            // 
            this.A4.Caption = "A4";
            this.A4.Name = "A4";
            // 
            // A5
            // 
            this.A5.Caption = "A5";
            this.A5.Name = "A5";
            // 
            // A6
            // 
            this.A6.Caption = "A6";
            this.A6.Name = "A6";
            // 
            // A7
            // 
            this.A7.Caption = "A7";
            this.A7.Name = "A7";
            // 
            // A8
            // 
            this.A8.Caption = "A8";
            this.A8.Name = "A8";
            // 
            // A9
            // 
            this.A9.Caption = "A9";
            this.A9.Name = "A9";
            // 
            // I1
            // 
            this.I1.Caption = "I1";
            this.I1.Name = "I1";
            // 
            // I10
            // 
            this.I10.Caption = "I10";
            this.I10.Name = "I10";
            // 
            // I11
            // 
            this.I11.Caption = "I11";
            this.I11.Name = "I11";
            // 
            // I12
            // 
            this.I12.Caption = "I12";
            this.I12.Name = "I12";
            // 
            // I2
            // 
            this.I2.Caption = "I2";
            this.I2.Name = "I2";
            // 
            // I3
            // 
            this.I3.Caption = "I3";
            this.I3.Name = "I3";
            // 
            // I4
            // 
            this.I4.Caption = "I4";
            this.I4.Name = "I4";
            // 
            // I5
            // 
            this.I5.Caption = "I5";
            this.I5.Name = "I5";
            // 
            // I6
            // 
            this.I6.Caption = "I6";
            this.I6.Name = "I6";
            // 
            // I7
            // 
            this.I7.Caption = "I7";
            this.I7.Name = "I7";
            // 
            // I8
            // 
            this.I8.Caption = "I8";
            this.I8.Name = "I8";
            // 
            // I9
            // 
            this.I9.Caption = "I9";
            this.I9.Name = "I9";
            // 
            // Interest
            // 
            this.Interest.Caption = "Interest";
            this.Interest.Name = "Interest";
            // 
            // LastIntCalDate
            // 
            this.LastIntCalDate.Caption = "Last Int Cal Date";
            this.LastIntCalDate.Name = "LastIntCalDate";
            // 
            // LastIntCalDateCal
            // 
            this.LastIntCalDateCal.Caption = "Last Int Cal Date Cal";
            this.LastIntCalDateCal.Name = "LastIntCalDateCal";
            // 
            // NetAmount
            // 
            this.NetAmount.Caption = "Net Amount";
            this.NetAmount.Name = "NetAmount";
            // 
            // RoundOffAmount
            // 
            this.RoundOffAmount.Caption = "Round Off Amount";
            this.RoundOffAmount.Name = "RoundOffAmount";
            // 
            // accno
            // 
            this.accno.Caption = "Accno";
            this.accno.Name = "accno";
            // 
            // amount
            // 
            this.amount.Caption = "Amount";
            this.amount.Name = "amount";
            // 
            // customer
            // 
            this.customer.Caption = "Customer";
            this.customer.Name = "customer";
            // 
            // openingBalance
            // 
            this.openingBalance.Caption = "Opening Balance";
            this.openingBalance.Name = "openingBalance";
            // 
            // rowidcol
            // 
            this.rowidcol.Caption = "Rowidcol";
            this.rowidcol.Name = "rowidcol";
            this.AutoScroll = true;
            // 
            // FrmNInterestCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.lueVillage);
            this.Controls.Add(this.lueType);
            this.Controls.Add(this.lueRoundOffType);
            this.Controls.Add(this.lueBranch);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.deDate);
            this.Controls.Add(this.lblRoundOffType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblVillage);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmNInterestCalculation";
            this.Text = "Interest Calculation";
            this.Load += new System.EventHandler(this.FrmNInterestCalculation_Load);
            this.tbIntCal.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblVillage;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LabelControl lblRoundOffType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repaccno;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repcustomer;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repopeningBalance;
        private DevExpress.XtraTab.XtraTabPage tbIntCal;
        private DevExpress.XtraGrid.Columns.GridColumn A1;
        private DevExpress.XtraGrid.Columns.GridColumn A10;
        private DevExpress.XtraGrid.Columns.GridColumn A11;
        private DevExpress.XtraGrid.Columns.GridColumn A12;
        private DevExpress.XtraGrid.Columns.GridColumn A2;
        private DevExpress.XtraGrid.Columns.GridColumn A3;
        private DevExpress.XtraGrid.Columns.GridColumn A4;
        private DevExpress.XtraGrid.Columns.GridColumn A5;
        private DevExpress.XtraGrid.Columns.GridColumn A6;
        private DevExpress.XtraGrid.Columns.GridColumn A7;
        private DevExpress.XtraGrid.Columns.GridColumn A8;
        private DevExpress.XtraGrid.Columns.GridColumn A9;
        private DevExpress.XtraGrid.Columns.GridColumn I1;
        private DevExpress.XtraGrid.Columns.GridColumn I10;
        private DevExpress.XtraGrid.Columns.GridColumn I11;
        private DevExpress.XtraGrid.Columns.GridColumn I12;
        private DevExpress.XtraGrid.Columns.GridColumn I2;
        private DevExpress.XtraGrid.Columns.GridColumn I3;
        private DevExpress.XtraGrid.Columns.GridColumn I4;
        private DevExpress.XtraGrid.Columns.GridColumn I5;
        private DevExpress.XtraGrid.Columns.GridColumn I6;
        private DevExpress.XtraGrid.Columns.GridColumn I7;
        private DevExpress.XtraGrid.Columns.GridColumn I8;
        private DevExpress.XtraGrid.Columns.GridColumn I9;
        private DevExpress.XtraGrid.Columns.GridColumn Interest;
        private DevExpress.XtraGrid.Columns.GridColumn LastIntCalDate;
        private DevExpress.XtraGrid.Columns.GridColumn LastIntCalDateCal;
        private DevExpress.XtraGrid.Columns.GridColumn NetAmount;
        private DevExpress.XtraGrid.Columns.GridColumn RoundOffAmount;
        private DevExpress.XtraGrid.Columns.GridColumn accno;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem brmSMS;
        private DevExpress.XtraBars.BarSubItem btnprint;
        private DevExpress.XtraGrid.Columns.GridColumn customer;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraGrid.GridControl gridIntCal;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIntCal;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LookUpEdit lueRoundOffType;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LookUpEdit lueVillage;
        private DevExpress.XtraGrid.Columns.GridColumn openingBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repA9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI10;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI11;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI6;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repI9;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repInterest;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLastIntCalDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repNetAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repRoundOffAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repamount;
        private DevExpress.XtraGrid.Columns.GridColumn rowidcol;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
