namespace BRAROLIO
{
    partial class FrmShowSubReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFilters;
        private DevExpress.XtraEditors.LabelControl lblRecords;
        private DevExpress.XtraGrid.GridControl gridSubReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubReport;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;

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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.lblFilters = new DevExpress.XtraEditors.LabelControl();
            this.lblRecords = new DevExpress.XtraEditors.LabelControl();
            this.gridSubReport = new DevExpress.XtraGrid.GridControl();
            this.gvSubReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSubReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilters
            // 
            this.lblFilters.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFilters.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFilters.Size = new System.Drawing.Size(900, 24);
            this.lblFilters.TabIndex = 0;
            this.lblFilters.Name = "lblFilters";
            // 
            // lblRecords
            // 
            this.lblRecords.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblRecords.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRecords.Size = new System.Drawing.Size(900, 20);
            this.lblRecords.TabIndex = 3;
            this.lblRecords.Name = "lblRecords";
            // 
            // gridSubReport
            // 
            this.gridSubReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSubReport.MainView = this.gvSubReport;
            this.gridSubReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSubReport});
            this.gridSubReport.TabIndex = 0;
            this.gridSubReport.Name = "gridSubReport";
            // 
            // gvSubReport
            // 
            this.gvSubReport.GridControl = this.gridSubReport;
            this.gvSubReport.OptionsView.ShowGroupPanel = false;
            this.gvSubReport.OptionsBehavior.Editable = false;
            this.gvSubReport.Name = "gvSubReport";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.export__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Export", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Export", -1, true, null, true, false, true, "Export", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 460);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(900, 60);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 5;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmShowSubReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridSubReport);
            this.Controls.Add(this.lblRecords);
            this.Controls.Add(this.lblFilters);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmShowSubReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sub Report";
            this.Load += new System.EventHandler(this.FrmShowSubReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridSubReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSubReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
