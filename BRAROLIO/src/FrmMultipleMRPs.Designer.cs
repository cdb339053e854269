namespace BRAROLIO
{
    partial class FrmMultipleMRPs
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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.gridPendings = new DevExpress.XtraGrid.GridControl();
            this.gviewPendings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridPendings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewPendings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPendings
            // 
            this.gridPendings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPendings.Location = new System.Drawing.Point(3, 3);
            this.gridPendings.MainView = this.gviewPendings;
            this.gridPendings.Name = "gridPendings";
            this.gridPendings.Size = new System.Drawing.Size(678, 330);
            this.gridPendings.TabIndex = 0;
            this.gridPendings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gviewPendings,
            this.gridView1});
            // 
            // gviewPendings
            // 
            this.gviewPendings.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gviewPendings.Appearance.HeaderPanel.Options.UseFont = true;
            this.gviewPendings.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gviewPendings.Appearance.Row.Options.UseFont = true;
            this.gviewPendings.GridControl = this.gridPendings;
            this.gviewPendings.IndicatorWidth = 30;
            this.gviewPendings.Name = "gviewPendings";
            this.gviewPendings.OptionsView.ShowGroupPanel = false;
            this.gviewPendings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvReport_KeyDown);
            this.gviewPendings.DoubleClick += new System.EventHandler(this.gviewPendings_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridPendings;
            this.gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.windowsUIButtonPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridPendings, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(684, 384);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // windowsUIButtonPanel2
            // 
            this.windowsUIButtonPanel2.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Cancel", -1, true, null, true, false, true, "Cancel", -1, false)});
            this.windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel2.Location = new System.Drawing.Point(638, 339);
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.Size = new System.Drawing.Size(43, 42);
            this.windowsUIButtonPanel2.TabIndex = 2;
            this.windowsUIButtonPanel2.Text = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel2_ButtonClick);
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "OK", -1, true, null, true, false, true, "OK", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Cancel", -1, true, null, true, false, true, "Cancel", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(585, 332);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(93, 49);
            this.windowsUIButtonPanel1.TabIndex = 1;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            // 
            // FrmMultipleMRPs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 384);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmMultipleMRPs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multiple MRPs";
            this.Load += new System.EventHandler(this.FrmMultipleMRPs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPendings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gviewPendings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridPendings;
        private DevExpress.XtraGrid.Views.Grid.GridView gviewPendings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
    }
}
