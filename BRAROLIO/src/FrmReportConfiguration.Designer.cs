namespace BRAROLIO
{
    partial class FrmReportConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblReportType;
        private DevExpress.XtraEditors.LookUpEdit lueReportType;
        private DevExpress.XtraGrid.GridControl gridColumns;
        private DevExpress.XtraGrid.Views.Grid.GridView gvColumns;
        private DevExpress.XtraGrid.GridControl gridOptions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOptions;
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
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.lueReportType = new DevExpress.XtraEditors.LookUpEdit();
            this.gridColumns = new DevExpress.XtraGrid.GridControl();
            this.gvColumns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridOptions = new DevExpress.XtraGrid.GridControl();
            this.gvOptions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReportType
            // 
            this.lblReportType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblReportType.Appearance.Options.UseFont = true;
            this.lblReportType.Location = new System.Drawing.Point(14, 14);
            this.lblReportType.Size = new System.Drawing.Size(100, 22);
            this.lblReportType.TabIndex = 0;
            this.lblReportType.Text = "Report Type";
            this.lblReportType.Name = "lblReportType";
            // 
            // lueReportType
            // 
            this.lueReportType.Location = new System.Drawing.Point(120, 11);
            this.lueReportType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueReportType.Properties.Appearance.Options.UseFont = true;
            this.lueReportType.Size = new System.Drawing.Size(260, 28);
            this.lueReportType.TabIndex = 1;
            this.lueReportType.Name = "lueReportType";
            // 
            // gridColumns
            // 
            this.gridColumns.MainView = this.gvColumns;
            this.gridColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColumns});
            this.gridColumns.TabIndex = 2;
            this.gridColumns.Location = new System.Drawing.Point(14, 50);
            this.gridColumns.Size = new System.Drawing.Size(520, 330);
            this.gridColumns.Name = "gridColumns";
            // 
            // gvColumns
            // 
            this.gvColumns.GridControl = this.gridColumns;
            this.gvColumns.OptionsView.ShowGroupPanel = false;
            this.gvColumns.Name = "gvColumns";
            // 
            // gridOptions
            // 
            this.gridOptions.MainView = this.gvOptions;
            this.gridOptions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOptions});
            this.gridOptions.TabIndex = 3;
            this.gridOptions.Location = new System.Drawing.Point(544, 50);
            this.gridOptions.Size = new System.Drawing.Size(300, 330);
            this.gridOptions.Name = "gridOptions";
            // 
            // gvOptions
            // 
            this.gvOptions.GridControl = this.gridOptions;
            this.gvOptions.OptionsView.ShowGroupPanel = false;
            this.gvOptions.Name = "gvOptions";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(855, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 400);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 7;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmReportConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 400);
            this.ControlBox = false;
            this.Controls.Add(this.gridOptions);
            this.Controls.Add(this.gridColumns);
            this.Controls.Add(this.lueReportType);
            this.Controls.Add(this.lblReportType);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmReportConfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.lueReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
