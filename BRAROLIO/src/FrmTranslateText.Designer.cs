namespace BRAROLIO
{
    partial class FrmTranslateText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblOriginalName;
        private DevExpress.XtraEditors.TextEdit txtOriginalName;
        private DevExpress.XtraEditors.LabelControl lblDisplayName;
        private DevExpress.XtraEditors.TextEdit txtDisplayName;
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
            this.lblOriginalName = new DevExpress.XtraEditors.LabelControl();
            this.txtOriginalName = new DevExpress.XtraEditors.TextEdit();
            this.lblDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.txtDisplayName = new DevExpress.XtraEditors.TextEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOriginalName
            // 
            this.lblOriginalName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblOriginalName.Appearance.Options.UseFont = true;
            this.lblOriginalName.Location = new System.Drawing.Point(14, 20);
            this.lblOriginalName.Size = new System.Drawing.Size(110, 22);
            this.lblOriginalName.TabIndex = 0;
            this.lblOriginalName.Text = "Original Name";
            this.lblOriginalName.Name = "lblOriginalName";
            // 
            // txtOriginalName
            // 
            this.txtOriginalName.Location = new System.Drawing.Point(130, 17);
            this.txtOriginalName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtOriginalName.Properties.Appearance.Options.UseFont = true;
            this.txtOriginalName.Size = new System.Drawing.Size(260, 28);
            this.txtOriginalName.TabIndex = 1;
            this.txtOriginalName.Properties.ReadOnly = true;
            this.txtOriginalName.Name = "txtOriginalName";
            // 
            // lblDisplayName
            // 
            this.lblDisplayName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblDisplayName.Appearance.Options.UseFont = true;
            this.lblDisplayName.Location = new System.Drawing.Point(14, 60);
            this.lblDisplayName.Size = new System.Drawing.Size(110, 22);
            this.lblDisplayName.TabIndex = 2;
            this.lblDisplayName.Text = "Display Name";
            this.lblDisplayName.Name = "lblDisplayName";
            // 
            // txtDisplayName
            // 
            this.txtDisplayName.Location = new System.Drawing.Point(130, 57);
            this.txtDisplayName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtDisplayName.Properties.Appearance.Options.UseFont = true;
            this.txtDisplayName.Size = new System.Drawing.Size(260, 28);
            this.txtDisplayName.TabIndex = 3;
            this.txtDisplayName.Name = "txtDisplayName";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.refresh;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Translate", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Translate", -1, true, null, true, false, true, "Translate", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Save", -1, true, null, true, false, true, "Save", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(415, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 140);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 5;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmTranslateText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 140);
            this.ControlBox = false;
            this.Controls.Add(this.txtDisplayName);
            this.Controls.Add(this.lblDisplayName);
            this.Controls.Add(this.txtOriginalName);
            this.Controls.Add(this.lblOriginalName);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmTranslateText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Translate Text";
            this.Load += new System.EventHandler(this.FrmTranslateText_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtOriginalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisplayName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
