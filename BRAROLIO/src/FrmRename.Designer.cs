namespace BRAROLIO
{
    partial class FrmRename
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblPresentName;
        private DevExpress.XtraEditors.TextEdit txtPresentName;
        private DevExpress.XtraEditors.LabelControl lblNewName;
        private DevExpress.XtraEditors.TextEdit txtNewName;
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
            this.lblPresentName = new DevExpress.XtraEditors.LabelControl();
            this.txtPresentName = new DevExpress.XtraEditors.TextEdit();
            this.lblNewName = new DevExpress.XtraEditors.LabelControl();
            this.txtNewName = new DevExpress.XtraEditors.TextEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPresentName
            // 
            this.lblPresentName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblPresentName.Appearance.Options.UseFont = true;
            this.lblPresentName.Location = new System.Drawing.Point(14, 20);
            this.lblPresentName.Size = new System.Drawing.Size(110, 22);
            this.lblPresentName.TabIndex = 0;
            this.lblPresentName.Text = "Present Name";
            this.lblPresentName.Name = "lblPresentName";
            // 
            // txtPresentName
            // 
            this.txtPresentName.Location = new System.Drawing.Point(130, 17);
            this.txtPresentName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtPresentName.Properties.Appearance.Options.UseFont = true;
            this.txtPresentName.Size = new System.Drawing.Size(200, 28);
            this.txtPresentName.TabIndex = 1;
            this.txtPresentName.Properties.ReadOnly = true;
            this.txtPresentName.Name = "txtPresentName";
            // 
            // lblNewName
            // 
            this.lblNewName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblNewName.Appearance.Options.UseFont = true;
            this.lblNewName.Location = new System.Drawing.Point(14, 60);
            this.lblNewName.Size = new System.Drawing.Size(110, 22);
            this.lblNewName.TabIndex = 2;
            this.lblNewName.Text = "New Name";
            this.lblNewName.Name = "lblNewName";
            // 
            // txtNewName
            // 
            this.txtNewName.Location = new System.Drawing.Point(130, 57);
            this.txtNewName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtNewName.Properties.Appearance.Options.UseFont = true;
            this.txtNewName.Size = new System.Drawing.Size(200, 28);
            this.txtNewName.TabIndex = 3;
            this.txtNewName.Name = "txtNewName";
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
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(345, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 110);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 5;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmRename
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 110);
            this.ControlBox = false;
            this.Controls.Add(this.txtNewName);
            this.Controls.Add(this.lblNewName);
            this.Controls.Add(this.txtPresentName);
            this.Controls.Add(this.lblPresentName);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmRename";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rename";
            this.Shown += new System.EventHandler(this.FrmRename_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
