namespace BRAROLIO
{
    partial class FrmSendSMS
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
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.LblMobileNumber1 = new System.Windows.Forms.Label();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblmobile = new DevExpress.XtraEditors.LabelControl();
            this.txtMNO1 = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.txtMessage1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtMessage2 = new DevExpress.XtraEditors.MemoEdit();
            this.lblMessage2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMNO2 = new DevExpress.XtraEditors.TextEdit();
            this.lblMobile2 = new DevExpress.XtraEditors.LabelControl();
            this.lblName2 = new DevExpress.XtraEditors.LabelControl();
            this.LblMobileNumber2 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMNO1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMNO2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(563, 24);
            this.menuStrip1.TabIndex = 39;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // LblMobileNumber1
            // 
            this.LblMobileNumber1.AutoSize = true;
            this.LblMobileNumber1.Location = new System.Drawing.Point(82, 33);
            this.LblMobileNumber1.Name = "LblMobileNumber1";
            this.LblMobileNumber1.Size = new System.Drawing.Size(0, 13);
            this.LblMobileNumber1.TabIndex = 45;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.checked__3_;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Send", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Send", -1, true, null, true, false, true, "Send", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 292);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(563, 56);
            this.windowsUIButtonPanel1.TabIndex = 52;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // lblName
            // 
            this.lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Appearance.Options.UseFont = true;
            this.lblName.Location = new System.Drawing.Point(13, 30);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(33, 16);
            this.lblName.TabIndex = 53;
            this.lblName.Text = "Name";
            // 
            // lblmobile
            // 
            this.lblmobile.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmobile.Appearance.Options.UseFont = true;
            this.lblmobile.Location = new System.Drawing.Point(13, 54);
            this.lblmobile.Name = "lblmobile";
            this.lblmobile.Size = new System.Drawing.Size(56, 16);
            this.lblmobile.TabIndex = 54;
            this.lblmobile.Text = "Mobile No";
            // 
            // txtMNO1
            // 
            this.txtMNO1.Enabled = false;
            this.txtMNO1.Location = new System.Drawing.Point(82, 54);
            this.txtMNO1.Name = "txtMNO1";
            this.txtMNO1.Size = new System.Drawing.Size(199, 20);
            this.txtMNO1.TabIndex = 55;
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Appearance.Options.UseFont = true;
            this.lblMessage.Location = new System.Drawing.Point(15, 76);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(50, 16);
            this.lblMessage.TabIndex = 56;
            this.lblMessage.Text = "Message";
            // 
            // txtMessage1
            // 
            this.txtMessage1.Enabled = false;
            this.txtMessage1.Location = new System.Drawing.Point(82, 80);
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.Size = new System.Drawing.Size(463, 201);
            this.txtMessage1.TabIndex = 57;
            // 
            // txtMessage2
            // 
            this.txtMessage2.Enabled = false;
            this.txtMessage2.Location = new System.Drawing.Point(198, 251);
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.Size = new System.Drawing.Size(29, 16);
            this.txtMessage2.TabIndex = 64;
            // 
            // lblMessage2
            // 
            this.lblMessage2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage2.Appearance.Options.UseFont = true;
            this.lblMessage2.Location = new System.Drawing.Point(131, 251);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(50, 16);
            this.lblMessage2.TabIndex = 63;
            this.lblMessage2.Text = "Message";
            // 
            // txtMNO2
            // 
            this.txtMNO2.Enabled = false;
            this.txtMNO2.Location = new System.Drawing.Point(198, 229);
            this.txtMNO2.Name = "txtMNO2";
            this.txtMNO2.Size = new System.Drawing.Size(29, 20);
            this.txtMNO2.TabIndex = 62;
            // 
            // lblMobile2
            // 
            this.lblMobile2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile2.Appearance.Options.UseFont = true;
            this.lblMobile2.Location = new System.Drawing.Point(129, 229);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(56, 16);
            this.lblMobile2.TabIndex = 61;
            this.lblMobile2.Text = "Mobile No";
            // 
            // lblName2
            // 
            this.lblName2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName2.Appearance.Options.UseFont = true;
            this.lblName2.Location = new System.Drawing.Point(129, 205);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(33, 16);
            this.lblName2.TabIndex = 60;
            this.lblName2.Text = "Name";
            // 
            // LblMobileNumber2
            // 
            this.LblMobileNumber2.AutoSize = true;
            this.LblMobileNumber2.Location = new System.Drawing.Point(198, 205);
            this.LblMobileNumber2.Name = "LblMobileNumber2";
            this.LblMobileNumber2.Size = new System.Drawing.Size(0, 13);
            this.LblMobileNumber2.TabIndex = 58;
            // 
            // FrmSendSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 348);
            this.Controls.Add(this.txtMessage1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtMNO1);
            this.Controls.Add(this.lblmobile);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.LblMobileNumber1);
            this.Controls.Add(this.txtMessage2);
            this.Controls.Add(this.lblMessage2);
            this.Controls.Add(this.txtMNO2);
            this.Controls.Add(this.lblMobile2);
            this.Controls.Add(this.lblName2);
            this.Controls.Add(this.LblMobileNumber2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendSMS";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send SMS";
            this.Load += new System.EventHandler(this.FrmSendSMS_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMNO1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMNO2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Label LblMobileNumber1;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblmobile;
        private DevExpress.XtraEditors.TextEdit txtMNO1;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.MemoEdit txtMessage1;
        private DevExpress.XtraEditors.MemoEdit txtMessage2;
        private DevExpress.XtraEditors.LabelControl lblMessage2;
        private DevExpress.XtraEditors.TextEdit txtMNO2;
        private DevExpress.XtraEditors.LabelControl lblMobile2;
        private DevExpress.XtraEditors.LabelControl lblName2;
        private System.Windows.Forms.Label LblMobileNumber2;


    }
}
