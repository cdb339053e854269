namespace BRAROLIO
{
    partial class FrmPurchaseOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseOrder));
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
            this.lblVS = new DevExpress.XtraEditors.LabelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.txtVNo = new DevExpress.XtraEditors.TextEdit();
            this.txtVS = new DevExpress.XtraEditors.TextEdit();
            this.lblAcBal = new DevExpress.XtraEditors.LabelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.LUEPriceList = new DevExpress.XtraEditors.LookUpEdit();
            this.lblPriceList = new DevExpress.XtraEditors.LabelControl();
            this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
            this.LUESupplier = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.LUEExecutive = new DevExpress.XtraEditors.LookUpEdit();
            this.lblExecutive = new DevExpress.XtraEditors.LabelControl();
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
            this.tbOrders = new DevExpress.XtraTab.XtraTabPage();
            this.tbPayments = new DevExpress.XtraTab.XtraTabPage();
            this.tbTermsConditions = new DevExpress.XtraTab.XtraTabPage();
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
            this.tbTransportDetails = new DevExpress.XtraTab.XtraTabPage();
            this.lrDate = new DevExpress.XtraEditors.DateEdit();
            this.txtOtherInfo3 = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherInfo2 = new DevExpress.XtraEditors.TextEdit();
            this.txtOtherInfo1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTranName = new DevExpress.XtraEditors.TextEdit();
            this.txtLrno = new DevExpress.XtraEditors.TextEdit();
            this.lblOtherInfo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherInfo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOtherInfo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransName = new DevExpress.XtraEditors.LabelControl();
            this.lblLrDate = new DevExpress.XtraEditors.LabelControl();
            this.lblLrno = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcBal.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LUEPriceList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUESupplier.Properties)).BeginInit();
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
            this.tbTransportDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLrno.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1063, 484);
            this.tableLayoutPanel1.TabIndex = 4;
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
            this.tsMenu.Location = new System.Drawing.Point(975, 1);
            this.tsMenu.Name = "tsMenu";
            this.tableLayoutPanel1.SetRowSpan(this.tsMenu, 3);
            this.tsMenu.Size = new System.Drawing.Size(87, 482);
            this.tsMenu.TabIndex = 0;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tbtnSave
            // 
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(85, 35);
            this.tbtnSave.Text = "Save";
            this.tbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // tbtnPrint
            // 
            this.tbtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("tbtnPrint.Image")));
            this.tbtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnPrint.Name = "tbtnPrint";
            this.tbtnPrint.Size = new System.Drawing.Size(85, 35);
            this.tbtnPrint.Text = "Print";
            this.tbtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnClear
            // 
            this.tbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tbtnClear.Image")));
            this.tbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnClear.Name = "tbtnClear";
            this.tbtnClear.Size = new System.Drawing.Size(85, 35);
            this.tbtnClear.Text = "Clear";
            this.tbtnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRefresh.Image")));
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Size = new System.Drawing.Size(85, 35);
            this.tbtnRefresh.Text = "Refresh";
            this.tbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnHelp
            // 
            this.tbtnHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbtnHelp.Image")));
            this.tbtnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnHelp.Name = "tbtnHelp";
            this.tbtnHelp.Size = new System.Drawing.Size(85, 35);
            this.tbtnHelp.Text = "Help";
            this.tbtnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnSMS
            // 
            this.tbtnSMS.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSMS.Image")));
            this.tbtnSMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSMS.Name = "tbtnSMS";
            this.tbtnSMS.Size = new System.Drawing.Size(85, 35);
            this.tbtnSMS.Text = "SMS";
            this.tbtnSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnMail
            // 
            this.tbtnMail.Image = ((System.Drawing.Image)(resources.GetObject("tbtnMail.Image")));
            this.tbtnMail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnMail.Name = "tbtnMail";
            this.tbtnMail.Size = new System.Drawing.Size(85, 35);
            this.tbtnMail.Text = "Mail";
            this.tbtnMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tbtnConfig
            // 
            this.tbtnConfig.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfig.Image")));
            this.tbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfig.Name = "tbtnConfig";
            this.tbtnConfig.Size = new System.Drawing.Size(85, 35);
            this.tbtnConfig.Text = "Config";
            this.tbtnConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtAcBal);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblAcBal);
            this.panel1.Controls.Add(this.lblCaption);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(967, 33);
            this.panel1.TabIndex = 1;
            // 
            // txtAcBal
            // 
            this.txtAcBal.EditValue = "0.00";
            this.txtAcBal.Location = new System.Drawing.Point(286, 5);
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
            this.panel3.Controls.Add(this.lblVS);
            this.panel3.Controls.Add(this.btnView);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.txtVNo);
            this.panel3.Controls.Add(this.txtVS);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(400, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(567, 33);
            this.panel3.TabIndex = 0;
            // 
            // lblMVno
            // 
            this.lblMVno.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMVno.Appearance.Options.UseFont = true;
            this.lblMVno.Location = new System.Drawing.Point(334, 9);
            this.lblMVno.Name = "lblMVno";
            this.lblMVno.Size = new System.Drawing.Size(0, 18);
            this.lblMVno.TabIndex = 10;
            // 
            // lueVSeries
            // 
            this.lueVSeries.Location = new System.Drawing.Point(104, 6);
            this.lueVSeries.Name = "lueVSeries";
            this.lueVSeries.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lueVSeries.Properties.Appearance.Options.UseFont = true;
            this.lueVSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVSeries.Size = new System.Drawing.Size(117, 24);
            this.lueVSeries.TabIndex = 9;
            // 
            // lblVS
            // 
            this.lblVS.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVS.Appearance.Options.UseFont = true;
            this.lblVS.Location = new System.Drawing.Point(15, 8);
            this.lblVS.Name = "lblVS";
            this.lblVS.Size = new System.Drawing.Size(71, 18);
            this.lblVS.TabIndex = 3;
            this.lblVS.Text = "Voucher No";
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
            // lblAcBal
            // 
            this.lblAcBal.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcBal.Appearance.Options.UseFont = true;
            this.lblAcBal.Location = new System.Drawing.Point(169, 8);
            this.lblAcBal.Name = "lblAcBal";
            this.lblAcBal.Size = new System.Drawing.Size(102, 18);
            this.lblAcBal.TabIndex = 1;
            this.lblAcBal.Text = "Account Balance";
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseForeColor = true;
            this.lblCaption.Location = new System.Drawing.Point(3, 4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(137, 24);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "Purchase Order";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.LUEPriceList);
            this.panel2.Controls.Add(this.lblPriceList);
            this.panel2.Controls.Add(this.memoRemarks);
            this.panel2.Controls.Add(this.LUESupplier);
            this.panel2.Controls.Add(this.lblSupplier);
            this.panel2.Controls.Add(this.lblRemarks);
            this.panel2.Controls.Add(this.LUEExecutive);
            this.panel2.Controls.Add(this.lblExecutive);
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
            this.panel2.Size = new System.Drawing.Size(967, 114);
            this.panel2.TabIndex = 2;
            // 
            // LUEPriceList
            // 
            this.LUEPriceList.Location = new System.Drawing.Point(379, 45);
            this.LUEPriceList.Name = "LUEPriceList";
            this.LUEPriceList.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEPriceList.Properties.Appearance.Options.UseFont = true;
            this.LUEPriceList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEPriceList.Properties.NullText = "Select";
            this.LUEPriceList.Size = new System.Drawing.Size(204, 22);
            this.LUEPriceList.TabIndex = 26;
            // 
            // lblPriceList
            // 
            this.lblPriceList.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceList.Appearance.Options.UseFont = true;
            this.lblPriceList.Location = new System.Drawing.Point(311, 48);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(51, 16);
            this.lblPriceList.TabIndex = 25;
            this.lblPriceList.Text = "Price List";
            // 
            // memoRemarks
            // 
            this.memoRemarks.Location = new System.Drawing.Point(703, 69);
            this.memoRemarks.Name = "memoRemarks";
            this.memoRemarks.Size = new System.Drawing.Size(160, 22);
            this.memoRemarks.TabIndex = 24;
            // 
            // LUESupplier
            // 
            this.LUESupplier.Location = new System.Drawing.Point(379, 20);
            this.LUESupplier.Name = "LUESupplier";
            this.LUESupplier.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUESupplier.Properties.Appearance.Options.UseFont = true;
            this.LUESupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUESupplier.Properties.NullText = "Select";
            this.LUESupplier.Size = new System.Drawing.Size(204, 22);
            this.LUESupplier.TabIndex = 21;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupplier.Appearance.Options.UseFont = true;
            this.lblSupplier.Location = new System.Drawing.Point(311, 23);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(55, 16);
            this.lblSupplier.TabIndex = 20;
            this.lblSupplier.Text = "Supplier*";
            // 
            // lblRemarks
            // 
            this.lblRemarks.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Appearance.Options.UseFont = true;
            this.lblRemarks.Location = new System.Drawing.Point(605, 71);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(50, 16);
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Text = "Remarks";
            // 
            // LUEExecutive
            // 
            this.LUEExecutive.Location = new System.Drawing.Point(379, 67);
            this.LUEExecutive.Name = "LUEExecutive";
            this.LUEExecutive.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEExecutive.Properties.Appearance.Options.UseFont = true;
            this.LUEExecutive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEExecutive.Properties.NullText = "Select";
            this.LUEExecutive.Size = new System.Drawing.Size(204, 22);
            this.LUEExecutive.TabIndex = 13;
            // 
            // lblExecutive
            // 
            this.lblExecutive.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExecutive.Appearance.Options.UseFont = true;
            this.lblExecutive.Location = new System.Drawing.Point(311, 71);
            this.lblExecutive.Name = "lblExecutive";
            this.lblExecutive.Size = new System.Drawing.Size(53, 16);
            this.lblExecutive.TabIndex = 12;
            this.lblExecutive.Text = "Executive";
            // 
            // lblBillref
            // 
            this.lblBillref.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillref.Appearance.Options.UseFont = true;
            this.lblBillref.Location = new System.Drawing.Point(605, 23);
            this.lblBillref.Name = "lblBillref";
            this.lblBillref.Size = new System.Drawing.Size(40, 16);
            this.lblBillref.TabIndex = 11;
            this.lblBillref.Text = "Bill Ref";
            // 
            // txtBillref
            // 
            this.txtBillref.Location = new System.Drawing.Point(703, 20);
            this.txtBillref.Name = "txtBillref";
            this.txtBillref.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillref.Properties.Appearance.Options.UseFont = true;
            this.txtBillref.Size = new System.Drawing.Size(160, 22);
            this.txtBillref.TabIndex = 10;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExchangeRate.Appearance.Options.UseFont = true;
            this.lblExchangeRate.Location = new System.Drawing.Point(605, 48);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(92, 16);
            this.lblExchangeRate.TabIndex = 9;
            this.lblExchangeRate.Text = "Exchange Rate*";
            // 
            // LUECurrency
            // 
            this.LUECurrency.Location = new System.Drawing.Point(84, 70);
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
            this.dateEdit.Location = new System.Drawing.Point(84, 20);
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
            this.LUEBranch.Location = new System.Drawing.Point(84, 45);
            this.LUEBranch.Name = "LUEBranch";
            this.LUEBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LUEBranch.Properties.Appearance.Options.UseFont = true;
            this.LUEBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEBranch.Properties.NullText = "Select";
            this.LUEBranch.Size = new System.Drawing.Size(203, 22);
            this.LUEBranch.TabIndex = 5;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.EditValue = "1.00";
            this.txtExchangeRate.Location = new System.Drawing.Point(703, 45);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExchangeRate.Properties.Appearance.Options.UseFont = true;
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeRate.Size = new System.Drawing.Size(160, 22);
            this.txtExchangeRate.TabIndex = 4;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.Appearance.Options.UseFont = true;
            this.lblCurrency.Location = new System.Drawing.Point(18, 73);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 3;
            this.lblCurrency.Text = "Currency";
            // 
            // lblBranch
            // 
            this.lblBranch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Appearance.Options.UseFont = true;
            this.lblBranch.Location = new System.Drawing.Point(18, 48);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(47, 16);
            this.lblBranch.TabIndex = 1;
            this.lblBranch.Text = "Branch*";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(18, 23);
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
            this.xtraTabControl1.SelectedTabPage = this.tbOrders;
            this.xtraTabControl1.Size = new System.Drawing.Size(967, 315);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbOrders,
            this.tbPayments,
            this.tbTermsConditions,
            this.tbOtherInfo,
            this.tbSegments,
            this.tbTransportDetails});
            // 
            // tbOrders
            // 
            this.tbOrders.Appearance.Header.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOrders.Appearance.Header.Options.UseFont = true;
            this.tbOrders.Name = "tbOrders";
            this.tbOrders.Size = new System.Drawing.Size(961, 282);
            this.tbOrders.Text = "Orders";
            // 
            // tbPayments
            // 
            this.tbPayments.Name = "tbPayments";
            this.tbPayments.Size = new System.Drawing.Size(962, 282);
            this.tbPayments.Text = "Payments";
            // 
            // tbTermsConditions
            // 
            this.tbTermsConditions.Name = "tbTermsConditions";
            this.tbTermsConditions.Size = new System.Drawing.Size(962, 282);
            this.tbTermsConditions.Text = "Terms&Conditions";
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
            this.tbOtherInfo.Size = new System.Drawing.Size(962, 282);
            this.tbOtherInfo.Text = "Other Info";
            // 
            // txtEdOther10
            // 
            this.txtEdOther10.Location = new System.Drawing.Point(372, 165);
            this.txtEdOther10.Name = "txtEdOther10";
            this.txtEdOther10.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther10.TabIndex = 33;
            // 
            // lblOI10
            // 
            this.lblOI10.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI10.Appearance.Options.UseFont = true;
            this.lblOI10.Location = new System.Drawing.Point(285, 166);
            this.lblOI10.Name = "lblOI10";
            this.lblOI10.Size = new System.Drawing.Size(74, 18);
            this.lblOI10.TabIndex = 38;
            this.lblOI10.Text = "Other Info10";
            // 
            // txtEdOther9
            // 
            this.txtEdOther9.Location = new System.Drawing.Point(372, 129);
            this.txtEdOther9.Name = "txtEdOther9";
            this.txtEdOther9.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther9.TabIndex = 31;
            // 
            // lblOI9
            // 
            this.lblOI9.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI9.Appearance.Options.UseFont = true;
            this.lblOI9.Location = new System.Drawing.Point(285, 130);
            this.lblOI9.Name = "lblOI9";
            this.lblOI9.Size = new System.Drawing.Size(67, 18);
            this.lblOI9.TabIndex = 37;
            this.lblOI9.Text = "Other Info9";
            // 
            // txtEdOther8
            // 
            this.txtEdOther8.Location = new System.Drawing.Point(372, 94);
            this.txtEdOther8.Name = "txtEdOther8";
            this.txtEdOther8.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther8.TabIndex = 30;
            // 
            // lblOI8
            // 
            this.lblOI8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI8.Appearance.Options.UseFont = true;
            this.lblOI8.Location = new System.Drawing.Point(285, 95);
            this.lblOI8.Name = "lblOI8";
            this.lblOI8.Size = new System.Drawing.Size(67, 18);
            this.lblOI8.TabIndex = 36;
            this.lblOI8.Text = "Other Info8";
            // 
            // txtEdOther7
            // 
            this.txtEdOther7.Location = new System.Drawing.Point(372, 55);
            this.txtEdOther7.Name = "txtEdOther7";
            this.txtEdOther7.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther7.TabIndex = 28;
            // 
            // lblOI7
            // 
            this.lblOI7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI7.Appearance.Options.UseFont = true;
            this.lblOI7.Location = new System.Drawing.Point(285, 56);
            this.lblOI7.Name = "lblOI7";
            this.lblOI7.Size = new System.Drawing.Size(67, 18);
            this.lblOI7.TabIndex = 35;
            this.lblOI7.Text = "Other Info7";
            // 
            // txtEdOther6
            // 
            this.txtEdOther6.Location = new System.Drawing.Point(372, 20);
            this.txtEdOther6.Name = "txtEdOther6";
            this.txtEdOther6.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther6.TabIndex = 27;
            // 
            // lblOI6
            // 
            this.lblOI6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI6.Appearance.Options.UseFont = true;
            this.lblOI6.Location = new System.Drawing.Point(285, 21);
            this.lblOI6.Name = "lblOI6";
            this.lblOI6.Size = new System.Drawing.Size(67, 18);
            this.lblOI6.TabIndex = 34;
            this.lblOI6.Text = "Other Info6";
            // 
            // txtEdOther5
            // 
            this.txtEdOther5.Location = new System.Drawing.Point(114, 166);
            this.txtEdOther5.Name = "txtEdOther5";
            this.txtEdOther5.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther5.TabIndex = 26;
            // 
            // lblOI5
            // 
            this.lblOI5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI5.Appearance.Options.UseFont = true;
            this.lblOI5.Location = new System.Drawing.Point(27, 167);
            this.lblOI5.Name = "lblOI5";
            this.lblOI5.Size = new System.Drawing.Size(67, 18);
            this.lblOI5.TabIndex = 32;
            this.lblOI5.Text = "Other Info5";
            // 
            // txtEdOther4
            // 
            this.txtEdOther4.Location = new System.Drawing.Point(114, 130);
            this.txtEdOther4.Name = "txtEdOther4";
            this.txtEdOther4.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther4.TabIndex = 24;
            // 
            // lblOI4
            // 
            this.lblOI4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI4.Appearance.Options.UseFont = true;
            this.lblOI4.Location = new System.Drawing.Point(27, 131);
            this.lblOI4.Name = "lblOI4";
            this.lblOI4.Size = new System.Drawing.Size(67, 18);
            this.lblOI4.TabIndex = 29;
            this.lblOI4.Text = "Other Info4";
            // 
            // txtEdOther3
            // 
            this.txtEdOther3.Location = new System.Drawing.Point(114, 95);
            this.txtEdOther3.Name = "txtEdOther3";
            this.txtEdOther3.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther3.TabIndex = 23;
            // 
            // lblOI3
            // 
            this.lblOI3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI3.Appearance.Options.UseFont = true;
            this.lblOI3.Location = new System.Drawing.Point(27, 96);
            this.lblOI3.Name = "lblOI3";
            this.lblOI3.Size = new System.Drawing.Size(67, 18);
            this.lblOI3.TabIndex = 25;
            this.lblOI3.Text = "Other Info3";
            // 
            // txtEdOther2
            // 
            this.txtEdOther2.Location = new System.Drawing.Point(114, 56);
            this.txtEdOther2.Name = "txtEdOther2";
            this.txtEdOther2.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther2.TabIndex = 21;
            // 
            // lblOI2
            // 
            this.lblOI2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI2.Appearance.Options.UseFont = true;
            this.lblOI2.Location = new System.Drawing.Point(27, 57);
            this.lblOI2.Name = "lblOI2";
            this.lblOI2.Size = new System.Drawing.Size(67, 18);
            this.lblOI2.TabIndex = 22;
            this.lblOI2.Text = "Other Info2";
            // 
            // txtEdOther1
            // 
            this.txtEdOther1.Location = new System.Drawing.Point(114, 21);
            this.txtEdOther1.Name = "txtEdOther1";
            this.txtEdOther1.Size = new System.Drawing.Size(132, 20);
            this.txtEdOther1.TabIndex = 20;
            // 
            // lblOI1
            // 
            this.lblOI1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOI1.Appearance.Options.UseFont = true;
            this.lblOI1.Location = new System.Drawing.Point(27, 22);
            this.lblOI1.Name = "lblOI1";
            this.lblOI1.Size = new System.Drawing.Size(67, 18);
            this.lblOI1.TabIndex = 19;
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
            this.tbSegments.Size = new System.Drawing.Size(962, 282);
            this.tbSegments.Text = "Segments";
            // 
            // LUECC
            // 
            this.LUECC.Location = new System.Drawing.Point(128, 149);
            this.LUECC.Name = "LUECC";
            this.LUECC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUECC.Properties.DisplayMember = "Name";
            this.LUECC.Properties.NullText = "Select";
            this.LUECC.Properties.ValueMember = "Id";
            this.LUECC.Size = new System.Drawing.Size(118, 20);
            this.LUECC.TabIndex = 21;
            // 
            // LUEPC
            // 
            this.LUEPC.Location = new System.Drawing.Point(128, 117);
            this.LUEPC.Name = "LUEPC";
            this.LUEPC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEPC.Properties.DisplayMember = "Name";
            this.LUEPC.Properties.NullText = "Select";
            this.LUEPC.Properties.ValueMember = "Id";
            this.LUEPC.Size = new System.Drawing.Size(118, 20);
            this.LUEPC.TabIndex = 20;
            // 
            // LUEProject
            // 
            this.LUEProject.Location = new System.Drawing.Point(128, 85);
            this.LUEProject.Name = "LUEProject";
            this.LUEProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEProject.Properties.DisplayMember = "Name";
            this.LUEProject.Properties.NullText = "Select";
            this.LUEProject.Properties.ValueMember = "Id";
            this.LUEProject.Size = new System.Drawing.Size(118, 20);
            this.LUEProject.TabIndex = 19;
            // 
            // LUEDep
            // 
            this.LUEDep.Location = new System.Drawing.Point(128, 53);
            this.LUEDep.Name = "LUEDep";
            this.LUEDep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDep.Properties.DisplayMember = "Name";
            this.LUEDep.Properties.NullText = "Select";
            this.LUEDep.Properties.ValueMember = "Id";
            this.LUEDep.Size = new System.Drawing.Size(118, 20);
            this.LUEDep.TabIndex = 18;
            // 
            // LUEDiv
            // 
            this.LUEDiv.Location = new System.Drawing.Point(128, 23);
            this.LUEDiv.Name = "LUEDiv";
            this.LUEDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LUEDiv.Properties.DisplayMember = "Name";
            this.LUEDiv.Properties.NullText = "Select";
            this.LUEDiv.Properties.ValueMember = "Id";
            this.LUEDiv.Size = new System.Drawing.Size(118, 20);
            this.LUEDiv.TabIndex = 17;
            // 
            // lblCC
            // 
            this.lblCC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCC.Appearance.Options.UseFont = true;
            this.lblCC.Location = new System.Drawing.Point(32, 149);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(69, 18);
            this.lblCC.TabIndex = 16;
            this.lblCC.Text = "Cost Center";
            // 
            // lblPC
            // 
            this.lblPC.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPC.Appearance.Options.UseFont = true;
            this.lblPC.Location = new System.Drawing.Point(32, 118);
            this.lblPC.Name = "lblPC";
            this.lblPC.Size = new System.Drawing.Size(76, 18);
            this.lblPC.TabIndex = 15;
            this.lblPC.Text = "Profit Center";
            // 
            // lblPro
            // 
            this.lblPro.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPro.Appearance.Options.UseFont = true;
            this.lblPro.Location = new System.Drawing.Point(32, 85);
            this.lblPro.Name = "lblPro";
            this.lblPro.Size = new System.Drawing.Size(43, 18);
            this.lblPro.TabIndex = 14;
            this.lblPro.Text = "Project";
            // 
            // lblDept
            // 
            this.lblDept.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDept.Appearance.Options.UseFont = true;
            this.lblDept.Location = new System.Drawing.Point(32, 54);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(70, 18);
            this.lblDept.TabIndex = 13;
            this.lblDept.Text = "Department";
            // 
            // lblDiv
            // 
            this.lblDiv.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiv.Appearance.Options.UseFont = true;
            this.lblDiv.Location = new System.Drawing.Point(32, 26);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(47, 18);
            this.lblDiv.TabIndex = 12;
            this.lblDiv.Text = "Division";
            // 
            // tbTransportDetails
            // 
            this.tbTransportDetails.Controls.Add(this.lrDate);
            this.tbTransportDetails.Controls.Add(this.txtOtherInfo3);
            this.tbTransportDetails.Controls.Add(this.txtOtherInfo2);
            this.tbTransportDetails.Controls.Add(this.txtOtherInfo1);
            this.tbTransportDetails.Controls.Add(this.txtTranName);
            this.tbTransportDetails.Controls.Add(this.txtLrno);
            this.tbTransportDetails.Controls.Add(this.lblOtherInfo3);
            this.tbTransportDetails.Controls.Add(this.lblOtherInfo2);
            this.tbTransportDetails.Controls.Add(this.lblOtherInfo1);
            this.tbTransportDetails.Controls.Add(this.lblTransName);
            this.tbTransportDetails.Controls.Add(this.lblLrDate);
            this.tbTransportDetails.Controls.Add(this.lblLrno);
            this.tbTransportDetails.Name = "tbTransportDetails";
            this.tbTransportDetails.Size = new System.Drawing.Size(962, 282);
            this.tbTransportDetails.Text = "Transport Details";
            // 
            // lrDate
            // 
            this.lrDate.EditValue = null;
            this.lrDate.Location = new System.Drawing.Point(148, 48);
            this.lrDate.Name = "lrDate";
            this.lrDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lrDate.Properties.Appearance.Options.UseFont = true;
            this.lrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lrDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lrDate.Size = new System.Drawing.Size(130, 22);
            this.lrDate.TabIndex = 11;
            // 
            // txtOtherInfo3
            // 
            this.txtOtherInfo3.Location = new System.Drawing.Point(148, 160);
            this.txtOtherInfo3.Name = "txtOtherInfo3";
            this.txtOtherInfo3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherInfo3.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo3.Size = new System.Drawing.Size(130, 22);
            this.txtOtherInfo3.TabIndex = 10;
            // 
            // txtOtherInfo2
            // 
            this.txtOtherInfo2.Location = new System.Drawing.Point(148, 132);
            this.txtOtherInfo2.Name = "txtOtherInfo2";
            this.txtOtherInfo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherInfo2.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo2.Size = new System.Drawing.Size(130, 22);
            this.txtOtherInfo2.TabIndex = 9;
            // 
            // txtOtherInfo1
            // 
            this.txtOtherInfo1.Location = new System.Drawing.Point(148, 104);
            this.txtOtherInfo1.Name = "txtOtherInfo1";
            this.txtOtherInfo1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOtherInfo1.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo1.Size = new System.Drawing.Size(130, 22);
            this.txtOtherInfo1.TabIndex = 8;
            // 
            // txtTranName
            // 
            this.txtTranName.Location = new System.Drawing.Point(148, 76);
            this.txtTranName.Name = "txtTranName";
            this.txtTranName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranName.Properties.Appearance.Options.UseFont = true;
            this.txtTranName.Size = new System.Drawing.Size(130, 22);
            this.txtTranName.TabIndex = 7;
            // 
            // txtLrno
            // 
            this.txtLrno.Location = new System.Drawing.Point(148, 21);
            this.txtLrno.Name = "txtLrno";
            this.txtLrno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLrno.Properties.Appearance.Options.UseFont = true;
            this.txtLrno.Size = new System.Drawing.Size(130, 22);
            this.txtLrno.TabIndex = 6;
            // 
            // lblOtherInfo3
            // 
            this.lblOtherInfo3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherInfo3.Appearance.Options.UseFont = true;
            this.lblOtherInfo3.Location = new System.Drawing.Point(24, 163);
            this.lblOtherInfo3.Name = "lblOtherInfo3";
            this.lblOtherInfo3.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo3.TabIndex = 5;
            this.lblOtherInfo3.Text = "Other Info3";
            // 
            // lblOtherInfo2
            // 
            this.lblOtherInfo2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherInfo2.Appearance.Options.UseFont = true;
            this.lblOtherInfo2.Location = new System.Drawing.Point(24, 134);
            this.lblOtherInfo2.Name = "lblOtherInfo2";
            this.lblOtherInfo2.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo2.TabIndex = 4;
            this.lblOtherInfo2.Text = "Other Info2";
            // 
            // lblOtherInfo1
            // 
            this.lblOtherInfo1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherInfo1.Appearance.Options.UseFont = true;
            this.lblOtherInfo1.Location = new System.Drawing.Point(24, 105);
            this.lblOtherInfo1.Name = "lblOtherInfo1";
            this.lblOtherInfo1.Size = new System.Drawing.Size(65, 16);
            this.lblOtherInfo1.TabIndex = 3;
            this.lblOtherInfo1.Text = "Other Info1";
            // 
            // lblTransName
            // 
            this.lblTransName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransName.Appearance.Options.UseFont = true;
            this.lblTransName.Location = new System.Drawing.Point(24, 78);
            this.lblTransName.Name = "lblTransName";
            this.lblTransName.Size = new System.Drawing.Size(114, 16);
            this.lblTransName.TabIndex = 2;
            this.lblTransName.Text = "Transporter's Name";
            // 
            // lblLrDate
            // 
            this.lblLrDate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrDate.Appearance.Options.UseFont = true;
            this.lblLrDate.Location = new System.Drawing.Point(24, 51);
            this.lblLrDate.Name = "lblLrDate";
            this.lblLrDate.Size = new System.Drawing.Size(44, 16);
            this.lblLrDate.TabIndex = 1;
            this.lblLrDate.Text = "LR Date";
            // 
            // lblLrno
            // 
            this.lblLrno.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLrno.Appearance.Options.UseFont = true;
            this.lblLrno.Location = new System.Drawing.Point(24, 24);
            this.lblLrno.Name = "lblLrno";
            this.lblLrno.Size = new System.Drawing.Size(33, 16);
            this.lblLrno.TabIndex = 0;
            this.lblLrno.Text = "LR No";
            // 
            // FrmPurchaseOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.ClientSize = new System.Drawing.Size(1063, 484);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmPurchaseOrder";
            this.Text = "FrmPurchaseOrder";
            this.Load += new System.EventHandler(this.FrmPurchaseOrder_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.LUEPriceList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LUESupplier.Properties)).EndInit();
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
            this.tbTransportDetails.ResumeLayout(false);
            this.tbTransportDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtherInfo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLrno.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl lblVS;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.TextEdit txtVNo;
        private DevExpress.XtraEditors.TextEdit txtVS;
        private DevExpress.XtraEditors.LabelControl lblAcBal;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LookUpEdit LUEPriceList;
        private DevExpress.XtraEditors.LabelControl lblPriceList;
        private DevExpress.XtraEditors.MemoEdit memoRemarks;
        private DevExpress.XtraEditors.LookUpEdit LUESupplier;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.LookUpEdit LUEExecutive;
        private DevExpress.XtraEditors.LabelControl lblExecutive;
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
        private DevExpress.XtraTab.XtraTabPage tbOrders;
        private DevExpress.XtraTab.XtraTabPage tbOtherInfo;
        private DevExpress.XtraTab.XtraTabPage tbSegments;
        private DevExpress.XtraTab.XtraTabPage tbPayments;
        private DevExpress.XtraTab.XtraTabPage tbTermsConditions;
        private DevExpress.XtraTab.XtraTabPage tbTransportDetails;
        private DevExpress.XtraEditors.DateEdit lrDate;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo3;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo2;
        private DevExpress.XtraEditors.TextEdit txtOtherInfo1;
        private DevExpress.XtraEditors.TextEdit txtTranName;
        private DevExpress.XtraEditors.TextEdit txtLrno;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo3;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo2;
        private DevExpress.XtraEditors.LabelControl lblOtherInfo1;
        private DevExpress.XtraEditors.LabelControl lblTransName;
        private DevExpress.XtraEditors.LabelControl lblLrDate;
        private DevExpress.XtraEditors.LabelControl lblLrno;
        private DevExpress.XtraEditors.ComboBoxEdit lueVSeries;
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
        private DevExpress.XtraEditors.LabelControl lblMVno;
    }
}
