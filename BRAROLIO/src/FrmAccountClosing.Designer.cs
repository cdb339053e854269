namespace BRAROLIO
{
    partial class FrmAccountClosing
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.btnAccountDetails = new DevExpress.XtraBars.BarButtonItem();
            this.ShowscrollDetails = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.CreateMSG = new DevExpress.XtraBars.BarButtonItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lueAccountNo = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lueCustomer = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.deDepositDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.deMaturityDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.deLAstIntCalDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.deIntCalDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtDEPAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtActualAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtIntRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfdays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtCalculatedInt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddDaysInt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtAdjustedInterest = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtPReClosingINtRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtPreClosingChrages = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.MemoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.gcPayment = new DevExpress.XtraEditors.GroupControl();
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
            this.btnAccountDetails,
            this.ShowscrollDetails,
            this.tbtnReport,
            this.CreateMSG});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main Menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAccountDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.ShowscrollDetails),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.CreateMSG)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main Menu";
            // 
            // btnAccountDetails
            // 
            this.btnAccountDetails.Caption = "Account Details";
            this.btnAccountDetails.Id = 0;
            this.btnAccountDetails.Name = "btnAccountDetails";
            this.btnAccountDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountDetails_ItemClick);
            // 
            // ShowscrollDetails
            // 
            this.ShowscrollDetails.Caption = "Showscroll Details";
            this.ShowscrollDetails.Id = 1;
            this.ShowscrollDetails.Name = "ShowscrollDetails";
            this.ShowscrollDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowscrollDetails_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 2;
            this.tbtnReport.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NReport;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // CreateMSG
            // 
            this.CreateMSG.Caption = "Create MSG";
            this.CreateMSG.Id = 3;
            this.CreateMSG.ImageOptions.Image = global::BRAROLIO.Properties.Resources.NMessage;
            this.CreateMSG.Name = "CreateMSG";
            this.CreateMSG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CreateMSG_ItemClick);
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
            this.lblCaption.Text = "Account Closing";
            this.lblCaption.Size = new System.Drawing.Size(318, 20);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(342, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Date Edit";
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(460, 12);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(200, 20);
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(672, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "Branch";
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(790, 12);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Account Type";
            // 
            // lueAccountType
            // 
            this.lueAccountType.Location = new System.Drawing.Point(130, 42);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Size = new System.Drawing.Size(200, 20);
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
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(672, 45);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "Customer";
            // 
            // lueCustomer
            // 
            this.lueCustomer.Location = new System.Drawing.Point(790, 42);
            this.lueCustomer.Name = "lueCustomer";
            this.lueCustomer.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 75);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Deposit Date";
            // 
            // deDepositDate
            // 
            this.deDepositDate.Location = new System.Drawing.Point(130, 72);
            this.deDepositDate.Name = "deDepositDate";
            this.deDepositDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(342, 75);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "Maturity Date";
            // 
            // deMaturityDate
            // 
            this.deMaturityDate.Location = new System.Drawing.Point(460, 72);
            this.deMaturityDate.Name = "deMaturityDate";
            this.deMaturityDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(672, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Last Interest Date";
            // 
            // deLAstIntCalDate
            // 
            this.deLAstIntCalDate.Location = new System.Drawing.Point(790, 72);
            this.deLAstIntCalDate.Name = "deLAstIntCalDate";
            this.deLAstIntCalDate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 105);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "Interest Date";
            // 
            // deIntCalDate
            // 
            this.deIntCalDate.Location = new System.Drawing.Point(130, 102);
            this.deIntCalDate.Name = "deIntCalDate";
            this.deIntCalDate.Size = new System.Drawing.Size(200, 20);
            this.deIntCalDate.Leave += new System.EventHandler(this.deIntCalDate_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(342, 105);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Deposit Amount";
            // 
            // txtDEPAmt
            // 
            this.txtDEPAmt.Location = new System.Drawing.Point(460, 102);
            this.txtDEPAmt.Name = "txtDEPAmt";
            this.txtDEPAmt.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(672, 105);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Actual Amount";
            // 
            // txtActualAmt
            // 
            this.txtActualAmt.Location = new System.Drawing.Point(790, 102);
            this.txtActualAmt.Name = "txtActualAmt";
            this.txtActualAmt.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 135);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(110, 13);
            this.labelControl12.Text = "Interest Rate";
            // 
            // txtIntRate
            // 
            this.txtIntRate.Location = new System.Drawing.Point(130, 132);
            this.txtIntRate.Name = "txtIntRate";
            this.txtIntRate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(342, 135);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(110, 13);
            this.labelControl13.Text = "No Of Days";
            // 
            // txtNoOfdays
            // 
            this.txtNoOfdays.Location = new System.Drawing.Point(460, 132);
            this.txtNoOfdays.Name = "txtNoOfdays";
            this.txtNoOfdays.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(672, 135);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 13);
            this.labelControl14.Text = "Calculated Interest";
            // 
            // txtCalculatedInt
            // 
            this.txtCalculatedInt.Location = new System.Drawing.Point(790, 132);
            this.txtCalculatedInt.Name = "txtCalculatedInt";
            this.txtCalculatedInt.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 165);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(110, 13);
            this.labelControl15.Text = "Extra Days Interest";
            // 
            // txtAddDaysInt
            // 
            this.txtAddDaysInt.Location = new System.Drawing.Point(130, 162);
            this.txtAddDaysInt.Name = "txtAddDaysInt";
            this.txtAddDaysInt.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(342, 165);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(110, 13);
            this.labelControl16.Text = "Adjusted Interest";
            // 
            // txtAdjustedInterest
            // 
            this.txtAdjustedInterest.Location = new System.Drawing.Point(460, 162);
            this.txtAdjustedInterest.Name = "txtAdjustedInterest";
            this.txtAdjustedInterest.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(672, 165);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(110, 13);
            this.labelControl17.Text = "Pre Closing Int Rate";
            // 
            // txtPReClosingINtRate
            // 
            this.txtPReClosingINtRate.Location = new System.Drawing.Point(790, 162);
            this.txtPReClosingINtRate.Name = "txtPReClosingINtRate";
            this.txtPReClosingINtRate.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 195);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(110, 13);
            this.labelControl18.Text = "Pre Closing Charges";
            // 
            // txtPreClosingChrages
            // 
            this.txtPreClosingChrages.Location = new System.Drawing.Point(130, 192);
            this.txtPreClosingChrages.Name = "txtPreClosingChrages";
            this.txtPreClosingChrages.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(342, 195);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(110, 13);
            this.labelControl19.Text = "Remarks";
            // 
            // MemoRemarks
            // 
            this.MemoRemarks.Location = new System.Drawing.Point(460, 192);
            this.MemoRemarks.Name = "MemoRemarks";
            this.MemoRemarks.Size = new System.Drawing.Size(200, 20);
            this.MemoRemarks.Leave += new System.EventHandler(this.MemoRemarks_Leave);
            // 
            // gcPayment
            // 
            this.gcPayment.Location = new System.Drawing.Point(672, 192);
            this.gcPayment.Name = "gcPayment";
            this.gcPayment.Text = "Payment";
            this.gcPayment.Size = new System.Drawing.Size(318, 20);
            this.gcPayment.Click += new System.EventHandler(this.gcPayment_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.dateEdit);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.lueBranch);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.lueAccountType);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.lueAccountNo);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Controls.Add(this.lueCustomer);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.deDepositDate);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.deMaturityDate);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.deLAstIntCalDate);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Controls.Add(this.deIntCalDate);
            this.panel1.Controls.Add(this.labelControl10);
            this.panel1.Controls.Add(this.txtDEPAmt);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.txtActualAmt);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtIntRate);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.txtNoOfdays);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.txtCalculatedInt);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.txtAddDaysInt);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.txtAdjustedInterest);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.txtPReClosingINtRate);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.txtPreClosingChrages);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Controls.Add(this.MemoRemarks);
            this.panel1.Controls.Add(this.gcPayment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmAccountClosing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 300);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmAccountClosing";
            this.Text = "Account Closing";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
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
        private DevExpress.XtraBars.BarButtonItem btnAccountDetails;
        private DevExpress.XtraBars.BarButtonItem ShowscrollDetails;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraBars.BarButtonItem CreateMSG;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueAccountType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lueAccountNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lueCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit deDepositDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit deMaturityDate;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit deLAstIntCalDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit deIntCalDate;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtDEPAmt;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtActualAmt;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtIntRate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtNoOfdays;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtCalculatedInt;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtAddDaysInt;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtAdjustedInterest;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtPReClosingINtRate;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtPreClosingChrages;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.MemoEdit MemoRemarks;
        private DevExpress.XtraEditors.GroupControl gcPayment;
    }
}
