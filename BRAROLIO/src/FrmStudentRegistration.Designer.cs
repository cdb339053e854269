namespace BRAROLIO
{
    partial class FrmStudentRegistration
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
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.gridJournal = new DevExpress.XtraGrid.GridControl();
            this.gviewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblDisplayVNO = new DevExpress.XtraEditors.LabelControl();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lueSection = new DevExpress.XtraEditors.LookUpEdit();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.tbtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.Preview = new DevExpress.XtraBars.BarButtonItem();
            this.tbtnReport = new DevExpress.XtraBars.BarButtonItem();
            this.LUECurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDep = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEProject = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEPC = new DevExpress.XtraEditors.LookUpEdit();
            this.LUECC = new DevExpress.XtraEditors.LookUpEdit();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.pedBackward = new DevExpress.XtraEditors.PictureEdit();
            this.pedForward = new DevExpress.XtraEditors.PictureEdit();
            this.lueAccountType = new DevExpress.XtraEditors.LookUpEdit();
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
            this.tbtnSave,
            this.tbtnDelete,
            this.Preview,
            this.tbtnReport,
            this.barButtonItem3});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.Preview),
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Caption = "Save";
            this.tbtnSave.Id = 4;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnSave_ItemClick);
            // 
            // tbtnDelete
            // 
            this.tbtnDelete.Caption = "Delete";
            this.tbtnDelete.Id = 0;
            this.tbtnDelete.Name = "tbtnDelete";
            this.tbtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnDelete_ItemClick);
            // 
            // Preview
            // 
            this.Preview.Caption = "Preview";
            this.Preview.Id = 1;
            this.Preview.Name = "Preview";
            this.Preview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Preview_ItemClick);
            // 
            // tbtnReport
            // 
            this.tbtnReport.Caption = "Report";
            this.tbtnReport.Id = 2;
            this.tbtnReport.Name = "tbtnReport";
            this.tbtnReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnReport_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Bar Button Item3";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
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
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 25);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 668);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 25);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 668);
            // 
            // LUEBranch
            // 
            this.LUEBranch.Location = new System.Drawing.Point(12, 35);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Size = new System.Drawing.Size(315, 20);
            this.LUEBranch.TabIndex = 0;
            this.LUEBranch.EditValueChanged += new System.EventHandler(this.LUEBranch_EditValueChanged);
            this.LUEBranch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEBranch_KeyDown);
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(342, 35);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Size = new System.Drawing.Size(315, 20);
            this.LUEVSeries.TabIndex = 1;
            // 
            // dateEdit
            // 
            this.dateEdit.Location = new System.Drawing.Point(672, 35);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Size = new System.Drawing.Size(315, 20);
            this.dateEdit.TabIndex = 2;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lblDisplayVNO
            // 
            this.lblDisplayVNO.Location = new System.Drawing.Point(342, 348);
            this.lblDisplayVNO.Name = "lblDisplayVNO";
            this.lblDisplayVNO.Size = new System.Drawing.Size(110, 17);
            this.lblDisplayVNO.TabIndex = 3;
            this.lblDisplayVNO.Text = "Display VNO";
            // 
            // lblMVno
            // 
            this.lblMVno.Location = new System.Drawing.Point(672, 348);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(110, 17);
            this.lblMVno.TabIndex = 4;
            this.lblMVno.Text = "MVno";
            // 
            // lueSection
            // 
            this.lueSection.Location = new System.Drawing.Point(12, 63);
            this.lueSection.Name = "lueSection";
            this.lueSection.Size = new System.Drawing.Size(315, 20);
            this.lueSection.TabIndex = 5;
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(342, 63);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(315, 60);
            this.memoRemarks.TabIndex = 6;
            this.memoRemarks.Leave += new System.EventHandler(this.memoRemarks_Leave);
            // 
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(12, 129);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Size = new System.Drawing.Size(315, 20);
            this.txtVNumber.TabIndex = 7;
            this.txtVNumber.Leave += new System.EventHandler(this.txtVNumber_Leave);
            // 
            // txtVSeries
            // 
            this.txtVSeries.Location = new System.Drawing.Point(342, 129);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Size = new System.Drawing.Size(315, 20);
            this.txtVSeries.TabIndex = 8;
            // 
            // LUECurrency
            // 
            this.LUECurrency.Location = new System.Drawing.Point(672, 129);
            this.LUECurrency.Name = "LUECurrency";
            this.LUECurrency.Size = new System.Drawing.Size(315, 20);
            this.LUECurrency.TabIndex = 9;
            this.LUECurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUECurrency_KeyDown);
            // 
            // LUEExecutive
            // 
            this.LUEExecutive.Location = new System.Drawing.Point(12, 157);
            this.LUEExecutive.Name = "LUEExecutive";
            this.LUEExecutive.Size = new System.Drawing.Size(315, 20);
            this.LUEExecutive.TabIndex = 10;
            this.LUEExecutive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEExecutive_KeyDown);
            // 
            // LUEDiv
            // 
            this.LUEDiv.Location = new System.Drawing.Point(342, 157);
            this.LUEDiv.Name = "LUEDiv";
            this.LUEDiv.Size = new System.Drawing.Size(315, 20);
            this.LUEDiv.TabIndex = 11;
            this.LUEDiv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEDiv_KeyDown);
            // 
            // LUEDep
            // 
            this.LUEDep.Location = new System.Drawing.Point(672, 157);
            this.LUEDep.Name = "LUEDep";
            this.LUEDep.Size = new System.Drawing.Size(315, 20);
            this.LUEDep.TabIndex = 12;
            this.LUEDep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEDep_KeyDown);
            // 
            // LUEProject
            // 
            this.LUEProject.Location = new System.Drawing.Point(12, 185);
            this.LUEProject.Name = "LUEProject";
            this.LUEProject.Size = new System.Drawing.Size(315, 20);
            this.LUEProject.TabIndex = 13;
            this.LUEProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEProject_KeyDown);
            // 
            // LUEPC
            // 
            this.LUEPC.Location = new System.Drawing.Point(342, 185);
            this.LUEPC.Name = "LUEPC";
            this.LUEPC.Size = new System.Drawing.Size(315, 20);
            this.LUEPC.TabIndex = 14;
            this.LUEPC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUEPC_KeyDown);
            // 
            // LUECC
            // 
            this.LUECC.Location = new System.Drawing.Point(672, 185);
            this.LUECC.Name = "LUECC";
            this.LUECC.Size = new System.Drawing.Size(315, 20);
            this.LUECC.TabIndex = 15;
            this.LUECC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LUECC_KeyDown);
            // 
            // pedBackward
            // 
            this.pedBackward.Location = new System.Drawing.Point(12, 213);
            this.pedBackward.Name = "pedBackward";
            this.pedBackward.Size = new System.Drawing.Size(315, 60);
            this.pedBackward.TabIndex = 16;
            this.pedBackward.Click += new System.EventHandler(this.pedBackward_Click);
            // 
            // pedForward
            // 
            this.pedForward.Location = new System.Drawing.Point(12, 279);
            this.pedForward.Name = "pedForward";
            this.pedForward.Size = new System.Drawing.Size(315, 60);
            this.pedForward.TabIndex = 17;
            this.pedForward.Click += new System.EventHandler(this.pedForward_Click);
            // 
            // lueAccountType
            // 
            this.lueAccountType.Location = new System.Drawing.Point(12, 345);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Size = new System.Drawing.Size(315, 20);
            this.lueAccountType.TabIndex = 18;
            this.lueAccountType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            this.lueAccountType.Leave += new System.EventHandler(this.lueAccountType_Leave);
            // 
            // gridJournal
            // 
            this.gridJournal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridJournal.Location = new System.Drawing.Point(12, 383);
            this.gridJournal.MainView = this.gviewJournal;
            this.gridJournal.Name = "gridJournal";
            this.gridJournal.Size = new System.Drawing.Size(976, 292);
            this.gridJournal.TabIndex = 19;
            this.gridJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewJournal});
            // 
            // gviewJournal
            // 
            this.gviewJournal.GridControl = this.gridJournal;
            this.gviewJournal.Name = "gviewJournal";
            this.gviewJournal.OptionsView.ShowGroupPanel = false;
            this.gviewJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gviewJournal_CellValueChanged);
            this.Shown += new System.EventHandler(this.FrmJournal_Shown);
            // 
            // FrmStudentRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 693);
            this.Controls.Add(this.gridJournal);
            this.Controls.Add(this.lueAccountType);
            this.Controls.Add(this.pedForward);
            this.Controls.Add(this.pedBackward);
            this.Controls.Add(this.LUECC);
            this.Controls.Add(this.LUEPC);
            this.Controls.Add(this.LUEProject);
            this.Controls.Add(this.LUEDep);
            this.Controls.Add(this.LUEDiv);
            this.Controls.Add(this.LUEExecutive);
            this.Controls.Add(this.LUECurrency);
            this.Controls.Add(this.txtVSeries);
            this.Controls.Add(this.txtVNumber);
            this.Controls.Add(this.memoRemarks);
            this.Controls.Add(this.lueSection);
            this.Controls.Add(this.lblMVno);
            this.Controls.Add(this.lblDisplayVNO);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.LUEVSeries);
            this.Controls.Add(this.LUEBranch);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmStudentRegistration";
            this.Text = "Student Registration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraGrid.GridControl gridJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewJournal;
        private DevExpress.XtraEditors.LabelControl lblDisplayVNO;
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.LookUpEdit lueSection;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraBars.BarButtonItem tbtnSave;
        private DevExpress.XtraBars.BarButtonItem tbtnDelete;
        private DevExpress.XtraBars.BarButtonItem Preview;
        private DevExpress.XtraBars.BarButtonItem tbtnReport;
        private DevExpress.XtraEditors.LookUpEdit LUECurrency;
        private DevExpress.XtraEditors.LookUpEdit LUEExecutive;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.PictureEdit pedBackward;
        private DevExpress.XtraEditors.PictureEdit pedForward;
        private DevExpress.XtraEditors.LookUpEdit lueAccountType;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
