namespace BRAROLIO
{
    partial class FrmMaterialReceipts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaterialReceipts));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tbtnPrint = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnClear = new System.Windows.Forms.ToolStripButton();
            this.tbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tbtnHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnSMS = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnMail = new System.Windows.Forms.ToolStripDropDownButton();
            this.tbtnConfig = new System.Windows.Forms.ToolStripDropDownButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtAcBal = new DevExpress.XtraEditors.TextEdit();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMVno = new DevExpress.XtraEditors.LabelControl();
            this.lueVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVNo = new DevExpress.XtraEditors.LabelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.txtVNo = new DevExpress.XtraEditors.TextEdit();
            this.txtVS = new DevExpress.XtraEditors.TextEdit();
            this.lblBal = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbOrdType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectOrdType = new DevExpress.XtraEditors.LabelControl();
            this.dtpRefBillDate = new DevExpress.XtraEditors.DateEdit();
            this.lblRefbilldate = new DevExpress.XtraEditors.LabelControl();
            this.luePriceList = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPriceList = new DevExpress.XtraEditors.LabelControl();
            this.lueLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoc = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lueSupplier = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.lueExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
            this.lblBillref = new DevExpress.XtraEditors.LabelControl();
            this.txtBillref = new DevExpress.XtraEditors.TextEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.lueCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.lueBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbReceipts = new DevExpress.XtraTab.XtraTabPage();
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
            this.lueCC = new DevExpress.XtraEditors.LookUpEdit();
            this.luePC = new DevExpress.XtraEditors.LookUpEdit();
            this.luePro = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDept = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.lblPC = new DevExpress.XtraEditors.LabelControl();
            this.lblPro = new DevExpress.XtraEditors.LabelControl();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.lblDiv = new DevExpress.XtraEditors.LabelControl();
            this.tbPayments = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcBal.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRefBillDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRefBillDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lueCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDiv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel1.Controls.Add(this.tsMenu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1204, 502);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnSave,
            this.tbtnPrint,
            this.tbtnClear,
            this.tbtnRefresh,
            this.tbtnHelp,
            this.tbtnSMS,
            this.tbtnMail,
            this.tbtnConfig});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tsMenu.Location = new System.Drawing.Point(1114, 1);
            this.tsMenu.Name = "tsMenu";
            this.tableLayoutPanel1.SetRowSpan(this.tsMenu, 3);
            this.tsMenu.Size = new System.Drawing.Size(89, 500);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(87, 35);
            this.tbtnSave.Text = "Save";
            this.tbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(87, 35);
            this.tbtnPrint.Text = "Print";
            this.tbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnClear
            // 
            this.tbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tbtnClear.Image")));
            this.tbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.Size = new System.Drawing.Size(87, 35);
            this.tbtnClear.Text = "Clear";
            this.tbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRefresh.Image")));
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Size = new System.Drawing.Size(87, 35);
            this.tbtnRefresh.Text = "Refresh";
            this.tbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbtnHelp.Image")));
            this.tbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.Size = new System.Drawing.Size(87, 35);
            this.tbtnHelp.Text = "Help";
            this.tbtnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSMS.Image")));
            this.tbtnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSMS.Name = "tbtnSMS";
            this.tbtnSMS.Size = new System.Drawing.Size(87, 35);
            this.tbtnSMS.Text = "SMS";
            this.tbtnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Image = ((System.Drawing.Image)(resources.GetObject("tbtnMail.Image")));
            this.tbtnMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMail.Name = "tbtnMail";
            this.tbtnMail.Size = new System.Drawing.Size(87, 35);
            this.tbtnMail.Text = "Mail";
            this.tbtnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfig.Image")));
            this.tbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.Size = new System.Drawing.Size(87, 35);
            this.tbtnConfig.Text = "Config";
            this.tbtnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAcBal);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblBal);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1106, 33);
            this.panel1.TabIndex = 1;
            // 
            // txtAcBal
            // 
            this.txtAcBal.EditValue = "0.00";
            this.txtAcBal.Location = new System.Drawing.Point(423, 4);
            this.txtAcBal.Name = "txtAcBal";
            this.txtAcBal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAcBal.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcBal.Properties.Appearance.Options.UseBackColor = true;
            this.txtAcBal.Properties.Appearance.Options.UseFont = true;
            this.txtAcBal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAcBal.Properties.ReadOnly = true;
            this.txtAcBal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAcBal.Size = new System.Drawing.Size(117, 24);
            this.txtAcBal.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblMVno);
            this.panel3.Controls.Add(this.lueVSeries);
            this.panel3.Controls.Add(this.lblVNo);
            this.panel3.Controls.Add(this.btnView);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.txtVNo);
            this.panel3.Controls.Add(this.txtVS);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(539, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(567, 33);
            this.panel3.TabIndex = 0;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(336, 8);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 10;
            // 
            // lueVSeries
            // 
            this.lueVSeries.Location = new System.Drawing.Point(104, 5);
            this.lueVSeries.Name = "lueVSeries";
            this.lueVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVSeries.Properties.Appearance.Options.UseFont = true;
            this.lueVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVSeries.Size = new System.Drawing.Size(117, 24);
            this.lueVSeries.TabIndex = 9;
            // 
            // lblVNo
            // 
            this.lblVNo.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVNo.Appearance.Options.UseFont = true;
            this.lblVNo.Location = new System.Drawing.Point(15, 8);
            this.lblVNo.Name = "lblVNo";
            this.lblVNo.Size = new System.Drawing.Size(71, 18);
            this.lblVNo.TabIndex = 3;
            this.lblVNo.Text = "Voucher No";
            // 
            // btnView
            // 
            this.btnView.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnView.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnView.Appearance.Options.UseBackColor = true;
            this.btnView.Appearance.Options.UseFont = true;
            this.btnView.Appearance.Options.UseForeColor = true;
            this.btnView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnView.Location = new System.Drawing.Point(406, 4);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "&View";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEdit.Location = new System.Drawing.Point(487, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // txtVNo
            // 
            this.txtVNo.Location = new System.Drawing.Point(229, 6);
            this.txtVNo.Name = "txtVNo";
            this.txtVNo.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNo.Properties.Appearance.Options.UseFont = true;
            this.txtVNo.Size = new System.Drawing.Size(100, 24);
            this.txtVNo.TabIndex = 6;
            // 
            // txtVS
            // 
            this.txtVS.EditValue = "";
            this.txtVS.Location = new System.Drawing.Point(104, 5);
            this.txtVS.Name = "txtVS";
            this.txtVS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVS.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVS.Properties.Appearance.Options.UseBackColor = true;
            this.txtVS.Properties.Appearance.Options.UseFont = true;
            this.txtVS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVS.Properties.ReadOnly = true;
            this.txtVS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVS.Size = new System.Drawing.Size(117, 24);
            this.txtVS.TabIndex = 4;
            // 
            // lblBal
            // 
            this.lblBal.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal.Appearance.Options.UseFont = true;
            this.lblBal.Location = new System.Drawing.Point(360, 7);
            this.lblBal.Name = "lblBal";
            this.lblBal.Size = new System.Drawing.Size(48, 18);
            this.lblBal.TabIndex = 1;
            this.lblBal.Text = "Balance";
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(156, 24);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Material Receipts";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbOrdType);
            this.panel2.Controls.Add(this.lblSelectOrdType);
            this.panel2.Controls.Add(this.dtpRefBillDate);
            this.panel2.Controls.Add(this.lblRefbilldate);
            this.panel2.Controls.Add(this.luePriceList);
            this.panel2.Controls.Add(this.lblPriceList);
            this.panel2.Controls.Add(this.lueLocation);
            this.panel2.Controls.Add(this.lblLoc);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.lueSupplier);
            this.panel2.Controls.Add(this.lblSupplier);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.lueExecutive);
            this.panel2.Controls.Add(this.lblExecutive);
            this.panel2.Controls.Add(this.lblBillref);
            this.panel2.Controls.Add(this.txtBillref);
            this.panel2.Controls.Add(this.lblExchangeRate);
            this.panel2.Controls.Add(this.lueCurrency);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.lueBranch);
            this.panel2.Controls.Add(this.txtExchangeRate);
            this.panel2.Controls.Add(this.lblCurrency);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1106, 114);
            this.panel2.TabIndex = 2;
            // 
            // cmbOrdType
            // 
            this.cmbOrdType.EditValue = "Select";
            this.cmbOrdType.Location = new System.Drawing.Point(739, 84);
            this.cmbOrdType.Name = "cmbOrdType";
            this.cmbOrdType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOrdType.Properties.Appearance.Options.UseFont = true;
            this.cmbOrdType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrdType.Properties.Items.AddRange(new object[] {
            "Agst Order"});
            this.cmbOrdType.Size = new System.Drawing.Size(204, 22);
            this.cmbOrdType.TabIndex = 33;
            // 
            // lblSelectOrdType
            // 
            this.lblSelectOrdType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectOrdType.Appearance.Options.UseFont = true;
            this.lblSelectOrdType.Location = new System.Drawing.Point(629, 87);
            this.lblSelectOrdType.Name = "lblSelectOrdType";
            this.lblSelectOrdType.Size = new System.Drawing.Size(104, 16);
            this.lblSelectOrdType.TabIndex = 32;
            this.lblSelectOrdType.Text = "Select Order Type";
            // 
            // dtpRefBillDate
            // 
            this.dtpRefBillDate.EditValue = null;
            this.dtpRefBillDate.Location = new System.Drawing.Point(739, 33);
            this.dtpRefBillDate.Name = "dtpRefBillDate";
            this.dtpRefBillDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefBillDate.Properties.Appearance.Options.UseFont = true;
            this.dtpRefBillDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRefBillDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpRefBillDate.Size = new System.Drawing.Size(204, 22);
            this.dtpRefBillDate.TabIndex = 30;
            // 
            // lblRefbilldate
            // 
            this.lblRefbilldate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefbilldate.Appearance.Options.UseFont = true;
            this.lblRefbilldate.Location = new System.Drawing.Point(629, 36);
            this.lblRefbilldate.Name = "lblRefbilldate";
            this.lblRefbilldate.Size = new System.Drawing.Size(69, 16);
            this.lblRefbilldate.TabIndex = 29;
            this.lblRefbilldate.Text = "Ref Bill Date";
            // 
            // luePriceList
            // 
            this.luePriceList.Location = new System.Drawing.Point(739, 10);
            this.luePriceList.Name = "luePriceList";
            this.luePriceList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luePriceList.Properties.Appearance.Options.UseFont = true;
            this.luePriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePriceList.Properties.NullText = "Select";
            this.luePriceList.Size = new System.Drawing.Size(204, 22);
            this.luePriceList.TabIndex = 28;
            // 
            // lblPriceList
            // 
            this.lblPriceList.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceList.Appearance.Options.UseFont = true;
            this.lblPriceList.Location = new System.Drawing.Point(629, 11);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(59, 16);
            this.lblPriceList.TabIndex = 27;
            this.lblPriceList.Text = "Price List*";
            // 
            // lueLocation
            // 
            this.lueLocation.Location = new System.Drawing.Point(400, 84);
            this.lueLocation.Name = "lueLocation";
            this.lueLocation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueLocation.Properties.Appearance.Options.UseFont = true;
            this.lueLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLocation.Properties.NullText = "Select";
            this.lueLocation.Size = new System.Drawing.Size(204, 22);
            this.lueLocation.TabIndex = 26;
            // 
            // lblLoc
            // 
            this.lblLoc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoc.Appearance.Options.UseFont = true;
            this.lblLoc.Location = new System.Drawing.Point(336, 87);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(55, 16);
            this.lblLoc.TabIndex = 25;
            this.lblLoc.Text = "Location*";
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(739, 58);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(204, 22);
            this.memoRemarks.TabIndex = 24;
            // 
            // lueSupplier
            // 
            this.lueSupplier.Location = new System.Drawing.Point(400, 9);
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueSupplier.Properties.Appearance.Options.UseFont = true;
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSupplier.Properties.NullText = "Select";
            this.lueSupplier.Size = new System.Drawing.Size(204, 22);
            this.lueSupplier.TabIndex = 21;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplier.Appearance.Options.UseFont = true;
            this.lblSupplier.Location = new System.Drawing.Point(336, 12);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(55, 16);
            this.lblSupplier.TabIndex = 20;
            this.lblSupplier.Text = "Supplier*";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(629, 60);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(50, 16);
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Text = "Remarks";
            // 
            // lueExecutive
            // 
            this.lueExecutive.Location = new System.Drawing.Point(400, 58);
            this.lueExecutive.Name = "lueExecutive";
            this.lueExecutive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueExecutive.Properties.Appearance.Options.UseFont = true;
            this.lueExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueExecutive.Properties.NullText = "Select";
            this.lueExecutive.Size = new System.Drawing.Size(204, 22);
            this.lueExecutive.TabIndex = 13;
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(336, 60);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(53, 16);
            this.lblExecutive.TabIndex = 12;
            this.lblExecutive.Text = "Executive";
            // 
            // lblBillref
            // 
            this.lblBillref.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillref.Appearance.Options.UseFont = true;
            this.lblBillref.Location = new System.Drawing.Point(336, 36);
            this.lblBillref.Name = "lblBillref";
            this.lblBillref.Size = new System.Drawing.Size(40, 16);
            this.lblBillref.TabIndex = 11;
            this.lblBillref.Text = "Bill Ref";
            // 
            // txtBillref
            // 
            this.txtBillref.Location = new System.Drawing.Point(400, 33);
            this.txtBillref.Name = "txtBillref";
            this.txtBillref.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillref.Properties.Appearance.Options.UseFont = true;
            this.txtBillref.Size = new System.Drawing.Size(204, 22);
            this.txtBillref.TabIndex = 10;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Appearance.Options.UseFont = true;
            this.lblExchangeRate.Location = new System.Drawing.Point(15, 85);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(92, 16);
            this.lblExchangeRate.TabIndex = 9;
            this.lblExchangeRate.Text = "Exchange Rate*";
            // 
            // lueCurrency
            // 
            this.lueCurrency.Location = new System.Drawing.Point(115, 57);
            this.lueCurrency.Name = "lueCurrency";
            this.lueCurrency.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueCurrency.Properties.Appearance.Options.UseFont = true;
            this.lueCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCurrency.Properties.NullText = "Select";
            this.lueCurrency.Size = new System.Drawing.Size(203, 22);
            this.lueCurrency.TabIndex = 8;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(115, 7);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEdit.Properties.Appearance.Options.UseFont = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(203, 22);
            this.dateEdit.TabIndex = 6;
            this.dateEdit.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            this.dateEdit.Leave += new System.EventHandler(this.dateEdit_Leave);
            // 
            // lueBranch
            // 
            this.lueBranch.Location = new System.Drawing.Point(115, 32);
            this.lueBranch.Name = "lueBranch";
            this.lueBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueBranch.Properties.Appearance.Options.UseFont = true;
            this.lueBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBranch.Properties.NullText = "Select";
            this.lueBranch.Size = new System.Drawing.Size(203, 22);
            this.lueBranch.TabIndex = 5;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "1.00";
            this.txtExchangeRate.Location = new System.Drawing.Point(115, 83);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeRate.Size = new System.Drawing.Size(204, 22);
            this.txtExchangeRate.TabIndex = 4;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(15, 60);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Text = "Currency";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(15, 35);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 16);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch*";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(15, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(34, 16);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date*";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 165);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbReceipts;
            this.xtraTabControl1.Size = new System.Drawing.Size(1106, 333);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbReceipts,
            this.tbOtherInfo,
            this.tbSegments,
            this.tbPayments});
            // 
            // tbReceipts
            // 
            this.tbReceipts.Appearance.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbReceipts.Appearance.Header.Options.UseFont = true;
            this.tbReceipts.Name = "tbReceipts";
            this.tbReceipts.Size = new System.Drawing.Size(1100, 300);
            this.tbReceipts.Text = "Receipts";
            // 
            // tbOtherInfo
            // 
            this.tbOtherInfo.Appearance.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOtherInfo.Appearance.Header.Options.UseFont = true;
            this.tbOtherInfo.Controls.Add(this.txtEdOther10);
            this.tbOtherInfo.Controls.Add(this.lblOI10);
            this.tbOtherInfo.Controls.Add(this.txtEdOther9);
            this.tbOtherInfo.Controls.Add(this.lblOI9);
            this.tbOtherInfo.Controls.Add(this.txtEdOther8);
            this.tbOtherInfo.Controls.Add(this.lblOI8);
            this.tbOtherInfo.Controls.Add(this.txtEdOther7);
            this.tbOtherInfo.Controls.Add(this.lblOI7);
            this.tbOtherInfo.Controls.Add(this.txtEdOther6);
            this.tbOtherInfo.Controls.Add(this.lblOI6);
            this.tbOtherInfo.Controls.Add(this.txtEdOther5);
            this.tbOtherInfo.Controls.Add(this.lblOI5);
            this.tbOtherInfo.Controls.Add(this.txtEdOther4);
            this.tbOtherInfo.Controls.Add(this.lblOI4);
            this.tbOtherInfo.Controls.Add(this.txtEdOther3);
            this.tbOtherInfo.Controls.Add(this.lblOI3);
            this.tbOtherInfo.Controls.Add(this.txtEdOther2);
            this.tbOtherInfo.Controls.Add(this.lblOI2);
            this.tbOtherInfo.Controls.Add(this.txtEdOther1);
            this.tbOtherInfo.Controls.Add(this.lblOI1);
            this.tbOtherInfo.Name = "tbOtherInfo";
            this.tbOtherInfo.Size = new System.Drawing.Size(1101, 300);
            this.tbOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(374, 170);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther10.TabIndex = 33;
            // 
            // lblOI10
            // 
            this.lblOI10.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI10.Appearance.Options.UseFont = true;
            this.lblOI10.Location = new System.Drawing.Point(287, 171);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.Size = new System.Drawing.Size(74, 18);
            this.lblOI10.TabIndex = 38;
            this.lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(374, 134);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther9.TabIndex = 31;
            // 
            // lblOI9
            // 
            this.lblOI9.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI9.Appearance.Options.UseFont = true;
            this.lblOI9.Location = new System.Drawing.Point(287, 135);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.Size = new System.Drawing.Size(67, 18);
            this.lblOI9.TabIndex = 37;
            this.lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(374, 99);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther8.TabIndex = 30;
            // 
            // lblOI8
            // 
            this.lblOI8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI8.Appearance.Options.UseFont = true;
            this.lblOI8.Location = new System.Drawing.Point(287, 100);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.Size = new System.Drawing.Size(67, 18);
            this.lblOI8.TabIndex = 36;
            this.lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(374, 60);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther7.TabIndex = 28;
            // 
            // lblOI7
            // 
            this.lblOI7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI7.Appearance.Options.UseFont = true;
            this.lblOI7.Location = new System.Drawing.Point(287, 61);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.Size = new System.Drawing.Size(67, 18);
            this.lblOI7.TabIndex = 35;
            this.lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(374, 25);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther6.TabIndex = 27;
            // 
            // lblOI6
            // 
            this.lblOI6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI6.Appearance.Options.UseFont = true;
            this.lblOI6.Location = new System.Drawing.Point(287, 26);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.Size = new System.Drawing.Size(67, 18);
            this.lblOI6.TabIndex = 34;
            this.lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(116, 171);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther5.TabIndex = 26;
            // 
            // lblOI5
            // 
            this.lblOI5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI5.Appearance.Options.UseFont = true;
            this.lblOI5.Location = new System.Drawing.Point(29, 172);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.Size = new System.Drawing.Size(67, 18);
            this.lblOI5.TabIndex = 32;
            this.lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(116, 135);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther4.TabIndex = 24;
            // 
            // lblOI4
            // 
            this.lblOI4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI4.Appearance.Options.UseFont = true;
            this.lblOI4.Location = new System.Drawing.Point(29, 136);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.Size = new System.Drawing.Size(67, 18);
            this.lblOI4.TabIndex = 29;
            this.lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(116, 100);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther3.TabIndex = 23;
            // 
            // lblOI3
            // 
            this.lblOI3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI3.Appearance.Options.UseFont = true;
            this.lblOI3.Location = new System.Drawing.Point(29, 101);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.Size = new System.Drawing.Size(67, 18);
            this.lblOI3.TabIndex = 25;
            this.lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(116, 61);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther2.TabIndex = 21;
            // 
            // lblOI2
            // 
            this.lblOI2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI2.Appearance.Options.UseFont = true;
            this.lblOI2.Location = new System.Drawing.Point(29, 62);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.Size = new System.Drawing.Size(67, 18);
            this.lblOI2.TabIndex = 22;
            this.lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(116, 26);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther1.TabIndex = 20;
            // 
            // lblOI1
            // 
            this.lblOI1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI1.Appearance.Options.UseFont = true;
            this.lblOI1.Location = new System.Drawing.Point(29, 27);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.Size = new System.Drawing.Size(67, 18);
            this.lblOI1.TabIndex = 19;
            this.lblOI1.Text = "Other Info1";
            // 
            // tbSegments
            // 
            this.tbSegments.Controls.Add(this.lueCC);
            this.tbSegments.Controls.Add(this.luePC);
            this.tbSegments.Controls.Add(this.luePro);
            this.tbSegments.Controls.Add(this.lueDept);
            this.tbSegments.Controls.Add(this.lueDiv);
            this.tbSegments.Controls.Add(this.lblCC);
            this.tbSegments.Controls.Add(this.lblPC);
            this.tbSegments.Controls.Add(this.lblPro);
            this.tbSegments.Controls.Add(this.lblDept);
            this.tbSegments.Controls.Add(this.lblDiv);
            this.tbSegments.Name = "tbSegments";
            this.tbSegments.Size = new System.Drawing.Size(1101, 300);
            this.tbSegments.Text = "Segments";
            // 
            // lueCC
            // 
            this.lueCC.Location = new System.Drawing.Point(124, 152);
            this.lueCC.Name = "lueCC";
            this.lueCC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueCC.Properties.DisplayMember = "Name";
            this.lueCC.Properties.NullText = "Select";
            this.lueCC.Properties.ValueMember = "Id";
            this.lueCC.Size = new System.Drawing.Size(118, 20);
            this.lueCC.TabIndex = 21;
            // 
            // luePC
            // 
            this.luePC.Location = new System.Drawing.Point(124, 120);
            this.luePC.Name = "luePC";
            this.luePC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePC.Properties.DisplayMember = "Name";
            this.luePC.Properties.NullText = "Select";
            this.luePC.Properties.ValueMember = "Id";
            this.luePC.Size = new System.Drawing.Size(118, 20);
            this.luePC.TabIndex = 20;
            // 
            // luePro
            // 
            this.luePro.Location = new System.Drawing.Point(124, 88);
            this.luePro.Name = "luePro";
            this.luePro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePro.Properties.DisplayMember = "Name";
            this.luePro.Properties.NullText = "Select";
            this.luePro.Properties.ValueMember = "Id";
            this.luePro.Size = new System.Drawing.Size(118, 20);
            this.luePro.TabIndex = 19;
            // 
            // lueDept
            // 
            this.lueDept.Location = new System.Drawing.Point(124, 56);
            this.lueDept.Name = "lueDept";
            this.lueDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDept.Properties.DisplayMember = "Name";
            this.lueDept.Properties.NullText = "Select";
            this.lueDept.Properties.ValueMember = "Id";
            this.lueDept.Size = new System.Drawing.Size(118, 20);
            this.lueDept.TabIndex = 18;
            // 
            // lueDiv
            // 
            this.lueDiv.Location = new System.Drawing.Point(124, 26);
            this.lueDiv.Name = "lueDiv";
            this.lueDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDiv.Properties.DisplayMember = "Name";
            this.lueDiv.Properties.NullText = "Select";
            this.lueDiv.Properties.ValueMember = "Id";
            this.lueDiv.Size = new System.Drawing.Size(118, 20);
            this.lueDiv.TabIndex = 17;
            // 
            // lblCC
            // 
            this.lblCC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCC.Appearance.Options.UseFont = true;
            this.lblCC.Location = new System.Drawing.Point(28, 152);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(69, 18);
            this.lblCC.TabIndex = 16;
            this.lblCC.Text = "Cost Center";
            // 
            // lblPC
            // 
            this.lblPC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPC.Appearance.Options.UseFont = true;
            this.lblPC.Location = new System.Drawing.Point(28, 121);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(76, 18);
            this.lblPC.TabIndex = 15;
            this.lblPC.Text = "Profit Center";
            // 
            // lblPro
            // 
            this.lblPro.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPro.Appearance.Options.UseFont = true;
            this.lblPro.Location = new System.Drawing.Point(28, 88);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(43, 18);
            this.lblPro.TabIndex = 14;
            this.lblPro.Text = "Project";
            // 
            // lblDept
            // 
            this.lblDept.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDept.Appearance.Options.UseFont = true;
            this.lblDept.Location = new System.Drawing.Point(28, 57);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(70, 18);
            this.lblDept.TabIndex = 13;
            this.lblDept.Text = "Department";
            // 
            // lblDiv
            // 
            this.lblDiv.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiv.Appearance.Options.UseFont = true;
            this.lblDiv.Location = new System.Drawing.Point(28, 29);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(47, 18);
            this.lblDiv.TabIndex = 12;
            this.lblDiv.Text = "Division";
            // 
            // tbPayments
            // 
            this.tbPayments.Name = "tbPayments";
            this.tbPayments.Size = new System.Drawing.Size(1101, 300);
            this.tbPayments.Text = "Payments";
            // 
            // FrmMaterialReceipts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1204, 502);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmMaterialReceipts";
            this.ShowIcon = false;
            this.Text = "Material Receipts";
            this.Load += new System.EventHandler(this.FrmMaterialReceipts_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcBal.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrdType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRefBillDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRefBillDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbOtherInfo.ResumeLayout(false);
            this.tbOtherInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdOther1.Properties)).EndInit();
            this.tbSegments.ResumeLayout(false);
            this.tbSegments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDiv.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton tbtnSave;
        private System.Windows.Forms.ToolStripDropDownButton tbtnPrint;
        private System.Windows.Forms.ToolStripButton tbtnClear;
        private System.Windows.Forms.ToolStripButton tbtnRefresh;
        private System.Windows.Forms.ToolStripDropDownButton tbtnHelp;
        private System.Windows.Forms.ToolStripDropDownButton tbtnSMS;
        private System.Windows.Forms.ToolStripDropDownButton tbtnMail;
        private System.Windows.Forms.ToolStripDropDownButton tbtnConfig;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtAcBal;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblVNo;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.TextEdit txtVNo;
        private DevExpress.XtraEditors.TextEdit txtVS;
        private DevExpress.XtraEditors.LabelControl lblBal;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueSupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit lueExecutive;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
        private DevExpress.XtraEditors.LabelControl lblBillref;
        private DevExpress.XtraEditors.TextEdit txtBillref;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LookUpEdit lueCurrency;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit lueBranch;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbReceipts;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
        private DevExpress.XtraEditors.DateEdit dtpRefBillDate;
        private DevExpress.XtraEditors.LabelControl lblRefbilldate;
        private DevExpress.XtraEditors.LookUpEdit luePriceList;
        private DevExpress.XtraEditors.LabelControl lblPriceList;
        private DevExpress.XtraEditors.LookUpEdit lueLocation;
        private DevExpress.XtraEditors.LabelControl lblLoc;
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraTab.XtraTabPage tbPayments;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrdType;
        private DevExpress.XtraEditors.LabelControl lblSelectOrdType;
        private DevExpress.XtraEditors.LookUpEdit lueCC;
        private DevExpress.XtraEditors.LookUpEdit luePC;
        private DevExpress.XtraEditors.LookUpEdit luePro;
        private DevExpress.XtraEditors.LookUpEdit lueDept;
        private DevExpress.XtraEditors.LookUpEdit lueDiv;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraEditors.TextEdit txtEdOther10;
        private DevExpress.XtraEditors.LabelControl lblOI10;
        private DevExpress.XtraEditors.TextEdit txtEdOther9;
        private DevExpress.XtraEditors.LabelControl lblOI9;
        private DevExpress.XtraEditors.TextEdit txtEdOther8;
        private DevExpress.XtraEditors.LabelControl lblOI8;
        private DevExpress.XtraEditors.TextEdit txtEdOther7;
        private DevExpress.XtraEditors.LabelControl lblOI7;
        private DevExpress.XtraEditors.TextEdit txtEdOther6;
        private DevExpress.XtraEditors.LabelControl lblOI6;
        private DevExpress.XtraEditors.TextEdit txtEdOther5;
        private DevExpress.XtraEditors.LabelControl lblOI5;
        private DevExpress.XtraEditors.TextEdit txtEdOther4;
        private DevExpress.XtraEditors.LabelControl lblOI4;
        private DevExpress.XtraEditors.TextEdit txtEdOther3;
        private DevExpress.XtraEditors.LabelControl lblOI3;
        private DevExpress.XtraEditors.TextEdit txtEdOther2;
        private DevExpress.XtraEditors.LabelControl lblOI2;
        private DevExpress.XtraEditors.TextEdit txtEdOther1;
        private DevExpress.XtraEditors.LabelControl lblOI1;
        private DevExpress.XtraEditors.ComboBoxEdit lueVSeries;
        private DevExpress.XtraEditors.LabelControl lblMVno;
    }
}
