namespace BRAROLIO
{
    partial class FrmCreateSMSType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblSelectType;
        private DevExpress.XtraEditors.LookUpEdit lueMessageType;
        private DevExpress.XtraEditors.LabelControl lblMessageType;
        private DevExpress.XtraEditors.TextEdit txtMessageType;
        private DevExpress.XtraEditors.LabelControl lblPhone1;
        private DevExpress.XtraEditors.TextEdit txtPhone1;
        private DevExpress.XtraEditors.CheckEdit chkPhone1;
        private DevExpress.XtraEditors.LabelControl lblMessage1;
        private DevExpress.XtraEditors.MemoEdit memoMessage1;
        private DevExpress.XtraEditors.LabelControl lblPhone2;
        private DevExpress.XtraEditors.TextEdit txtPhone2;
        private DevExpress.XtraEditors.CheckEdit chkPhone2;
        private DevExpress.XtraEditors.LabelControl lblMessage2;
        private DevExpress.XtraEditors.MemoEdit memoMessage2;
        private DevExpress.XtraEditors.CheckEdit chkSetLanguage;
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
            this.lblSelectType = new DevExpress.XtraEditors.LabelControl();
            this.lueMessageType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMessageType = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageType = new DevExpress.XtraEditors.TextEdit();
            this.lblPhone1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone1 = new DevExpress.XtraEditors.TextEdit();
            this.chkPhone1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblMessage1 = new DevExpress.XtraEditors.LabelControl();
            this.memoMessage1 = new DevExpress.XtraEditors.MemoEdit();
            this.lblPhone2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhone2 = new DevExpress.XtraEditors.TextEdit();
            this.chkPhone2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblMessage2 = new DevExpress.XtraEditors.LabelControl();
            this.memoMessage2 = new DevExpress.XtraEditors.MemoEdit();
            this.chkSetLanguage = new DevExpress.XtraEditors.CheckEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueMessageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetLanguage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectType
            // 
            this.lblSelectType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblSelectType.Appearance.Options.UseFont = true;
            this.lblSelectType.Location = new System.Drawing.Point(14, 20);
            this.lblSelectType.Size = new System.Drawing.Size(120, 22);
            this.lblSelectType.TabIndex = 0;
            this.lblSelectType.Text = "Message Types";
            this.lblSelectType.Name = "lblSelectType";
            // 
            // lueMessageType
            // 
            this.lueMessageType.Location = new System.Drawing.Point(140, 17);
            this.lueMessageType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueMessageType.Properties.Appearance.Options.UseFont = true;
            this.lueMessageType.Size = new System.Drawing.Size(260, 28);
            this.lueMessageType.TabIndex = 1;
            this.lueMessageType.EditValueChanged += new System.EventHandler(this.lueMessageType_EditValueChanged);
            this.lueMessageType.Name = "lueMessageType";
            // 
            // lblMessageType
            // 
            this.lblMessageType.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMessageType.Appearance.Options.UseFont = true;
            this.lblMessageType.Location = new System.Drawing.Point(14, 60);
            this.lblMessageType.Size = new System.Drawing.Size(120, 22);
            this.lblMessageType.TabIndex = 2;
            this.lblMessageType.Text = "Message Type";
            this.lblMessageType.Name = "lblMessageType";
            // 
            // txtMessageType
            // 
            this.txtMessageType.Location = new System.Drawing.Point(140, 57);
            this.txtMessageType.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtMessageType.Properties.Appearance.Options.UseFont = true;
            this.txtMessageType.Size = new System.Drawing.Size(260, 28);
            this.txtMessageType.TabIndex = 3;
            this.txtMessageType.Name = "txtMessageType";
            // 
            // lblPhone1
            // 
            this.lblPhone1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblPhone1.Appearance.Options.UseFont = true;
            this.lblPhone1.Location = new System.Drawing.Point(14, 100);
            this.lblPhone1.Size = new System.Drawing.Size(120, 22);
            this.lblPhone1.TabIndex = 4;
            this.lblPhone1.Text = "Phone 1";
            this.lblPhone1.Name = "lblPhone1";
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(140, 97);
            this.txtPhone1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtPhone1.Properties.Appearance.Options.UseFont = true;
            this.txtPhone1.Size = new System.Drawing.Size(260, 28);
            this.txtPhone1.TabIndex = 5;
            this.txtPhone1.Name = "txtPhone1";
            // 
            // chkPhone1
            // 
            this.chkPhone1.Location = new System.Drawing.Point(410, 100);
            this.chkPhone1.Properties.Caption = "Default Phone";
            this.chkPhone1.Size = new System.Drawing.Size(160, 20);
            this.chkPhone1.TabIndex = 6;
            this.chkPhone1.Name = "chkPhone1";
            // 
            // lblMessage1
            // 
            this.lblMessage1.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMessage1.Appearance.Options.UseFont = true;
            this.lblMessage1.Location = new System.Drawing.Point(14, 140);
            this.lblMessage1.Size = new System.Drawing.Size(120, 22);
            this.lblMessage1.TabIndex = 7;
            this.lblMessage1.Text = "Message 1";
            this.lblMessage1.Name = "lblMessage1";
            // 
            // memoMessage1
            // 
            this.memoMessage1.Location = new System.Drawing.Point(140, 137);
            this.memoMessage1.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.memoMessage1.Properties.Appearance.Options.UseFont = true;
            this.memoMessage1.Size = new System.Drawing.Size(430, 80);
            this.memoMessage1.TabIndex = 8;
            this.memoMessage1.Name = "memoMessage1";
            // 
            // lblPhone2
            // 
            this.lblPhone2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblPhone2.Appearance.Options.UseFont = true;
            this.lblPhone2.Location = new System.Drawing.Point(14, 230);
            this.lblPhone2.Size = new System.Drawing.Size(120, 22);
            this.lblPhone2.TabIndex = 9;
            this.lblPhone2.Text = "Phone 2";
            this.lblPhone2.Name = "lblPhone2";
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(140, 227);
            this.txtPhone2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtPhone2.Properties.Appearance.Options.UseFont = true;
            this.txtPhone2.Size = new System.Drawing.Size(260, 28);
            this.txtPhone2.TabIndex = 10;
            this.txtPhone2.Name = "txtPhone2";
            // 
            // chkPhone2
            // 
            this.chkPhone2.Location = new System.Drawing.Point(410, 230);
            this.chkPhone2.Properties.Caption = "Default Phone";
            this.chkPhone2.Size = new System.Drawing.Size(160, 20);
            this.chkPhone2.TabIndex = 11;
            this.chkPhone2.Name = "chkPhone2";
            // 
            // lblMessage2
            // 
            this.lblMessage2.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMessage2.Appearance.Options.UseFont = true;
            this.lblMessage2.Location = new System.Drawing.Point(14, 270);
            this.lblMessage2.Size = new System.Drawing.Size(120, 22);
            this.lblMessage2.TabIndex = 12;
            this.lblMessage2.Text = "Message 2";
            this.lblMessage2.Name = "lblMessage2";
            // 
            // memoMessage2
            // 
            this.memoMessage2.Location = new System.Drawing.Point(140, 267);
            this.memoMessage2.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.memoMessage2.Properties.Appearance.Options.UseFont = true;
            this.memoMessage2.Size = new System.Drawing.Size(430, 80);
            this.memoMessage2.TabIndex = 13;
            this.memoMessage2.Name = "memoMessage2";
            // 
            // chkSetLanguage
            // 
            this.chkSetLanguage.Location = new System.Drawing.Point(140, 360);
            this.chkSetLanguage.Properties.Caption = "Set Language";
            this.chkSetLanguage.Size = new System.Drawing.Size(160, 20);
            this.chkSetLanguage.TabIndex = 14;
            this.chkSetLanguage.Name = "chkSetLanguage";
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
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(595, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 400);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 16;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmCreateSMSType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.ControlBox = false;
            this.Controls.Add(this.chkSetLanguage);
            this.Controls.Add(this.memoMessage2);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.chkPhone2);
            this.Controls.Add(this.txtPhone2);
            this.Controls.Add(this.lblPhone2);
            this.Controls.Add(this.memoMessage1);
            this.Controls.Add(this.lblMessage1);
            this.Controls.Add(this.chkPhone1);
            this.Controls.Add(this.txtPhone1);
            this.Controls.Add(this.lblPhone1);
            this.Controls.Add(this.txtMessageType);
            this.Controls.Add(this.lblMessageType);
            this.Controls.Add(this.lueMessageType);
            this.Controls.Add(this.lblSelectType);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmCreateSMSType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create SMS Type";
            this.Load += new System.EventHandler(this.FrmCreateSMSType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueMessageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetLanguage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
