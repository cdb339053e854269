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
            this.lblFormatType = new DevExpress.XtraEditors.LabelControl();
            this.lueFormatType = new DevExpress.XtraEditors.LookUpEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFormatType
            // 
            this.lblFormatType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFormatType.Appearance.Options.UseFont = true;
            this.lblFormatType.Location = new System.Drawing.Point(14, 30);
            this.lblFormatType.Size = new System.Drawing.Size(110, 22);
            this.lblFormatType.TabIndex = 0;
            this.lblFormatType.Text = "Format Type";
            this.lblFormatType.Name = "lblFormatType";
            // 
            // lueFormatType
            // 
            this.lueFormatType.Location = new System.Drawing.Point(130, 27);
            this.lueFormatType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueFormatType.Properties.Appearance.Options.UseFont = true;
            this.lueFormatType.Size = new System.Drawing.Size(240, 28);
            this.lueFormatType.TabIndex = 1;
            this.lueFormatType.Name = "lueFormatType";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.NDelete;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Delete", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Delete", -1, true, null, true, false, true, "Delete", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(395, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 90);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 3;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // XFrmDeleteorUpdatePrintFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lueFormatType);
            this.Controls.Add(this.lblFormatType);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "XFrmDeleteorUpdatePrintFormat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Print Format";
            this.Load += new System.EventHandler(this.XFrmDeleteorUpdatePrintFormat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueFormatType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
