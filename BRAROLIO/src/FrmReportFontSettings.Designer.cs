namespace BRAROLIO
{
    partial class FrmReportFontSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportFontSettings));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblFontName = new DevExpress.XtraEditors.LabelControl();
            this.lueFontName = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFontSize = new DevExpress.XtraEditors.LabelControl();
            this.txtFontSize = new DevExpress.XtraEditors.TextEdit();
            this.lblFonttest = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lueFontName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            this.windowsUIButtonPanel1.BackColor = System.Drawing.Color.Transparent;
            windowsUIButtonImageOptions5.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions5.SvgImage")));
            windowsUIButtonImageOptions6.Image = global::BRAROLIO.Properties.Resources.cancel;
            windowsUIButtonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions6.SvgImage")));
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Ok", -1, true, null, true, false, true, "Ok", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("", true, windowsUIButtonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(357, 124);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(106, 49);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // lblFontName
            // 
            this.lblFontName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontName.Appearance.Options.UseFont = true;
            this.lblFontName.Location = new System.Drawing.Point(82, 72);
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new System.Drawing.Size(62, 16);
            this.lblFontName.TabIndex = 5;
            this.lblFontName.Text = "Font Name";
            // 
            // lueFontName
            // 
            this.lueFontName.Location = new System.Drawing.Point(173, 72);
            this.lueFontName.Name = "lueFontName";
            this.lueFontName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueFontName.Size = new System.Drawing.Size(291, 20);
            this.lueFontName.TabIndex = 9;
            this.lueFontName.EditValueChanged += new System.EventHandler(this.lueFontName_EditValueChanged);
            // 
            // lblFontSize
            // 
            this.lblFontSize.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontSize.Appearance.Options.UseFont = true;
            this.lblFontSize.Location = new System.Drawing.Point(82, 98);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(53, 16);
            this.lblFontSize.TabIndex = 5;
            this.lblFontSize.Text = "Font Size";
            // 
            // txtFontSize
            // 
            this.txtFontSize.Location = new System.Drawing.Point(173, 97);
            this.txtFontSize.Name = "txtFontSize";
            this.txtFontSize.Size = new System.Drawing.Size(290, 20);
            this.txtFontSize.TabIndex = 10;
            this.txtFontSize.EditValueChanged += new System.EventHandler(this.txtFontSize_EditValueChanged);
            // 
            // lblFonttest
            // 
            this.lblFonttest.Location = new System.Drawing.Point(82, 30);
            this.lblFonttest.Name = "lblFonttest";
            this.lblFonttest.Size = new System.Drawing.Size(124, 13);
            this.lblFonttest.TabIndex = 11;
            this.lblFonttest.Text = "AaBbCcDdEeFfGg 123456";
            // 
            // FrmReportFontSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 181);
            this.ControlBox = false;
            this.Controls.Add(this.lblFonttest);
            this.Controls.Add(this.txtFontSize);
            this.Controls.Add(this.lueFontName);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Controls.Add(this.lblFontName);
            this.Name = "FrmReportFontSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Font Settings";
            ((System.ComponentModel.ISupportInitialize)(this.lueFontName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFontSize.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraEditors.LabelControl lblFontName;
        private DevExpress.XtraEditors.LookUpEdit lueFontName;
        private DevExpress.XtraEditors.LabelControl lblFontSize;
        private DevExpress.XtraEditors.TextEdit txtFontSize;
        private DevExpress.XtraEditors.LabelControl lblFonttest;
    }
}
