namespace BRAROLIO
{
    partial class FrmCreateReportType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblReportType;
        private DevExpress.XtraEditors.TextEdit txtReportType;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraGrid.GridControl gridReportTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReportTypes;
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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.txtReportType = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.gridReportTypes = new DevExpress.XtraGrid.GridControl();
            this.gvReportTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReportTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(560, 96);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.Add(this.lblReportType);
            this.pnlTop.Controls.Add(this.txtReportType);
            this.pnlTop.Controls.Add(this.lblPassword);
            this.pnlTop.Controls.Add(this.txtPassword);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblReportType
            // 
            this.lblReportType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblReportType.Appearance.Options.UseFont = true;
            this.lblReportType.Location = new System.Drawing.Point(14, 16);
            this.lblReportType.Size = new System.Drawing.Size(110, 22);
            this.lblReportType.TabIndex = 1;
            this.lblReportType.Text = "Report Type";
            this.lblReportType.Name = "lblReportType";
            // 
            // txtReportType
            // 
            this.txtReportType.Location = new System.Drawing.Point(130, 13);
            this.txtReportType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtReportType.Properties.Appearance.Options.UseFont = true;
            this.txtReportType.Size = new System.Drawing.Size(260, 28);
            this.txtReportType.TabIndex = 2;
            this.txtReportType.Name = "txtReportType";
            // 
            // lblPassword
            // 
            this.lblPassword.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblPassword.Appearance.Options.UseFont = true;
            this.lblPassword.Location = new System.Drawing.Point(14, 56);
            this.lblPassword.Size = new System.Drawing.Size(110, 22);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password";
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(130, 53);
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Size = new System.Drawing.Size(260, 28);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Name = "txtPassword";
            // 
            // gridReportTypes
            // 
            this.gridReportTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReportTypes.MainView = this.gvReportTypes;
            this.gridReportTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReportTypes});
            this.gridReportTypes.TabIndex = 5;
            this.gridReportTypes.Name = "gridReportTypes";
            // 
            // gvReportTypes
            // 
            this.gvReportTypes.GridControl = this.gridReportTypes;
            this.gvReportTypes.OptionsView.ShowGroupPanel = false;
            this.gvReportTypes.OptionsBehavior.Editable = false;
            this.gvReportTypes.Name = "gvReportTypes";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.NDelete;
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Delete", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Delete", -1, true, null, true, false, true, "Delete", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 320);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(560, 60);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmCreateReportType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.gridReportTypes);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmCreateReportType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Report Type";
            this.Load += new System.EventHandler(this.FrmCreateReportType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridReportTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReportTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
