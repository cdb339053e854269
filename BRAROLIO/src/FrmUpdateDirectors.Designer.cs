namespace BRAROLIO
{
    partial class FrmUpdateDirectors
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblFromDirector;
        private DevExpress.XtraEditors.LookUpEdit lueFromDirector;
        private DevExpress.XtraEditors.LabelControl lblToDirector;
        private DevExpress.XtraEditors.LookUpEdit lueToDirector;
        private DevExpress.XtraGrid.GridControl gridMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMembers;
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblFromDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueFromDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.lblToDirector = new DevExpress.XtraEditors.LabelControl();
            this.lueToDirector = new DevExpress.XtraEditors.LookUpEdit();
            this.gridMembers = new DevExpress.XtraGrid.GridControl();
            this.gvMembers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueFromDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueToDirector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMembers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(640, 56);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.Add(this.lblFromDirector);
            this.pnlTop.Controls.Add(this.lueFromDirector);
            this.pnlTop.Controls.Add(this.lblToDirector);
            this.pnlTop.Controls.Add(this.lueToDirector);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblFromDirector
            // 
            this.lblFromDirector.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFromDirector.Appearance.Options.UseFont = true;
            this.lblFromDirector.Location = new System.Drawing.Point(14, 16);
            this.lblFromDirector.Size = new System.Drawing.Size(100, 22);
            this.lblFromDirector.TabIndex = 1;
            this.lblFromDirector.Text = "From Director";
            this.lblFromDirector.Name = "lblFromDirector";
            // 
            // lueFromDirector
            // 
            this.lueFromDirector.Location = new System.Drawing.Point(120, 13);
            this.lueFromDirector.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueFromDirector.Properties.Appearance.Options.UseFont = true;
            this.lueFromDirector.Size = new System.Drawing.Size(200, 28);
            this.lueFromDirector.TabIndex = 2;
            this.lueFromDirector.EditValueChanged += new System.EventHandler(this.lueFromDirector_EditValueChanged);
            this.lueFromDirector.Name = "lueFromDirector";
            // 
            // lblToDirector
            // 
            this.lblToDirector.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblToDirector.Appearance.Options.UseFont = true;
            this.lblToDirector.Location = new System.Drawing.Point(330, 16);
            this.lblToDirector.Size = new System.Drawing.Size(90, 22);
            this.lblToDirector.TabIndex = 3;
            this.lblToDirector.Text = "To Director";
            this.lblToDirector.Name = "lblToDirector";
            // 
            // lueToDirector
            // 
            this.lueToDirector.Location = new System.Drawing.Point(426, 13);
            this.lueToDirector.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueToDirector.Properties.Appearance.Options.UseFont = true;
            this.lueToDirector.Size = new System.Drawing.Size(200, 28);
            this.lueToDirector.TabIndex = 4;
            this.lueToDirector.Name = "lueToDirector";
            // 
            // gridMembers
            // 
            this.gridMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMembers.MainView = this.gvMembers;
            this.gridMembers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMembers});
            this.gridMembers.TabIndex = 5;
            this.gridMembers.Name = "gridMembers";
            // 
            // gvMembers
            // 
            this.gvMembers.GridControl = this.gridMembers;
            this.gvMembers.OptionsView.ShowGroupPanel = false;
            this.gvMembers.Name = "gvMembers";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Update", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Update", -1, true, null, true, false, true, "Update", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 360);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(640, 60);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmUpdateDirectors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.gridMembers);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmUpdateDirectors";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Directors";
            this.Load += new System.EventHandler(this.FrmUpdateDirectors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueFromDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueToDirector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMembers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
