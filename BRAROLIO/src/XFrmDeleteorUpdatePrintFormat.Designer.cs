namespace BRAROLIO
{
    partial class XFrmDeleteorUpdatePrintFormat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblFormatType;
        private DevExpress.XtraEditors.LookUpEdit lueFormatType;
        private DevExpress.XtraEditors.LabelControl lblFormatName;
        private DevExpress.XtraEditors.TextEdit txtFormatName;
        private DevExpress.XtraEditors.CheckEdit chkDefaultFormat;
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
            this.lblFormatType = new DevExpress.XtraEditors.LabelControl();
            this.lueFormatType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormatName = new DevExpress.XtraEditors.LabelControl();
            this.txtFormatName = new DevExpress.XtraEditors.TextEdit();
            this.chkDefaultFormat = new DevExpress.XtraEditors.CheckEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormatName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormatType
            // 
            this.lblFormatType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFormatType.Appearance.Options.UseFont = true;
            this.lblFormatType.Location = new System.Drawing.Point(14, 20);
            this.lblFormatType.Size = new System.Drawing.Size(110, 22);
            this.lblFormatType.TabIndex = 0;
            this.lblFormatType.Text = "Format Type";
            this.lblFormatType.Name = "lblFormatType";
            // 
            // lueFormatType
            // 
            this.lueFormatType.Location = new System.Drawing.Point(130, 17);
            this.lueFormatType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueFormatType.Properties.Appearance.Options.UseFont = true;
            this.lueFormatType.Size = new System.Drawing.Size(240, 28);
            this.lueFormatType.TabIndex = 1;
            this.lueFormatType.EditValueChanged += new System.EventHandler(this.lueFormatType_EditValueChanged);
            this.lueFormatType.Name = "lueFormatType";
            // 
            // lblFormatName
            // 
            this.lblFormatName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFormatName.Appearance.Options.UseFont = true;
            this.lblFormatName.Location = new System.Drawing.Point(14, 60);
            this.lblFormatName.Size = new System.Drawing.Size(110, 22);
            this.lblFormatName.TabIndex = 2;
            this.lblFormatName.Text = "Format Name";
            this.lblFormatName.Name = "lblFormatName";
            // 
            // txtFormatName
            // 
            this.txtFormatName.Location = new System.Drawing.Point(130, 57);
            this.txtFormatName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtFormatName.Properties.Appearance.Options.UseFont = true;
            this.txtFormatName.Size = new System.Drawing.Size(240, 28);
            this.txtFormatName.TabIndex = 3;
            this.txtFormatName.Name = "txtFormatName";
            // 
            // chkDefaultFormat
            // 
            this.chkDefaultFormat.Location = new System.Drawing.Point(130, 97);
            this.chkDefaultFormat.Properties.Caption = "Default Format";
            this.chkDefaultFormat.Size = new System.Drawing.Size(160, 20);
            this.chkDefaultFormat.TabIndex = 4;
            this.chkDefaultFormat.Name = "chkDefaultFormat";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.NDelete;
            windowsUIButtonImageOptions3.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Update", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Update", -1, true, null, true, false, true, "Update", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Delete", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Delete", -1, true, null, true, false, true, "Delete", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(395, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 140);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 6;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // XFrmDeleteorUpdatePrintFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 140);
            this.ControlBox = false;
            this.Controls.Add(this.chkDefaultFormat);
            this.Controls.Add(this.txtFormatName);
            this.Controls.Add(this.lblFormatName);
            this.Controls.Add(this.lueFormatType);
            this.Controls.Add(this.lblFormatType);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "XFrmDeleteorUpdatePrintFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete or Update Print Format";
            this.Load += new System.EventHandler(this.XFrmDeleteorUpdatePrintFormat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormatName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDefaultFormat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
