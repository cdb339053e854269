namespace BRAROLIO
{
    partial class FrmUpdateMemberShipNo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblAccountNo;
        private DevExpress.XtraEditors.TextEdit txtAccountNo;
        private DevExpress.XtraEditors.LabelControl lblPresentMemberNo;
        private DevExpress.XtraEditors.TextEdit txtPresentMemberNo;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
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
            this.lblAccountNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAccountNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPresentMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.txtPresentMemberNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblAccountNo.Appearance.Options.UseFont = true;
            this.lblAccountNo.Location = new System.Drawing.Point(14, 20);
            this.lblAccountNo.Size = new System.Drawing.Size(140, 22);
            this.lblAccountNo.TabIndex = 0;
            this.lblAccountNo.Text = "Account No";
            this.lblAccountNo.Name = "lblAccountNo";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(160, 17);
            this.txtAccountNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtAccountNo.Properties.Appearance.Options.UseFont = true;
            this.txtAccountNo.Size = new System.Drawing.Size(220, 28);
            this.txtAccountNo.TabIndex = 1;
            this.txtAccountNo.Properties.ReadOnly = true;
            this.txtAccountNo.Name = "txtAccountNo";
            // 
            // lblPresentMemberNo
            // 
            this.lblPresentMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblPresentMemberNo.Appearance.Options.UseFont = true;
            this.lblPresentMemberNo.Location = new System.Drawing.Point(14, 60);
            this.lblPresentMemberNo.Size = new System.Drawing.Size(140, 22);
            this.lblPresentMemberNo.TabIndex = 2;
            this.lblPresentMemberNo.Text = "Present MemberShip No";
            this.lblPresentMemberNo.Name = "lblPresentMemberNo";
            // 
            // txtPresentMemberNo
            // 
            this.txtPresentMemberNo.Location = new System.Drawing.Point(160, 57);
            this.txtPresentMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtPresentMemberNo.Properties.Appearance.Options.UseFont = true;
            this.txtPresentMemberNo.Size = new System.Drawing.Size(220, 28);
            this.txtPresentMemberNo.TabIndex = 3;
            this.txtPresentMemberNo.Properties.ReadOnly = true;
            this.txtPresentMemberNo.Name = "txtPresentMemberNo";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMemberNo.Appearance.Options.UseFont = true;
            this.lblMemberNo.Location = new System.Drawing.Point(14, 100);
            this.lblMemberNo.Size = new System.Drawing.Size(140, 22);
            this.lblMemberNo.TabIndex = 4;
            this.lblMemberNo.Text = "New MemberShip No";
            this.lblMemberNo.Name = "lblMemberNo";
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(160, 97);
            this.lueMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueMemberNo.Properties.Appearance.Options.UseFont = true;
            this.lueMemberNo.Size = new System.Drawing.Size(220, 28);
            this.lueMemberNo.TabIndex = 5;
            this.lueMemberNo.Name = "lueMemberNo";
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
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(395, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 145);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 7;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmUpdateMemberShipNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 145);
            this.ControlBox = false;
            this.Controls.Add(this.lueMemberNo);
            this.Controls.Add(this.lblMemberNo);
            this.Controls.Add(this.txtPresentMemberNo);
            this.Controls.Add(this.lblPresentMemberNo);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.lblAccountNo);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmUpdateMemberShipNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update MemberShip No";
            this.Load += new System.EventHandler(this.FrmUpdateMemberShipNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
