namespace BRAROLIO
{
    partial class FrmDeliveries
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeliveries));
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
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.lblVN = new DevExpress.XtraEditors.LabelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.txtVNumber = new DevExpress.XtraEditors.TextEdit();
            this.LUEVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtVSeries = new DevExpress.XtraEditors.TextEdit();
            this.lblBal = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LUEPriceList = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPriceList = new DevExpress.XtraEditors.LabelControl();
            this.LUELoc = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLoc = new DevExpress.XtraEditors.LabelControl();
            this.lblAcno = new DevExpress.XtraEditors.LabelControl();
            this.txtAcno = new DevExpress.XtraEditors.TextEdit();
            this.LUECust = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCust = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.LUEExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExcutive = new DevExpress.XtraEditors.LabelControl();
            this.lblBillref = new DevExpress.XtraEditors.LabelControl();
            this.txtBillref = new DevExpress.XtraEditors.TextEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.LUECurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LUEBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbDeliveries = new DevExpress.XtraTab.XtraTabPage();
            this.tbChargesDeductions = new DevExpress.XtraTab.XtraTabPage();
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
            this.LUECC = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEPC = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEProject = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDep = new DevExpress.XtraEditors.LookUpEdit();
            this.LUEDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.lblPC = new DevExpress.XtraEditors.LabelControl();
            this.lblPro = new DevExpress.XtraEditors.LabelControl();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.lblDiv = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcBal.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPriceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUELoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUECust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUECurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1140, 488);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.SkyBlue;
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
            this.tsMenu.Location = new System.Drawing.Point(1034, 1);
            this.tsMenu.Name = "tsMenu";
            this.tableLayoutPanel1.SetRowSpan(this.tsMenu, 3);
            this.tsMenu.Size = new System.Drawing.Size(105, 486);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(103, 35);
            this.tbtnSave.Text = "Save";
            this.tbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(103, 35);
            this.tbtnPrint.Text = "Print";
            this.tbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnClear
            // 
            this.tbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tbtnClear.Image")));
            this.tbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.Size = new System.Drawing.Size(103, 35);
            this.tbtnClear.Text = "Clear";
            this.tbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnClear.Click += new System.EventHandler(this.tbtnClear_Click);
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRefresh.Image")));
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Size = new System.Drawing.Size(103, 35);
            this.tbtnRefresh.Text = "Refresh";
            this.tbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbtnHelp.Image")));
            this.tbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.Size = new System.Drawing.Size(103, 35);
            this.tbtnHelp.Text = "Help";
            this.tbtnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSMS.Image")));
            this.tbtnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSMS.Name = "tbtnSMS";
            this.tbtnSMS.Size = new System.Drawing.Size(103, 35);
            this.tbtnSMS.Text = "SMS";
            this.tbtnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Image = ((System.Drawing.Image)(resources.GetObject("tbtnMail.Image")));
            this.tbtnMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMail.Name = "tbtnMail";
            this.tbtnMail.Size = new System.Drawing.Size(103, 35);
            this.tbtnMail.Text = "Mail";
            this.tbtnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfig.Image")));
            this.tbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.Size = new System.Drawing.Size(103, 35);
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
            this.panel1.Size = new System.Drawing.Size(1026, 33);
            this.panel1.TabIndex = 1;
            // 
            // txtAcBal
            // 
            this.txtAcBal.EditValue = "0.00";
            this.txtAcBal.Location = new System.Drawing.Point(332, 5);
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
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.lblVN);
            this.panel3.Controls.Add(this.btnView);
            this.panel3.Controls.Add(this.txtVNumber);
            this.panel3.Controls.Add(this.LUEVSeries);
            this.panel3.Controls.Add(this.txtVSeries);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(461, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(565, 33);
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
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblVN
            // 
            this.lblVN.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVN.Appearance.Options.UseFont = true;
            this.lblVN.Location = new System.Drawing.Point(15, 8);
            this.lblVN.Name = "lblVN";
            this.lblVN.Size = new System.Drawing.Size(71, 18);
            this.lblVN.TabIndex = 3;
            this.lblVN.Text = "Voucher No";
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
            // txtVNumber
            // 
            this.txtVNumber.Location = new System.Drawing.Point(229, 6);
            this.txtVNumber.Name = "txtVNumber";
            this.txtVNumber.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtVNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVNumber.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVNumber.Properties.Mask.ShowPlaceHolders = false;
            this.txtVNumber.Size = new System.Drawing.Size(100, 24);
            this.txtVNumber.TabIndex = 6;
            // 
            // LUEVSeries
            // 
            this.LUEVSeries.Location = new System.Drawing.Point(104, 4);
            this.LUEVSeries.Name = "LUEVSeries";
            this.LUEVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEVSeries.Properties.Appearance.Options.UseFont = true;
            this.LUEVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEVSeries.Size = new System.Drawing.Size(117, 24);
            this.LUEVSeries.TabIndex = 5;
            // 
            // txtVSeries
            // 
            this.txtVSeries.EditValue = "";
            this.txtVSeries.Location = new System.Drawing.Point(104, 5);
            this.txtVSeries.Name = "txtVSeries";
            this.txtVSeries.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtVSeries.Properties.Appearance.Options.UseFont = true;
            this.txtVSeries.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVSeries.Properties.ReadOnly = true;
            this.txtVSeries.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtVSeries.Size = new System.Drawing.Size(117, 24);
            this.txtVSeries.TabIndex = 4;
            // 
            // lblBal
            // 
            this.lblBal.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBal.Appearance.Options.UseFont = true;
            this.lblBal.Location = new System.Drawing.Point(274, 7);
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
            this.lblCaption.Location = new System.Drawing.Point(3, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(90, 24);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Deliveries";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LUEPriceList);
            this.panel2.Controls.Add(this.lblPriceList);
            this.panel2.Controls.Add(this.LUELoc);
            this.panel2.Controls.Add(this.lblLoc);
            this.panel2.Controls.Add(this.lblAcno);
            this.panel2.Controls.Add(this.txtAcno);
            this.panel2.Controls.Add(this.LUECust);
            this.panel2.Controls.Add(this.lblCust);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.LUEExecutive);
            this.panel2.Controls.Add(this.lblExcutive);
            this.panel2.Controls.Add(this.lblBillref);
            this.panel2.Controls.Add(this.txtBillref);
            this.panel2.Controls.Add(this.lblExchangeRate);
            this.panel2.Controls.Add(this.LUECurrency);
            this.panel2.Controls.Add(this.dateEdit);
            this.panel2.Controls.Add(this.LUEBranch);
            this.panel2.Controls.Add(this.txtExchangeRate);
            this.panel2.Controls.Add(this.lblCurrency);
            this.panel2.Controls.Add(this.lblBranch);
            this.panel2.Controls.Add(this.lblDate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1026, 114);
            this.panel2.TabIndex = 2;
            // 
            // LUEPriceList
            // 
            this.LUEPriceList.Location = new System.Drawing.Point(450, 85);
            this.LUEPriceList.Name = "LUEPriceList";
            this.LUEPriceList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEPriceList.Properties.Appearance.Options.UseFont = true;
            this.LUEPriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEPriceList.Properties.NullText = "";
            this.LUEPriceList.Size = new System.Drawing.Size(203, 22);
            this.LUEPriceList.TabIndex = 27;
            // 
            // lblPriceList
            // 
            this.lblPriceList.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceList.Appearance.Options.UseFont = true;
            this.lblPriceList.Location = new System.Drawing.Point(354, 88);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(51, 16);
            this.lblPriceList.TabIndex = 26;
            this.lblPriceList.Text = "Price List";
            // 
            // LUELoc
            // 
            this.LUELoc.Location = new System.Drawing.Point(450, 58);
            this.LUELoc.Name = "LUELoc";
            this.LUELoc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUELoc.Properties.Appearance.Options.UseFont = true;
            this.LUELoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUELoc.Properties.NullText = "";
            this.LUELoc.Size = new System.Drawing.Size(203, 22);
            this.LUELoc.TabIndex = 25;
            // 
            // lblLoc
            // 
            this.lblLoc.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoc.Appearance.Options.UseFont = true;
            this.lblLoc.Location = new System.Drawing.Point(354, 61);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(55, 16);
            this.lblLoc.TabIndex = 24;
            this.lblLoc.Text = "Location*";
            // 
            // lblAcno
            // 
            this.lblAcno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcno.Appearance.Options.UseFont = true;
            this.lblAcno.Location = new System.Drawing.Point(670, 34);
            this.lblAcno.Name = "lblAcno";
            this.lblAcno.Size = new System.Drawing.Size(60, 16);
            this.lblAcno.TabIndex = 23;
            this.lblAcno.Text = "AccountNo";
            // 
            // txtAcno
            // 
            this.txtAcno.Location = new System.Drawing.Point(782, 32);
            this.txtAcno.Name = "txtAcno";
            this.txtAcno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcno.Properties.Appearance.Options.UseFont = true;
            this.txtAcno.Size = new System.Drawing.Size(204, 22);
            this.txtAcno.TabIndex = 22;
            // 
            // LUECust
            // 
            this.LUECust.Location = new System.Drawing.Point(782, 4);
            this.LUECust.Name = "LUECust";
            this.LUECust.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUECust.Properties.Appearance.Options.UseFont = true;
            this.LUECust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUECust.Properties.NullText = "";
            this.LUECust.Size = new System.Drawing.Size(203, 22);
            this.LUECust.TabIndex = 21;
            // 
            // lblCust
            // 
            this.lblCust.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCust.Appearance.Options.UseFont = true;
            this.lblCust.Location = new System.Drawing.Point(670, 7);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(55, 16);
            this.lblCust.TabIndex = 20;
            this.lblCust.Text = "Customer";
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(781, 60);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(204, 29);
            this.memoRemarks.TabIndex = 19;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(670, 61);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(50, 16);
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Text = "Remarks";
            // 
            // LUEExecutive
            // 
            this.LUEExecutive.Location = new System.Drawing.Point(450, 31);
            this.LUEExecutive.Name = "LUEExecutive";
            this.LUEExecutive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEExecutive.Properties.Appearance.Options.UseFont = true;
            this.LUEExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEExecutive.Properties.NullText = "Select";
            this.LUEExecutive.Size = new System.Drawing.Size(204, 22);
            this.LUEExecutive.TabIndex = 13;
            // 
            // lblExcutive
            // 
            this.lblExcutive.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExcutive.Appearance.Options.UseFont = true;
            this.lblExcutive.Location = new System.Drawing.Point(354, 33);
            this.lblExcutive.Name = "lblExcutive";
            this.lblExcutive.Size = new System.Drawing.Size(53, 16);
            this.lblExcutive.TabIndex = 12;
            this.lblExcutive.Text = "Executive";
            // 
            // lblBillref
            // 
            this.lblBillref.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillref.Appearance.Options.UseFont = true;
            this.lblBillref.Location = new System.Drawing.Point(354, 6);
            this.lblBillref.Name = "lblBillref";
            this.lblBillref.Size = new System.Drawing.Size(40, 16);
            this.lblBillref.TabIndex = 11;
            this.lblBillref.Text = "Bill Ref";
            // 
            // txtBillref
            // 
            this.txtBillref.Location = new System.Drawing.Point(450, 4);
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
            this.lblExchangeRate.Location = new System.Drawing.Point(15, 90);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(92, 16);
            this.lblExchangeRate.TabIndex = 9;
            this.lblExchangeRate.Text = "Exchange Rate*";
            // 
            // LUECurrency
            // 
            this.LUECurrency.Location = new System.Drawing.Point(127, 58);
            this.LUECurrency.Name = "LUECurrency";
            this.LUECurrency.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUECurrency.Properties.Appearance.Options.UseFont = true;
            this.LUECurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUECurrency.Properties.NullText = "Select";
            this.LUECurrency.Size = new System.Drawing.Size(203, 22);
            this.LUECurrency.TabIndex = 8;
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(127, 4);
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
            // LUEBranch
            // 
            this.LUEBranch.Location = new System.Drawing.Point(127, 31);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEBranch.Properties.Appearance.Options.UseFont = true;
            this.LUEBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEBranch.Properties.NullText = "";
            this.LUEBranch.Size = new System.Drawing.Size(203, 22);
            this.LUEBranch.TabIndex = 5;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "1.00";
            this.txtExchangeRate.Enabled = false;
            this.txtExchangeRate.Location = new System.Drawing.Point(126, 85);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.Properties.ReadOnly = true;
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeRate.Size = new System.Drawing.Size(204, 22);
            this.txtExchangeRate.TabIndex = 4;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(15, 61);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Text = "Currency";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(15, 34);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 16);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch*";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(15, 7);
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
            this.xtraTabControl1.SelectedTabPage = this.tbDeliveries;
            this.xtraTabControl1.Size = new System.Drawing.Size(1026, 319);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbDeliveries,
            this.tbChargesDeductions,
            this.tbOtherInfo,
            this.tbSegments});
            // 
            // tbDeliveries
            // 
            this.tbDeliveries.Appearance.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDeliveries.Appearance.Header.Options.UseFont = true;
            this.tbDeliveries.Name = "tbDeliveries";
            this.tbDeliveries.Size = new System.Drawing.Size(1020, 286);
            this.tbDeliveries.Text = "Deliveries";
            // 
            // tbChargesDeductions
            // 
            this.tbChargesDeductions.Name = "tbChargesDeductions";
            this.tbChargesDeductions.Size = new System.Drawing.Size(1021, 286);
            this.tbChargesDeductions.Text = "Charges && Deductions";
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
            this.tbOtherInfo.Size = new System.Drawing.Size(1021, 286);
            this.tbOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(375, 171);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther10.TabIndex = 9;
            // 
            // lblOI10
            // 
            this.lblOI10.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI10.Appearance.Options.UseFont = true;
            this.lblOI10.Location = new System.Drawing.Point(288, 172);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.Size = new System.Drawing.Size(74, 18);
            this.lblOI10.TabIndex = 18;
            this.lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(375, 135);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther9.TabIndex = 8;
            // 
            // lblOI9
            // 
            this.lblOI9.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI9.Appearance.Options.UseFont = true;
            this.lblOI9.Location = new System.Drawing.Point(288, 136);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.Size = new System.Drawing.Size(67, 18);
            this.lblOI9.TabIndex = 16;
            this.lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(375, 100);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther8.TabIndex = 7;
            // 
            // lblOI8
            // 
            this.lblOI8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI8.Appearance.Options.UseFont = true;
            this.lblOI8.Location = new System.Drawing.Point(288, 101);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.Size = new System.Drawing.Size(67, 18);
            this.lblOI8.TabIndex = 14;
            this.lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(375, 61);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther7.TabIndex = 6;
            // 
            // lblOI7
            // 
            this.lblOI7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI7.Appearance.Options.UseFont = true;
            this.lblOI7.Location = new System.Drawing.Point(288, 62);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.Size = new System.Drawing.Size(67, 18);
            this.lblOI7.TabIndex = 12;
            this.lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(375, 26);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther6.TabIndex = 5;
            // 
            // lblOI6
            // 
            this.lblOI6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI6.Appearance.Options.UseFont = true;
            this.lblOI6.Location = new System.Drawing.Point(288, 27);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.Size = new System.Drawing.Size(67, 18);
            this.lblOI6.TabIndex = 10;
            this.lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(117, 172);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther5.TabIndex = 4;
            // 
            // lblOI5
            // 
            this.lblOI5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI5.Appearance.Options.UseFont = true;
            this.lblOI5.Location = new System.Drawing.Point(30, 173);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.Size = new System.Drawing.Size(67, 18);
            this.lblOI5.TabIndex = 8;
            this.lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(117, 136);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther4.TabIndex = 3;
            // 
            // lblOI4
            // 
            this.lblOI4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI4.Appearance.Options.UseFont = true;
            this.lblOI4.Location = new System.Drawing.Point(30, 137);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.Size = new System.Drawing.Size(67, 18);
            this.lblOI4.TabIndex = 6;
            this.lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(117, 101);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther3.TabIndex = 2;
            // 
            // lblOI3
            // 
            this.lblOI3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI3.Appearance.Options.UseFont = true;
            this.lblOI3.Location = new System.Drawing.Point(30, 102);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.Size = new System.Drawing.Size(67, 18);
            this.lblOI3.TabIndex = 4;
            this.lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(117, 62);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther2.TabIndex = 1;
            // 
            // lblOI2
            // 
            this.lblOI2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI2.Appearance.Options.UseFont = true;
            this.lblOI2.Location = new System.Drawing.Point(30, 63);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.Size = new System.Drawing.Size(67, 18);
            this.lblOI2.TabIndex = 2;
            this.lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(117, 27);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther1.TabIndex = 0;
            // 
            // lblOI1
            // 
            this.lblOI1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI1.Appearance.Options.UseFont = true;
            this.lblOI1.Location = new System.Drawing.Point(30, 28);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.Size = new System.Drawing.Size(67, 18);
            this.lblOI1.TabIndex = 0;
            this.lblOI1.Text = "Other Info1";
            // 
            // tbSegments
            // 
            this.tbSegments.Appearance.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSegments.Appearance.Header.Options.UseFont = true;
            this.tbSegments.Controls.Add(this.LUECC);
            this.tbSegments.Controls.Add(this.LUEPC);
            this.tbSegments.Controls.Add(this.LUEProject);
            this.tbSegments.Controls.Add(this.LUEDep);
            this.tbSegments.Controls.Add(this.LUEDiv);
            this.tbSegments.Controls.Add(this.lblCC);
            this.tbSegments.Controls.Add(this.lblPC);
            this.tbSegments.Controls.Add(this.lblPro);
            this.tbSegments.Controls.Add(this.lblDept);
            this.tbSegments.Controls.Add(this.lblDiv);
            this.tbSegments.Name = "tbSegments";
            this.tbSegments.Size = new System.Drawing.Size(1021, 286);
            this.tbSegments.Text = "Segments";
            // 
            // LUECC
            // 
            this.LUECC.Location = new System.Drawing.Point(121, 147);
            this.LUECC.Name = "LUECC";
            this.LUECC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUECC.Properties.DisplayMember = "Name";
            this.LUECC.Properties.NullText = "Select";
            this.LUECC.Properties.ValueMember = "Id";
            this.LUECC.Size = new System.Drawing.Size(118, 20);
            this.LUECC.TabIndex = 11;
            // 
            // LUEPC
            // 
            this.LUEPC.Location = new System.Drawing.Point(121, 115);
            this.LUEPC.Name = "LUEPC";
            this.LUEPC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEPC.Properties.DisplayMember = "Name";
            this.LUEPC.Properties.NullText = "Select";
            this.LUEPC.Properties.ValueMember = "Id";
            this.LUEPC.Size = new System.Drawing.Size(118, 20);
            this.LUEPC.TabIndex = 10;
            // 
            // LUEProject
            // 
            this.LUEProject.Location = new System.Drawing.Point(121, 83);
            this.LUEProject.Name = "LUEProject";
            this.LUEProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEProject.Properties.DisplayMember = "Name";
            this.LUEProject.Properties.NullText = "Select";
            this.LUEProject.Properties.ValueMember = "Id";
            this.LUEProject.Size = new System.Drawing.Size(118, 20);
            this.LUEProject.TabIndex = 9;
            // 
            // LUEDep
            // 
            this.LUEDep.Location = new System.Drawing.Point(121, 51);
            this.LUEDep.Name = "LUEDep";
            this.LUEDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDep.Properties.DisplayMember = "Name";
            this.LUEDep.Properties.NullText = "Select";
            this.LUEDep.Properties.ValueMember = "Id";
            this.LUEDep.Size = new System.Drawing.Size(118, 20);
            this.LUEDep.TabIndex = 8;
            // 
            // LUEDiv
            // 
            this.LUEDiv.Location = new System.Drawing.Point(121, 21);
            this.LUEDiv.Name = "LUEDiv";
            this.LUEDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDiv.Properties.DisplayMember = "Name";
            this.LUEDiv.Properties.NullText = "Select";
            this.LUEDiv.Properties.ValueMember = "Id";
            this.LUEDiv.Size = new System.Drawing.Size(118, 20);
            this.LUEDiv.TabIndex = 7;
            // 
            // lblCC
            // 
            this.lblCC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCC.Appearance.Options.UseFont = true;
            this.lblCC.Location = new System.Drawing.Point(25, 147);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(69, 18);
            this.lblCC.TabIndex = 6;
            this.lblCC.Text = "Cost Center";
            // 
            // lblPC
            // 
            this.lblPC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPC.Appearance.Options.UseFont = true;
            this.lblPC.Location = new System.Drawing.Point(25, 116);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(76, 18);
            this.lblPC.TabIndex = 5;
            this.lblPC.Text = "Profit Center";
            // 
            // lblPro
            // 
            this.lblPro.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPro.Appearance.Options.UseFont = true;
            this.lblPro.Location = new System.Drawing.Point(25, 83);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(43, 18);
            this.lblPro.TabIndex = 4;
            this.lblPro.Text = "Project";
            // 
            // lblDept
            // 
            this.lblDept.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDept.Appearance.Options.UseFont = true;
            this.lblDept.Location = new System.Drawing.Point(25, 52);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(70, 18);
            this.lblDept.TabIndex = 3;
            this.lblDept.Text = "Department";
            // 
            // lblDiv
            // 
            this.lblDiv.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiv.Appearance.Options.UseFont = true;
            this.lblDiv.Location = new System.Drawing.Point(25, 24);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(47, 18);
            this.lblDiv.TabIndex = 2;
            this.lblDiv.Text = "Division";
            // 
            // FrmDeliveries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 488);
            this.Controls.Add(this.tableLayoutPanel1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FrmDeliveries";
            this.Text = "FrmDeliveries";
            this.Load += new System.EventHandler(this.FrmDeliveries_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcBal.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVSeries.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPriceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUELoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUECust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEExecutive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillref.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUECurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEBranch.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.LUECC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUEDiv.Properties)).EndInit();
            this.ResumeLayout(false);

        }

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
        private DevExpress.XtraEditors.LabelControl lblMVno;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.LabelControl lblVN;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.TextEdit txtVNumber;
        private DevExpress.XtraEditors.ComboBoxEdit LUEVSeries;
        private DevExpress.XtraEditors.TextEdit txtVSeries;
        private DevExpress.XtraEditors.LabelControl lblBal;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LookUpEdit LUEPriceList;
        private DevExpress.XtraEditors.LabelControl lblPriceList;
        private DevExpress.XtraEditors.LookUpEdit LUELoc;
        private DevExpress.XtraEditors.LabelControl lblLoc;
        private DevExpress.XtraEditors.LabelControl lblAcno;
        private DevExpress.XtraEditors.TextEdit txtAcno;
        private DevExpress.XtraEditors.LookUpEdit LUECust;
        private DevExpress.XtraEditors.LabelControl lblCust;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit LUEExecutive;
        private DevExpress.XtraEditors.LabelControl lblExcutive;
        private DevExpress.XtraEditors.LabelControl lblBillref;
        private DevExpress.XtraEditors.TextEdit txtBillref;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.LookUpEdit LUECurrency;
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LookUpEdit LUEBranch;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbDeliveries;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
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
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraEditors.LookUpEdit LUECC;
        private DevExpress.XtraEditors.LookUpEdit LUEPC;
        private DevExpress.XtraEditors.LookUpEdit LUEProject;
        private DevExpress.XtraEditors.LookUpEdit LUEDep;
        private DevExpress.XtraEditors.LookUpEdit LUEDiv;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LabelControl lblPC;
        private DevExpress.XtraEditors.LabelControl lblPro;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private DevExpress.XtraEditors.LabelControl lblDiv;
        private DevExpress.XtraTab.XtraTabPage tbChargesDeductions;
    }
}
