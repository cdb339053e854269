namespace BRAROLIO
{
    partial class FrmImportAllLoans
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lueLoanType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTabs = new DevExpress.XtraEditors.LabelControl();
            this.lueTabs = new DevExpress.XtraEditors.LookUpEdit();
            this.chkConsider = new DevExpress.XtraEditors.CheckEdit();
            this.chkImportGaurantors = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpLoans = new DevExpress.XtraTab.XtraTabPage();
            this.xtpDevGrid = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGaurantor = new DevExpress.XtraTab.XtraTabPage();
            this.xtpGoldDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpMortagaze = new DevExpress.XtraTab.XtraTabPage();
            this.xtpVehicleDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpInsuranceDetails = new DevExpress.XtraTab.XtraTabPage();
            this.xtpDepositDetails = new DevExpress.XtraTab.XtraTabPage();
            this.GCDevGrid = new DevExpress.XtraGrid.GridControl();
            this.GVDevGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCGaurantor = new DevExpress.XtraGrid.GridControl();
            this.GVGaurantor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCGoldDetails = new DevExpress.XtraGrid.GridControl();
            this.GVGoldDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCMortagaze = new DevExpress.XtraGrid.GridControl();
            this.GVMortagaze = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCVehicleDetails = new DevExpress.XtraGrid.GridControl();
            this.GVVehicleDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCInsuranceDetails = new DevExpress.XtraGrid.GridControl();
            this.GVInsuranceDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GCDepositDetails = new DevExpress.XtraGrid.GridControl();
            this.GVDepositDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgvWinGrid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGaurantor = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvGoldDetails = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWinMortagaze = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvWinVehicleDetails = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn83 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn86 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInsuranceDetails = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn87 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDepositDetails = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn103 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCDevGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDevGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCGaurantor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGaurantor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCGoldDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGoldDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCMortagaze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMortagaze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCVehicleDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVVehicleDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCInsuranceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVInsuranceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCDepositDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDepositDetails)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGaurantor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoldDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinMortagaze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinVehicleDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsuranceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositDetails)).BeginInit();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Loan Type";
            // 
            // lueLoanType
            // 
            this.lueLoanType.Location = new System.Drawing.Point(130, 12);
            this.lueLoanType.Name = "lueLoanType";
            this.lueLoanType.Size = new System.Drawing.Size(200, 20);
            this.lblTabs.Leave += new System.EventHandler(this.lblTabs_Leave);
            // 
            // lblTabs
            // 
            this.lblTabs.Location = new System.Drawing.Point(342, 15);
            this.lblTabs.Name = "lblTabs";
            this.lblTabs.Size = new System.Drawing.Size(110, 13);
            this.lblTabs.Text = "Details";
            // 
            // lueTabs
            // 
            this.lueTabs.Location = new System.Drawing.Point(460, 12);
            this.lueTabs.Name = "lueTabs";
            this.lueTabs.Size = new System.Drawing.Size(200, 20);
            this.lueTabs.EditValueChanged += new System.EventHandler(this.lueTabs_EditValueChanged);
            this.lueTabs.Leave += new System.EventHandler(this.lueTabs_Leave);
            // 
            // chkConsider
            // 
            this.chkConsider.Location = new System.Drawing.Point(672, 12);
            this.chkConsider.Name = "chkConsider";
            this.chkConsider.Text = "Consider Without Account No";
            this.chkConsider.Size = new System.Drawing.Size(318, 20);
            // 
            // chkImportGaurantors
            // 
            this.chkImportGaurantors.Location = new System.Drawing.Point(12, 42);
            this.chkImportGaurantors.Name = "chkImportGaurantors";
            this.chkImportGaurantors.Text = "Import Gaurantors";
            this.chkImportGaurantors.Size = new System.Drawing.Size(318, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(342, 42);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Size = new System.Drawing.Size(318, 20);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(672, 42);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Text = "Download Format";
            this.btnDownload.Size = new System.Drawing.Size(318, 20);
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 72);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "Save";
            this.simpleButton1.Size = new System.Drawing.Size(318, 20);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 102);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpLoans;
            this.xtraTabControl1.Size = new System.Drawing.Size(980, 290);
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpLoans,
            this.xtpDevGrid,
            this.xtpGaurantor,
            this.xtpGoldDetails,
            this.xtpMortagaze,
            this.xtpVehicleDetails,
            this.xtpInsuranceDetails,
            this.xtpDepositDetails});
            // 
            // xtpLoans
            // 
            this.xtpLoans.Controls.Add(this.dgvWinGrid);
            this.xtpLoans.Name = "xtpLoans";
            this.xtpLoans.Size = new System.Drawing.Size(974, 260);
            this.xtpLoans.Text = "Loans";
            // 
            // xtpDevGrid
            // 
            this.xtpDevGrid.Controls.Add(this.GCDevGrid);
            this.xtpDevGrid.Name = "xtpDevGrid";
            this.xtpDevGrid.Size = new System.Drawing.Size(974, 260);
            this.xtpDevGrid.Text = "Format";
            // 
            // xtpGaurantor
            // 
            this.xtpGaurantor.Controls.Add(this.GCGaurantor);
            this.xtpGaurantor.Controls.Add(this.dgvGaurantor);
            this.xtpGaurantor.Name = "xtpGaurantor";
            this.xtpGaurantor.Size = new System.Drawing.Size(974, 260);
            this.xtpGaurantor.Text = "Gaurantors";
            // 
            // xtpGoldDetails
            // 
            this.xtpGoldDetails.Controls.Add(this.GCGoldDetails);
            this.xtpGoldDetails.Controls.Add(this.dgvGoldDetails);
            this.xtpGoldDetails.Name = "xtpGoldDetails";
            this.xtpGoldDetails.Size = new System.Drawing.Size(974, 260);
            this.xtpGoldDetails.Text = "Ornament Details";
            // 
            // xtpMortagaze
            // 
            this.xtpMortagaze.Controls.Add(this.GCMortagaze);
            this.xtpMortagaze.Controls.Add(this.dgvWinMortagaze);
            this.xtpMortagaze.Name = "xtpMortagaze";
            this.xtpMortagaze.Size = new System.Drawing.Size(974, 260);
            this.xtpMortagaze.Text = "Mortgaze Details";
            // 
            // xtpVehicleDetails
            // 
            this.xtpVehicleDetails.Controls.Add(this.GCVehicleDetails);
            this.xtpVehicleDetails.Controls.Add(this.dgvWinVehicleDetails);
            this.xtpVehicleDetails.Name = "xtpVehicleDetails";
            this.xtpVehicleDetails.Size = new System.Drawing.Size(974, 260);
            this.xtpVehicleDetails.Text = "Vehicle Details";
            // 
            // xtpInsuranceDetails
            // 
            this.xtpInsuranceDetails.Controls.Add(this.GCInsuranceDetails);
            this.xtpInsuranceDetails.Controls.Add(this.dgvInsuranceDetails);
            this.xtpInsuranceDetails.Name = "xtpInsuranceDetails";
            this.xtpInsuranceDetails.Size = new System.Drawing.Size(974, 260);
            this.xtpInsuranceDetails.Text = "Insurance Details";
            // 
            // xtpDepositDetails
            // 
            this.xtpDepositDetails.Controls.Add(this.GCDepositDetails);
            this.xtpDepositDetails.Controls.Add(this.dgvDepositDetails);
            this.xtpDepositDetails.Name = "xtpDepositDetails";
            this.xtpDepositDetails.Size = new System.Drawing.Size(974, 260);
            this.xtpDepositDetails.Text = "Deposit Details";
            // 
            // GCDevGrid
            // 
            this.GCDevGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCDevGrid.MainView = this.GVDevGrid;
            this.GCDevGrid.Name = "GCDevGrid";
            this.GCDevGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVDevGrid});
            // 
            // GVDevGrid
            // 
            this.GVDevGrid.GridControl = this.GCDevGrid;
            this.GVDevGrid.Name = "GVDevGrid";
            // 
            // GCGaurantor
            // 
            this.GCGaurantor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCGaurantor.MainView = this.GVGaurantor;
            this.GCGaurantor.Name = "GCGaurantor";
            this.GCGaurantor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVGaurantor});
            // 
            // GVGaurantor
            // 
            this.GVGaurantor.GridControl = this.GCGaurantor;
            this.GVGaurantor.Name = "GVGaurantor";
            // 
            // GCGoldDetails
            // 
            this.GCGoldDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCGoldDetails.MainView = this.GVGoldDetails;
            this.GCGoldDetails.Name = "GCGoldDetails";
            this.GCGoldDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVGoldDetails});
            // 
            // GVGoldDetails
            // 
            this.GVGoldDetails.GridControl = this.GCGoldDetails;
            this.GVGoldDetails.Name = "GVGoldDetails";
            // 
            // GCMortagaze
            // 
            this.GCMortagaze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCMortagaze.MainView = this.GVMortagaze;
            this.GCMortagaze.Name = "GCMortagaze";
            this.GCMortagaze.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVMortagaze});
            // 
            // GVMortagaze
            // 
            this.GVMortagaze.GridControl = this.GCMortagaze;
            this.GVMortagaze.Name = "GVMortagaze";
            // 
            // GCVehicleDetails
            // 
            this.GCVehicleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCVehicleDetails.MainView = this.GVVehicleDetails;
            this.GCVehicleDetails.Name = "GCVehicleDetails";
            this.GCVehicleDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVVehicleDetails});
            // 
            // GVVehicleDetails
            // 
            this.GVVehicleDetails.GridControl = this.GCVehicleDetails;
            this.GVVehicleDetails.Name = "GVVehicleDetails";
            // 
            // GCInsuranceDetails
            // 
            this.GCInsuranceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCInsuranceDetails.MainView = this.GVInsuranceDetails;
            this.GCInsuranceDetails.Name = "GCInsuranceDetails";
            this.GCInsuranceDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVInsuranceDetails});
            // 
            // GVInsuranceDetails
            // 
            this.GVInsuranceDetails.GridControl = this.GCInsuranceDetails;
            this.GVInsuranceDetails.Name = "GVInsuranceDetails";
            // 
            // GCDepositDetails
            // 
            this.GCDepositDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GCDepositDetails.MainView = this.GVDepositDetails;
            this.GCDepositDetails.Name = "GCDepositDetails";
            this.GCDepositDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GVDepositDetails});
            // 
            // GVDepositDetails
            // 
            this.GVDepositDetails.GridControl = this.GCDepositDetails;
            this.GVDepositDetails.Name = "GVDepositDetails";
            // 
            // dgvWinGrid
            // 
            this.dgvWinGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWinGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55,
            this.dataGridViewTextBoxColumn56});
            this.dgvWinGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWinGrid.Name = "dgvWinGrid";
            this.dgvWinGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvWinGrid_RowsRemoved);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "D";
            this.dataGridViewTextBoxColumn1.Name = "D";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "LD";
            this.dataGridViewTextBoxColumn2.Name = "LD";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "LT";
            this.dataGridViewTextBoxColumn3.Name = "LT";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "MNo";
            this.dataGridViewTextBoxColumn4.Name = "MNo";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "N";
            this.dataGridViewTextBoxColumn5.Name = "N";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn6.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "EMIT";
            this.dataGridViewTextBoxColumn7.Name = "EMIT";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "LAmt";
            this.dataGridViewTextBoxColumn8.Name = "LAmt";
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "ED";
            this.dataGridViewTextBoxColumn9.Name = "ED";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "E";
            this.dataGridViewTextBoxColumn10.Name = "E";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "REMI";
            this.dataGridViewTextBoxColumn11.Name = "REMI";
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.HeaderText = "OB";
            this.dataGridViewTextBoxColumn12.Name = "OB";
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "T";
            this.dataGridViewTextBoxColumn13.Name = "T";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.HeaderText = "IT";
            this.dataGridViewTextBoxColumn14.Name = "IT";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "IR";
            this.dataGridViewTextBoxColumn15.Name = "IR";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "LID";
            this.dataGridViewTextBoxColumn16.Name = "LID";
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Amount1";
            this.dataGridViewTextBoxColumn17.Name = "Amount1";
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.HeaderText = "Amount2";
            this.dataGridViewTextBoxColumn18.Name = "Amount2";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.HeaderText = "Amount3";
            this.dataGridViewTextBoxColumn19.Name = "Amount3";
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.HeaderText = "Amount4";
            this.dataGridViewTextBoxColumn20.Name = "Amount4";
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Amount5";
            this.dataGridViewTextBoxColumn21.Name = "Amount5";
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "PP";
            this.dataGridViewTextBoxColumn22.Name = "PP";
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Dir";
            this.dataGridViewTextBoxColumn23.Name = "Dir";
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "ANo";
            this.dataGridViewTextBoxColumn24.Name = "ANo";
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.HeaderText = "Date1";
            this.dataGridViewTextBoxColumn25.Name = "Date1";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.HeaderText = "Date2";
            this.dataGridViewTextBoxColumn26.Name = "Date2";
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Date3";
            this.dataGridViewTextBoxColumn27.Name = "Date3";
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Date4";
            this.dataGridViewTextBoxColumn28.Name = "Date4";
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "Date5";
            this.dataGridViewTextBoxColumn29.Name = "Date5";
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "RAmt";
            this.dataGridViewTextBoxColumn30.Name = "RAmt";
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "IP";
            this.dataGridViewTextBoxColumn31.Name = "IP";
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "RI";
            this.dataGridViewTextBoxColumn32.Name = "RI";
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "CurrencyID";
            this.dataGridViewTextBoxColumn33.Name = "CurrencyID";
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "RowID";
            this.dataGridViewTextBoxColumn34.Name = "RowID";
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.HeaderText = "B";
            this.dataGridViewTextBoxColumn35.Name = "B";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "BranchID";
            this.dataGridViewTextBoxColumn36.Name = "BranchID";
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.HeaderText = "LoantypeID";
            this.dataGridViewTextBoxColumn37.Name = "LoantypeID";
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.HeaderText = "MemNoID";
            this.dataGridViewTextBoxColumn38.Name = "MemNoID";
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "MemNameID";
            this.dataGridViewTextBoxColumn39.Name = "MemNameID";
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "DirectorID";
            this.dataGridViewTextBoxColumn40.Name = "DirectorID";
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "IntRateID";
            this.dataGridViewTextBoxColumn41.Name = "IntRateID";
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "PLID";
            this.dataGridViewTextBoxColumn42.Name = "PLID";
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.HeaderText = "ROP";
            this.dataGridViewTextBoxColumn43.Name = "ROP";
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.HeaderText = "ROI";
            this.dataGridViewTextBoxColumn44.Name = "ROI";
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.HeaderText = "RM";
            this.dataGridViewTextBoxColumn45.Name = "RM";
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "OANO";
            this.dataGridViewTextBoxColumn46.Name = "OANO";
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.HeaderText = "PPNLTY";
            this.dataGridViewTextBoxColumn47.Name = "PPNLTY";
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.HeaderText = "OPInt";
            this.dataGridViewTextBoxColumn48.Name = "OPInt";
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.HeaderText = "FMType";
            this.dataGridViewTextBoxColumn49.Name = "FMType";
            // 
            // dataGridViewTextBoxColumn50
            // 
            this.dataGridViewTextBoxColumn50.HeaderText = "SSN";
            this.dataGridViewTextBoxColumn50.Name = "SSN";
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "PIT";
            this.dataGridViewTextBoxColumn51.Name = "PIT";
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.HeaderText = "LICDate1";
            this.dataGridViewTextBoxColumn52.Name = "LICDate1";
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.HeaderText = "LICDate2";
            this.dataGridViewTextBoxColumn53.Name = "LICDate2";
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.HeaderText = "LICDate3";
            this.dataGridViewTextBoxColumn54.Name = "LICDate3";
            // 
            // dataGridViewTextBoxColumn55
            // 
            this.dataGridViewTextBoxColumn55.HeaderText = "LICDate4";
            this.dataGridViewTextBoxColumn55.Name = "LICDate4";
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.HeaderText = "LICDate5";
            this.dataGridViewTextBoxColumn56.Name = "LICDate5";
            // 
            // dgvGaurantor
            // 
            this.dgvGaurantor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGaurantor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn57,
            this.dataGridViewTextBoxColumn58,
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn60,
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62});
            this.dgvGaurantor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGaurantor.Name = "dgvGaurantor";
            // 
            // dataGridViewTextBoxColumn57
            // 
            this.dataGridViewTextBoxColumn57.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn57.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn58
            // 
            this.dataGridViewTextBoxColumn58.HeaderText = "TransId";
            this.dataGridViewTextBoxColumn58.Name = "TransId";
            // 
            // dataGridViewTextBoxColumn59
            // 
            this.dataGridViewTextBoxColumn59.HeaderText = "MNO";
            this.dataGridViewTextBoxColumn59.Name = "MNO";
            // 
            // dataGridViewTextBoxColumn60
            // 
            this.dataGridViewTextBoxColumn60.HeaderText = "MNo";
            this.dataGridViewTextBoxColumn60.Name = "MNo";
            // 
            // dataGridViewTextBoxColumn61
            // 
            this.dataGridViewTextBoxColumn61.HeaderText = "C";
            this.dataGridViewTextBoxColumn61.Name = "C";
            // 
            // dataGridViewTextBoxColumn62
            // 
            this.dataGridViewTextBoxColumn62.HeaderText = "D";
            this.dataGridViewTextBoxColumn62.Name = "D";
            // 
            // dgvGoldDetails
            // 
            this.dgvGoldDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoldDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64,
            this.dataGridViewTextBoxColumn65,
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewTextBoxColumn68,
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71,
            this.dataGridViewTextBoxColumn72,
            this.dataGridViewTextBoxColumn73});
            this.dgvGoldDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoldDetails.Name = "dgvGoldDetails";
            // 
            // dataGridViewTextBoxColumn63
            // 
            this.dataGridViewTextBoxColumn63.HeaderText = "ON";
            this.dataGridViewTextBoxColumn63.Name = "ON";
            // 
            // dataGridViewTextBoxColumn64
            // 
            this.dataGridViewTextBoxColumn64.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn64.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn65
            // 
            this.dataGridViewTextBoxColumn65.HeaderText = "TID";
            this.dataGridViewTextBoxColumn65.Name = "TID";
            // 
            // dataGridViewTextBoxColumn66
            // 
            this.dataGridViewTextBoxColumn66.HeaderText = "GG";
            this.dataGridViewTextBoxColumn66.Name = "GG";
            // 
            // dataGridViewTextBoxColumn67
            // 
            this.dataGridViewTextBoxColumn67.HeaderText = "GN";
            this.dataGridViewTextBoxColumn67.Name = "GN";
            // 
            // dataGridViewTextBoxColumn68
            // 
            this.dataGridViewTextBoxColumn68.HeaderText = "D";
            this.dataGridViewTextBoxColumn68.Name = "D";
            // 
            // dataGridViewTextBoxColumn69
            // 
            this.dataGridViewTextBoxColumn69.HeaderText = "TGW";
            this.dataGridViewTextBoxColumn69.Name = "TGW";
            // 
            // dataGridViewTextBoxColumn70
            // 
            this.dataGridViewTextBoxColumn70.HeaderText = "TNW";
            this.dataGridViewTextBoxColumn70.Name = "TNW";
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.HeaderText = "R";
            this.dataGridViewTextBoxColumn71.Name = "R";
            // 
            // dataGridViewTextBoxColumn72
            // 
            this.dataGridViewTextBoxColumn72.HeaderText = "AV";
            this.dataGridViewTextBoxColumn72.Name = "AV";
            // 
            // dataGridViewTextBoxColumn73
            // 
            this.dataGridViewTextBoxColumn73.HeaderText = "LS";
            this.dataGridViewTextBoxColumn73.Name = "LS";
            // 
            // dgvWinMortagaze
            // 
            this.dgvWinMortagaze.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWinMortagaze.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn74,
            this.dataGridViewTextBoxColumn75,
            this.dataGridViewTextBoxColumn76,
            this.dataGridViewTextBoxColumn77});
            this.dgvWinMortagaze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWinMortagaze.Name = "dgvWinMortagaze";
            // 
            // dataGridViewTextBoxColumn74
            // 
            this.dataGridViewTextBoxColumn74.HeaderText = "PN";
            this.dataGridViewTextBoxColumn74.Name = "PN";
            // 
            // dataGridViewTextBoxColumn75
            // 
            this.dataGridViewTextBoxColumn75.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn75.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn76
            // 
            this.dataGridViewTextBoxColumn76.HeaderText = "TID";
            this.dataGridViewTextBoxColumn76.Name = "TID";
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.HeaderText = "D";
            this.dataGridViewTextBoxColumn77.Name = "D";
            // 
            // dgvWinVehicleDetails
            // 
            this.dgvWinVehicleDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWinVehicleDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn78,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn80,
            this.dataGridViewTextBoxColumn81,
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn83,
            this.dataGridViewTextBoxColumn84,
            this.dataGridViewTextBoxColumn85,
            this.dataGridViewTextBoxColumn86});
            this.dgvWinVehicleDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWinVehicleDetails.Name = "dgvWinVehicleDetails";
            // 
            // dataGridViewTextBoxColumn78
            // 
            this.dataGridViewTextBoxColumn78.HeaderText = "VN";
            this.dataGridViewTextBoxColumn78.Name = "VN";
            // 
            // dataGridViewTextBoxColumn79
            // 
            this.dataGridViewTextBoxColumn79.HeaderText = "C";
            this.dataGridViewTextBoxColumn79.Name = "C";
            // 
            // dataGridViewTextBoxColumn80
            // 
            this.dataGridViewTextBoxColumn80.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn80.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn81
            // 
            this.dataGridViewTextBoxColumn81.HeaderText = "TID";
            this.dataGridViewTextBoxColumn81.Name = "TID";
            // 
            // dataGridViewTextBoxColumn82
            // 
            this.dataGridViewTextBoxColumn82.HeaderText = "CNO";
            this.dataGridViewTextBoxColumn82.Name = "CNO";
            // 
            // dataGridViewTextBoxColumn83
            // 
            this.dataGridViewTextBoxColumn83.HeaderText = "ENO";
            this.dataGridViewTextBoxColumn83.Name = "ENO";
            // 
            // dataGridViewTextBoxColumn84
            // 
            this.dataGridViewTextBoxColumn84.HeaderText = "M";
            this.dataGridViewTextBoxColumn84.Name = "M";
            // 
            // dataGridViewTextBoxColumn85
            // 
            this.dataGridViewTextBoxColumn85.HeaderText = "O";
            this.dataGridViewTextBoxColumn85.Name = "O";
            // 
            // dataGridViewTextBoxColumn86
            // 
            this.dataGridViewTextBoxColumn86.HeaderText = "VNO";
            this.dataGridViewTextBoxColumn86.Name = "VNO";
            // 
            // dgvInsuranceDetails
            // 
            this.dgvInsuranceDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsuranceDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn87,
            this.dataGridViewTextBoxColumn88,
            this.dataGridViewTextBoxColumn89,
            this.dataGridViewTextBoxColumn90,
            this.dataGridViewTextBoxColumn91,
            this.dataGridViewTextBoxColumn92});
            this.dgvInsuranceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInsuranceDetails.Name = "dgvInsuranceDetails";
            // 
            // dataGridViewTextBoxColumn87
            // 
            this.dataGridViewTextBoxColumn87.HeaderText = "CN";
            this.dataGridViewTextBoxColumn87.Name = "CN";
            // 
            // dataGridViewTextBoxColumn88
            // 
            this.dataGridViewTextBoxColumn88.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn88.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn89
            // 
            this.dataGridViewTextBoxColumn89.HeaderText = "TID";
            this.dataGridViewTextBoxColumn89.Name = "TID";
            // 
            // dataGridViewTextBoxColumn90
            // 
            this.dataGridViewTextBoxColumn90.HeaderText = "INO";
            this.dataGridViewTextBoxColumn90.Name = "INO";
            // 
            // dataGridViewTextBoxColumn91
            // 
            this.dataGridViewTextBoxColumn91.HeaderText = "SD";
            this.dataGridViewTextBoxColumn91.Name = "SD";
            // 
            // dataGridViewTextBoxColumn92
            // 
            this.dataGridViewTextBoxColumn92.HeaderText = "ED";
            this.dataGridViewTextBoxColumn92.Name = "ED";
            // 
            // dgvDepositDetails
            // 
            this.dgvDepositDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepositDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn93,
            this.dataGridViewTextBoxColumn94,
            this.dataGridViewTextBoxColumn95,
            this.dataGridViewTextBoxColumn96,
            this.dataGridViewTextBoxColumn97,
            this.dataGridViewTextBoxColumn98,
            this.dataGridViewTextBoxColumn99,
            this.dataGridViewTextBoxColumn100,
            this.dataGridViewTextBoxColumn101,
            this.dataGridViewTextBoxColumn102,
            this.dataGridViewTextBoxColumn103});
            this.dgvDepositDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDepositDetails.Name = "dgvDepositDetails";
            // 
            // dataGridViewTextBoxColumn93
            // 
            this.dataGridViewTextBoxColumn93.HeaderText = "DNO";
            this.dataGridViewTextBoxColumn93.Name = "DNO";
            // 
            // dataGridViewTextBoxColumn94
            // 
            this.dataGridViewTextBoxColumn94.HeaderText = "ROI";
            this.dataGridViewTextBoxColumn94.Name = "ROI";
            // 
            // dataGridViewTextBoxColumn95
            // 
            this.dataGridViewTextBoxColumn95.HeaderText = "DAmt";
            this.dataGridViewTextBoxColumn95.Name = "DAmt";
            // 
            // dataGridViewTextBoxColumn96
            // 
            this.dataGridViewTextBoxColumn96.HeaderText = "SD";
            this.dataGridViewTextBoxColumn96.Name = "SD";
            // 
            // dataGridViewTextBoxColumn97
            // 
            this.dataGridViewTextBoxColumn97.HeaderText = "MD";
            this.dataGridViewTextBoxColumn97.Name = "MD";
            // 
            // dataGridViewTextBoxColumn98
            // 
            this.dataGridViewTextBoxColumn98.HeaderText = "MAmt";
            this.dataGridViewTextBoxColumn98.Name = "MAmt";
            // 
            // dataGridViewTextBoxColumn99
            // 
            this.dataGridViewTextBoxColumn99.HeaderText = "DT";
            this.dataGridViewTextBoxColumn99.Name = "DT";
            // 
            // dataGridViewTextBoxColumn100
            // 
            this.dataGridViewTextBoxColumn100.HeaderText = "ANO";
            this.dataGridViewTextBoxColumn100.Name = "ANO";
            // 
            // dataGridViewTextBoxColumn101
            // 
            this.dataGridViewTextBoxColumn101.HeaderText = "TID";
            this.dataGridViewTextBoxColumn101.Name = "TID";
            // 
            // dataGridViewTextBoxColumn102
            // 
            this.dataGridViewTextBoxColumn102.HeaderText = "AAAMT";
            this.dataGridViewTextBoxColumn102.Name = "AAAMT";
            // 
            // dataGridViewTextBoxColumn103
            // 
            this.dataGridViewTextBoxColumn103.HeaderText = "AAMT";
            this.dataGridViewTextBoxColumn103.Name = "AAMT";
            this.GCGaurantor.Visible = false;
            this.GCGoldDetails.Visible = false;
            this.GCMortagaze.Visible = false;
            this.GCVehicleDetails.Visible = false;
            this.GCInsuranceDetails.Visible = false;
            this.GCDepositDetails.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lueLoanType);
            this.panel1.Controls.Add(this.lblTabs);
            this.panel1.Controls.Add(this.lueTabs);
            this.panel1.Controls.Add(this.chkConsider);
            this.panel1.Controls.Add(this.chkImportGaurantors);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.btnDownload);
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // FrmImportAllLoans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 442);
            this.Controls.Add(this.panel1);
            this.Name = "FrmImportAllLoans";
            this.Text = "Import All Loans";
            ((System.ComponentModel.ISupportInitialize)(this.GCDevGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDevGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCGaurantor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGaurantor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCGoldDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVGoldDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCMortagaze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVMortagaze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCVehicleDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVVehicleDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCInsuranceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVInsuranceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GCDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVDepositDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGaurantor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoldDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinMortagaze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWinVehicleDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsuranceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepositDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lueLoanType;
        private DevExpress.XtraEditors.LabelControl lblTabs;
        private DevExpress.XtraEditors.LookUpEdit lueTabs;
        private DevExpress.XtraEditors.CheckEdit chkConsider;
        private DevExpress.XtraEditors.CheckEdit chkImportGaurantors;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpLoans;
        private DevExpress.XtraTab.XtraTabPage xtpDevGrid;
        private DevExpress.XtraTab.XtraTabPage xtpGaurantor;
        private DevExpress.XtraTab.XtraTabPage xtpGoldDetails;
        private DevExpress.XtraTab.XtraTabPage xtpMortagaze;
        private DevExpress.XtraTab.XtraTabPage xtpVehicleDetails;
        private DevExpress.XtraTab.XtraTabPage xtpInsuranceDetails;
        private DevExpress.XtraTab.XtraTabPage xtpDepositDetails;
        private DevExpress.XtraGrid.GridControl GCDevGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView GVDevGrid;
        private DevExpress.XtraGrid.GridControl GCGaurantor;
        private DevExpress.XtraGrid.Views.Grid.GridView GVGaurantor;
        private DevExpress.XtraGrid.GridControl GCGoldDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVGoldDetails;
        private DevExpress.XtraGrid.GridControl GCMortagaze;
        private DevExpress.XtraGrid.Views.Grid.GridView GVMortagaze;
        private DevExpress.XtraGrid.GridControl GCVehicleDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVVehicleDetails;
        private DevExpress.XtraGrid.GridControl GCInsuranceDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVInsuranceDetails;
        private DevExpress.XtraGrid.GridControl GCDepositDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView GVDepositDetails;
        private System.Windows.Forms.DataGridView dgvWinGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridView dgvGaurantor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
        private System.Windows.Forms.DataGridView dgvGoldDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;
        private System.Windows.Forms.DataGridView dgvWinMortagaze;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn74;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn75;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private System.Windows.Forms.DataGridView dgvWinVehicleDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn83;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn86;
        private System.Windows.Forms.DataGridView dgvInsuranceDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn87;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
        private System.Windows.Forms.DataGridView dgvDepositDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn99;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn100;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn102;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn103;
    }
}
