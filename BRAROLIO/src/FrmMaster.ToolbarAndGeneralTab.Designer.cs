namespace BRAROLIO
{
    partial class FrmMaster
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaster));
            ((System.ComponentModel.ISupportInitialize)(this.txtNamineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomineeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateOfBirth.Properties)).BeginInit();
            this.xtpMilkOpeningDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deOpeningDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deOpeningDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMilkLiters.Properties)).BeginInit();
            this.xtpBranchPostAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountsPayable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAccountsReceivable.Properties)).BeginInit();
            this.xtpProductAUOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCProductUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVProductUOM)).BeginInit();
            this.xtpAssignExecutives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssignExecutive.Properties)).BeginInit();
            this.tpBatchDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deManufacturerDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deManufacturerDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueManufacturer.Properties)).BeginInit();
            this.tpCustomerWisePrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GCAdditionalAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GVAdditionalAccounts)).BeginInit();
            this.xtpDirectorGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deDirectorReliveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDirectorReliveDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDirectorJoinDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDirectorJoinDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirectorDesignation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDirectorType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlDirectorDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDirectorMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlDirectorShortName.Properties)).BeginInit();
            this.xtpSetDecimals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSetDecimals.Properties)).BeginInit();
            this.xtpScheduleAccountTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcScheduleAccountTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScheduleAccountTypes)).BeginInit();
            this.xtpAssetSeries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssetCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssetSeries.Properties)).BeginInit();
            this.xtpAssetCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueAssetCatAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRateofDepriciation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luestatecode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPropertyDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tablepurchase
            // 
            this.tablepurchase.ColumnCount = 1;
            this.tablepurchase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablepurchase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablepurchase.Controls.Add(this.panel1, 0, 0);
            this.tablepurchase.Controls.Add(this.splitContainer1, 0, 1);
            this.tablepurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablepurchase.Location = new System.Drawing.Point(0, 0);
            this.tablepurchase.Name = "tablepurchase";
            this.tablepurchase.RowCount = 2;
            this.tablepurchase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tablepurchase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablepurchase.Size = new System.Drawing.Size(1192, 733);
            this.tablepurchase.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lueSearch);
            this.panel1.Controls.Add(this.btnShowAll);
            this.panel1.Controls.Add(this.b);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 34);
            this.panel1.TabIndex = 0;
            // 
            // lueSearch
            // 
            this.lueSearch.Location = new System.Drawing.Point(8, 4);
            this.lueSearch.Name = "lueSearch";
            this.lueSearch.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lueSearch.Properties.Appearance.Options.UseFont = true;
            this.lueSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSearch.Properties.NullText = "Select";
            this.lueSearch.Size = new System.Drawing.Size(339, 26);
            this.lueSearch.TabIndex = 0;
            this.lueSearch.Visible = false;
            this.lueSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueSearch_KeyDown);
            // 
            // btnShowAll
            // 
            this.btnShowAll.BackColor = System.Drawing.Color.Transparent;
            this.btnShowAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowAll.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowAll.ForeColor = System.Drawing.Color.Black;
            this.btnShowAll.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAll.Image")));
            this.btnShowAll.Location = new System.Drawing.Point(395, 1);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(37, 32);
            this.btnShowAll.TabIndex = 2;
            this.btnShowAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowAll.UseVisualStyleBackColor = false;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // b
            // 
            this.b.BackColor = System.Drawing.Color.Transparent;
            this.b.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b.ForeColor = System.Drawing.Color.Black;
            this.b.Image = ((System.Drawing.Image)(resources.GetObject("b.Image")));
            this.b.Location = new System.Drawing.Point(355, 2);
            this.b.Name = "b";
            this.b.Size = new System.Drawing.Size(39, 31);
            this.b.TabIndex = 1;
            this.b.UseVisualStyleBackColor = false;
            this.b.Click += new System.EventHandler(this.b_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(927, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(259, 34);
            this.panel2.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbtnNewGroup,
            this.toolStripSeparator8,
            this.tbtnNewMaster,
            this.toolStripSeparator9,
            this.tbtnEdit,
            this.toolStripSeparator10,
            this.tbtnSave,
            this.toolStripSeparator11,
            this.tbtnUndo,
            this.toolStripSeparator12,
            this.tbtnRefresh,
            this.toolStripSeparator13,
            this.tbtnConfige,
            this.toolStripSeparator14});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip2.Size = new System.Drawing.Size(259, 31);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tbtnNewGroup
            // 
            this.tbtnNewGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnNewGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnNewGroup.ForeColor = System.Drawing.Color.White;
            this.tbtnNewGroup.Image = ((System.Drawing.Image)(resources.GetObject("tbtnNewGroup.Image")));
            this.tbtnNewGroup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnNewGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNewGroup.Name = "tbtnNewGroup";
            this.tbtnNewGroup.RightToLeftAutoMirrorImage = true;
            this.tbtnNewGroup.Size = new System.Drawing.Size(28, 28);
            this.tbtnNewGroup.Text = "New&Group";
            this.tbtnNewGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnNewGroup.Click += new System.EventHandler(this.btnNewGroup_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnNewMaster
            // 
            this.tbtnNewMaster.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnNewMaster.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnNewMaster.ForeColor = System.Drawing.Color.White;
            this.tbtnNewMaster.Image = ((System.Drawing.Image)(resources.GetObject("tbtnNewMaster.Image")));
            this.tbtnNewMaster.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnNewMaster.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnNewMaster.Name = "tbtnNewMaster";
            this.tbtnNewMaster.Size = new System.Drawing.Size(28, 28);
            this.tbtnNewMaster.Text = "New&Master";
            this.tbtnNewMaster.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnNewMaster.Click += new System.EventHandler(this.btnNewMaster_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnEdit
            // 
            this.tbtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnEdit.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnEdit.ForeColor = System.Drawing.Color.White;
            this.tbtnEdit.Image = ((System.Drawing.Image)(resources.GetObject("tbtnEdit.Image")));
            this.tbtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnEdit.Name = "tbtnEdit";
            this.tbtnEdit.Size = new System.Drawing.Size(28, 28);
            this.tbtnEdit.Text = "&Edit";
            this.tbtnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnSave
            // 
            this.tbtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnSave.ForeColor = System.Drawing.Color.White;
            this.tbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tbtnSave.Image")));
            this.tbtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnSave.Name = "tbtnSave";
            this.tbtnSave.Size = new System.Drawing.Size(28, 28);
            this.tbtnSave.Text = "&Save";
            this.tbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnSave.Click += new System.EventHandler(this.tbtnSave_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnUndo
            // 
            this.tbtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnUndo.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnUndo.ForeColor = System.Drawing.Color.White;
            this.tbtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("tbtnUndo.Image")));
            this.tbtnUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnUndo.Name = "tbtnUndo";
            this.tbtnUndo.Size = new System.Drawing.Size(28, 28);
            this.tbtnUndo.Text = "&Undo";
            this.tbtnUndo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnRefresh
            // 
            this.tbtnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnRefresh.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnRefresh.ForeColor = System.Drawing.Color.White;
            this.tbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("tbtnRefresh.Image")));
            this.tbtnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnRefresh.Name = "tbtnRefresh";
            this.tbtnRefresh.Size = new System.Drawing.Size(28, 28);
            this.tbtnRefresh.Text = "&Refresh";
            this.tbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbtnRefresh.Click += new System.EventHandler(this.tbtnRefresh_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.ForeColor = System.Drawing.Color.Black;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 31);
            // 
            // tbtnConfige
            // 
            this.tbtnConfige.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbtnConfige.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsHideUnhideTabs,
            this.fixAllSizesToolStripMenuItem});
            this.tbtnConfige.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnConfige.ForeColor = System.Drawing.Color.White;
            this.tbtnConfige.Image = ((System.Drawing.Image)(resources.GetObject("tbtnConfige.Image")));
            this.tbtnConfige.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tbtnConfige.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbtnConfige.Name = "tbtnConfige";
            this.tbtnConfige.Size = new System.Drawing.Size(37, 28);
            this.tbtnConfige.Text = "Con&fige";
            this.tbtnConfige.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsHideUnhideTabs
            // 
            this.tsHideUnhideTabs.Name = "tsHideUnhideTabs";
            this.tsHideUnhideTabs.Size = new System.Drawing.Size(189, 22);
            this.tsHideUnhideTabs.Text = "Hide/Unhide Tabs";
            this.tsHideUnhideTabs.Click += new System.EventHandler(this.tsHideUnhideTabs_Click);
            // 
            // fixAllSizesToolStripMenuItem
            // 
            this.fixAllSizesToolStripMenuItem.Name = "fixAllSizesToolStripMenuItem";
            this.fixAllSizesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 31);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(3, 43);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvMaster);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tcMaster);
            this.splitContainer1.Size = new System.Drawing.Size(1186, 687);
            this.splitContainer1.SplitterDistance = 347;
            this.splitContainer1.TabIndex = 1;
            // 
            // tvMaster
            // 
            this.tvMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMaster.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMaster.Location = new System.Drawing.Point(0, 0);
            this.tvMaster.Name = "tvMaster";
            this.tvMaster.Size = new System.Drawing.Size(347, 687);
            this.tvMaster.TabIndex = 0;
            this.tvMaster.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvMaster_AfterLabelEdit);
            this.tvMaster.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMaster_AfterSelect);
            this.tvMaster.Click += new System.EventHandler(this.tvMaster_Click);
            this.tvMaster.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvMaster_KeyDown);
            this.tvMaster.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvMaster_MouseDown);
            this.tvMaster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvMaster_MouseUp);
            // 
            // tcMaster
            // 
            this.tcMaster.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcMaster.Appearance.Options.UseFont = true;
            this.tcMaster.AppearancePage.Header.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.tcMaster.AppearancePage.Header.Options.UseFont = true;
            this.tcMaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tcMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMaster.Location = new System.Drawing.Point(0, 0);
            this.tcMaster.Name = "tcMaster";
            this.tcMaster.SelectedTabPage = this.tbExchangeRate;
            this.tcMaster.Size = new System.Drawing.Size(835, 687);
            this.tcMaster.TabIndex = 0;
            this.tcMaster.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpGeneral,
            this.tpOtherInfo,
            this.tpAssginTaxes,
            this.tpHSNType,
            this.tbPostAccounts,
            this.tbMemberDetails,
            this.tbCategory,
            this.tpSocietyType,
            this.tbMasterMRP,
            this.tbAlternate,
            this.tbExchangeRate,
            this.tbPrices,
            this.tbAddressInfo,
            this.tbProductDetails,
            this.tbPersonalDetails,
            this.tbPropertyDetails,
            this.tbGeneral,
            this.tbBankDetails,
            this.tbDivisions,
            this.tpRegistrationinf,
            this.tbLimit,
            this.tbBankAccountDet,
            this.tbNomineeDetails,
            this.xtpMilkOpeningDetails,
            this.xtpBranchPostAccounts,
            this.xtpProductAUOM,
            this.xtpAssignExecutives,
            this.tpBatchDetails,
            this.tpCustomerWisePrices,
            this.xtpDirectorGeneral,
            this.xtpSetDecimals,
            this.xtpScheduleAccountTypes,
            this.xtpAssetSeries,
            this.xtpAssetCategory});
            this.tcMaster.Tag = "tcMaster";
            this.tcMaster.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tcMaster_MouseUp);
            // 
            // tbExchangeRate
            // 
            this.tbExchangeRate.Controls.Add(this.gridControlExchange);
            this.tbExchangeRate.Name = "tbExchangeRate";
            this.tbExchangeRate.Size = new System.Drawing.Size(829, 652);
            this.tbExchangeRate.Tag = "Exchange Rate";
            this.tbExchangeRate.Text = "Exchange Rate";
            // 
            // gridControlExchange
            // 
            this.gridControlExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gridControlExchange.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlExchange.Location = new System.Drawing.Point(0, 0);
            this.gridControlExchange.MainView = this.gridViewExchange;
            this.gridControlExchange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlExchange.Name = "gridControlExchange";
            this.gridControlExchange.Size = new System.Drawing.Size(829, 652);
            this.gridControlExchange.TabIndex = 4;
            this.gridControlExchange.Tag = "gridControlExchange";
            this.gridControlExchange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExchange,
            this.gridView1,
            this.gridView10});
            // 
            // gridViewExchange
            // 
            this.gridViewExchange.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewExchange.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewExchange.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewExchange.Appearance.Row.Options.UseFont = true;
            this.gridViewExchange.GridControl = this.gridControlExchange;
            this.gridViewExchange.Name = "gridViewExchange";
            this.gridViewExchange.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExchange.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExchange.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.gridViewExchange.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewExchange.OptionsFilter.AllowFilterEditor = false;
            this.gridViewExchange.OptionsView.ColumnAutoWidth = false;
            this.gridViewExchange.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewExchange.OptionsView.ShowFooter = true;
            this.gridViewExchange.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlExchange;
            this.gridView1.Name = "gridView1";
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.gridControlExchange;
            this.gridView10.Name = "gridView10";
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lblSubLedger);
            this.tpGeneral.Controls.Add(this.chkSubLedger);
            this.tpGeneral.Controls.Add(this.lueProductType);
            this.tpGeneral.Controls.Add(this.lblProductType);
            this.tpGeneral.Controls.Add(this.lbMaster);
            this.tpGeneral.Controls.Add(this.txtMaster);
            this.tpGeneral.Controls.Add(this.txtDes);
            this.tpGeneral.Controls.Add(this.txtShort);
            this.tpGeneral.Controls.Add(this.lbDesc);
            this.tpGeneral.Controls.Add(this.lbShort);
            this.tpGeneral.Controls.Add(this.txtMasterName);
            this.tpGeneral.Controls.Add(this.lblMaster);
            this.tpGeneral.Controls.Add(this.lblTypes);
            this.tpGeneral.Controls.Add(this.lueTypes);
            this.tpGeneral.Controls.Add(this.txtPercentage);
            this.tpGeneral.Controls.Add(this.lblPercentage);
            this.tpGeneral.Controls.Add(this.txtDescription);
            this.tpGeneral.Controls.Add(this.lueAccountType);
            this.tpGeneral.Controls.Add(this.txtCode);
            this.tpGeneral.Controls.Add(this.txtShortName);
            this.tpGeneral.Controls.Add(this.lblAccountType);
            this.tpGeneral.Controls.Add(this.lblDescription);
            this.tpGeneral.Controls.Add(this.lblCode);
            this.tpGeneral.Controls.Add(this.lblShortName);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(829, 652);
            this.tpGeneral.Tag = "General";
            this.tpGeneral.Text = "General";
            this.tpGeneral.Paint += new System.Windows.Forms.PaintEventHandler(this.tpGeneral_Paint);
            // 
            // lblSubLedger
            // 
            this.lblSubLedger.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F);
            this.lblSubLedger.Appearance.Options.UseFont = true;
            this.lblSubLedger.Location = new System.Drawing.Point(40, 204);
            this.lblSubLedger.Name = "lblSubLedger";
            this.lblSubLedger.Size = new System.Drawing.Size(77, 20);
            this.lblSubLedger.TabIndex = 27;
            this.lblSubLedger.Text = "Sub Ledger";
            this.lblSubLedger.Visible = false;
            // 
            // chkSubLedger
            // 
            this.chkSubLedger.Location = new System.Drawing.Point(127, 208);
            this.chkSubLedger.Name = "chkSubLedger";
            this.chkSubLedger.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSubLedger.Properties.Appearance.Options.UseFont = true;
            this.chkSubLedger.Properties.Caption = "";
            this.chkSubLedger.Size = new System.Drawing.Size(26, 19);
            this.chkSubLedger.TabIndex = 26;
            this.chkSubLedger.Visible = false;
            // 
            // lueProductType
            // 
            this.lueProductType.Location = new System.Drawing.Point(127, 180);
            this.lueProductType.Name = "lueProductType";
            this.lueProductType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueProductType.Properties.Appearance.Options.UseFont = true;
            this.lueProductType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueProductType.Properties.NullText = "Select";
            this.lueProductType.Size = new System.Drawing.Size(285, 22);
            this.lueProductType.TabIndex = 24;
            this.lueProductType.Visible = false;
            // 
            // lblProductType
            // 
            this.lblProductType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblProductType.Appearance.Options.UseFont = true;
            this.lblProductType.Location = new System.Drawing.Point(40, 182);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(75, 16);
            this.lblProductType.TabIndex = 25;
            this.lblProductType.Text = "Product Type";
            this.lblProductType.Visible = false;
            // 
            // lbMaster
            // 
            this.lbMaster.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbMaster.Appearance.Options.UseFont = true;
            this.lbMaster.Location = new System.Drawing.Point(723, 24);
            this.lbMaster.Name = "lbMaster";
            this.lbMaster.Size = new System.Drawing.Size(0, 18);
            this.lbMaster.TabIndex = 23;
            // 
            // txtMaster
            // 
            this.txtMaster.Location = new System.Drawing.Point(420, 22);
            this.txtMaster.Name = "txtMaster";
            this.txtMaster.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMaster.Properties.Appearance.Options.UseFont = true;
            this.txtMaster.Size = new System.Drawing.Size(263, 22);
            this.txtMaster.TabIndex = 22;
            this.txtMaster.EditValueChanged += new System.EventHandler(this.txtMaster_EditValueChanged);
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(420, 70);
            this.txtDes.Name = "txtDes";
            this.txtDes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDes.Properties.Appearance.Options.UseFont = true;
            this.txtDes.Size = new System.Drawing.Size(263, 29);
            this.txtDes.TabIndex = 21;
            this.txtDes.EditValueChanged += new System.EventHandler(this.txtDes_EditValueChanged);
            // 
            // txtShort
            // 
            this.txtShort.Location = new System.Drawing.Point(420, 46);
            this.txtShort.Name = "txtShort";
            this.txtShort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtShort.Properties.Appearance.Options.UseFont = true;
            this.txtShort.Size = new System.Drawing.Size(263, 22);
            this.txtShort.TabIndex = 20;
            this.txtShort.EditValueChanged += new System.EventHandler(this.txtShort_EditValueChanged);
            // 
            // lbDesc
            // 
            this.lbDesc.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbDesc.Appearance.Options.UseFont = true;
            this.lbDesc.Location = new System.Drawing.Point(726, 72);
            this.lbDesc.Name = "lbDesc";
            this.lbDesc.Size = new System.Drawing.Size(0, 18);
            this.lbDesc.TabIndex = 18;
            // 
            // lbShort
            // 
            this.lbShort.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lbShort.Appearance.Options.UseFont = true;
            this.lbShort.Location = new System.Drawing.Point(726, 49);
            this.lbShort.Name = "lbShort";
            this.lbShort.Size = new System.Drawing.Size(0, 18);
            this.lbShort.TabIndex = 17;
            // 
            // txtMasterName
            // 
            this.txtMasterName.Enabled = false;
            this.txtMasterName.Location = new System.Drawing.Point(127, 23);
            this.txtMasterName.Name = "txtMasterName";
            this.txtMasterName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMasterName.Properties.Appearance.Options.UseFont = true;
            this.txtMasterName.Properties.ReadOnly = true;
            this.txtMasterName.Size = new System.Drawing.Size(285, 22);
            this.txtMasterName.TabIndex = 15;
            this.txtMasterName.EditValueChanged += new System.EventHandler(this.txtMasterName_EditValueChanged);
            // 
            // lblMaster
            // 
            this.lblMaster.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMaster.Appearance.Options.UseFont = true;
            this.lblMaster.Location = new System.Drawing.Point(41, 28);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(76, 16);
            this.lblMaster.TabIndex = 14;
            this.lblMaster.Text = "Master Name";
            // 
            // lblTypes
            // 
            this.lblTypes.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lblTypes.Appearance.Options.UseFont = true;
            this.lblTypes.Location = new System.Drawing.Point(40, 130);
            this.lblTypes.Name = "lblTypes";
            this.lblTypes.Size = new System.Drawing.Size(28, 18);
            this.lblTypes.TabIndex = 13;
            this.lblTypes.Text = "Type";
            this.lblTypes.Visible = false;
            this.lblTypes.Click += new System.EventHandler(this.lblTypes_Click);
            // 
            // lueTypes
            // 
            this.lueTypes.Location = new System.Drawing.Point(127, 125);
            this.lueTypes.Name = "lueTypes";
            this.lueTypes.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9.75F);
            this.lueTypes.Properties.Appearance.Options.UseFont = true;
            this.lueTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTypes.Properties.NullText = "Select";
            this.lueTypes.Size = new System.Drawing.Size(285, 24);
            this.lueTypes.TabIndex = 12;
            this.lueTypes.Visible = false;
            this.lueTypes.EditValueChanged += new System.EventHandler(this.lueTypes_EditValueChanged);
            this.lueTypes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueBranch_KeyDown);
            // 
            // txtPercentage
            // 
            this.txtPercentage.EditValue = "0.00";
            this.txtPercentage.Location = new System.Drawing.Point(127, 126);
            this.txtPercentage.Name = "txtPercentage";
            this.txtPercentage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPercentage.Properties.Appearance.Options.UseFont = true;
            this.txtPercentage.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercentage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPercentage.Properties.Mask.EditMask = "P2";
            this.txtPercentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPercentage.Size = new System.Drawing.Size(285, 22);
            this.txtPercentage.TabIndex = 9;
            this.txtPercentage.Visible = false;
            this.txtPercentage.EditValueChanged += new System.EventHandler(this.txtPercentage_EditValueChanged);
            this.txtPercentage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPercentage_KeyPress);
            // 
            // lblPercentage
            // 
            this.lblPercentage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPercentage.Appearance.Options.UseFont = true;
            this.lblPercentage.Location = new System.Drawing.Point(40, 129);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(64, 16);
            this.lblPercentage.TabIndex = 8;
            this.lblPercentage.Text = "Percentage";
            this.lblPercentage.Visible = false;
            this.lblPercentage.Click += new System.EventHandler(this.lblPercentage_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(127, 70);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Size = new System.Drawing.Size(285, 29);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.EditValueChanged += new System.EventHandler(this.txtDescription_EditValueChanged);
            // 
            // lueAccountType
            // 
            this.lueAccountType.Location = new System.Drawing.Point(127, 101);
            this.lueAccountType.Name = "lueAccountType";
            this.lueAccountType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lueAccountType.Properties.Appearance.Options.UseFont = true;
            this.lueAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAccountType.Properties.NullText = "Select";
            this.lueAccountType.Size = new System.Drawing.Size(285, 22);
            this.lueAccountType.TabIndex = 2;
            this.lueAccountType.EditValueChanged += new System.EventHandler(this.lueAccountType_EditValueChanged);
            this.lueAccountType.Enter += new System.EventHandler(this.lueAccountType_Enter);
            this.lueAccountType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lueAccntType_KeyDown);
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(127, 154);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtCode.Properties.Appearance.Options.UseFont = true;
            this.txtCode.Size = new System.Drawing.Size(285, 22);
            this.txtCode.TabIndex = 5;
            this.txtCode.Visible = false;
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(127, 46);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtShortName.Properties.Appearance.Options.UseFont = true;
            this.txtShortName.Size = new System.Drawing.Size(285, 22);
            this.txtShortName.TabIndex = 4;
            this.txtShortName.EditValueChanged += new System.EventHandler(this.txtShortName_EditValueChanged);
            // 
            // lblAccountType
            // 
            this.lblAccountType.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblAccountType.Appearance.Options.UseFont = true;
            this.lblAccountType.Location = new System.Drawing.Point(40, 103);
            this.lblAccountType.Name = "lblAccountType";
            this.lblAccountType.Size = new System.Drawing.Size(77, 16);
            this.lblAccountType.TabIndex = 3;
            this.lblAccountType.Text = "Account Type";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDescription.Appearance.Options.UseFont = true;
            this.lblDescription.Location = new System.Drawing.Point(40, 77);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 16);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "Description";
            // 
            // lblCode
            // 
            this.lblCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCode.Appearance.Options.UseFont = true;
            this.lblCode.Location = new System.Drawing.Point(40, 158);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(29, 16);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "Code";
            this.lblCode.Visible = false;
            // 
            // lblShortName
            // 
            this.lblShortName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblShortName.Appearance.Options.UseFont = true;
            this.lblShortName.Location = new System.Drawing.Point(40, 50);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(68, 16);
            this.lblShortName.TabIndex = 0;
            this.lblShortName.Text = "Short Name";
            // 
            // tpOtherInfo
            // 
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo10);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo9);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo8);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo7);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo6);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo5);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo4);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo3);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo2);
            this.tpOtherInfo.Controls.Add(this.txtOtherInfo1);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo10);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo9);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo8);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo7);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo6);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo5);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo4);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo3);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo2);
            this.tpOtherInfo.Controls.Add(this.lblOtherInfo1);
            this.tpOtherInfo.Name = "tpOtherInfo";
            this.tpOtherInfo.Size = new System.Drawing.Size(829, 652);
            this.tpOtherInfo.Tag = "Other Info";
            this.tpOtherInfo.Text = "Other Info";
            // 
            // txtOtherInfo10
            // 
            this.txtOtherInfo10.Location = new System.Drawing.Point(139, 250);
            this.txtOtherInfo10.Name = "txtOtherInfo10";
            this.txtOtherInfo10.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo10.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo10.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo10.TabIndex = 20;
            // 
            // txtOtherInfo9
            // 
            this.txtOtherInfo9.Location = new System.Drawing.Point(139, 226);
            this.txtOtherInfo9.Name = "txtOtherInfo9";
            this.txtOtherInfo9.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo9.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo9.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo9.TabIndex = 19;
            // 
            // txtOtherInfo8
            // 
            this.txtOtherInfo8.Location = new System.Drawing.Point(139, 202);
            this.txtOtherInfo8.Name = "txtOtherInfo8";
            this.txtOtherInfo8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo8.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo8.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo8.TabIndex = 18;
            // 
            // txtOtherInfo7
            // 
            this.txtOtherInfo7.Location = new System.Drawing.Point(139, 178);
            this.txtOtherInfo7.Name = "txtOtherInfo7";
            this.txtOtherInfo7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo7.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo7.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo7.TabIndex = 17;
            // 
            // txtOtherInfo6
            // 
            this.txtOtherInfo6.Location = new System.Drawing.Point(139, 154);
            this.txtOtherInfo6.Name = "txtOtherInfo6";
            this.txtOtherInfo6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo6.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo6.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo6.TabIndex = 16;
            // 
            // txtOtherInfo5
            // 
            this.txtOtherInfo5.Location = new System.Drawing.Point(139, 130);
            this.txtOtherInfo5.Name = "txtOtherInfo5";
            this.txtOtherInfo5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo5.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo5.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo5.TabIndex = 15;
            // 
            // txtOtherInfo4
            // 
            this.txtOtherInfo4.Location = new System.Drawing.Point(139, 106);
            this.txtOtherInfo4.Name = "txtOtherInfo4";
            this.txtOtherInfo4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo4.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo4.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo4.TabIndex = 14;
            // 
            // txtOtherInfo3
            // 
            this.txtOtherInfo3.Location = new System.Drawing.Point(139, 82);
            this.txtOtherInfo3.Name = "txtOtherInfo3";
            this.txtOtherInfo3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo3.Properties.Appearance.Options.UseFont = true;
            this.txtOtherInfo3.Size = new System.Drawing.Size(337, 22);
            this.txtOtherInfo3.TabIndex = 13;
            // 
            // txtOtherInfo2
            // 
            this.txtOtherInfo2.Location = new System.Drawing.Point(139, 58);
            this.txtOtherInfo2.Name = "txtOtherInfo2";
            this.txtOtherInfo2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOtherInfo2.Properties.Appearance.Options.UseFont = true;
        }
    }
}
