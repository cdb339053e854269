namespace BRAROLIO
{
    partial class FrmAccountDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblMemberNo;
        private DevExpress.XtraEditors.LookUpEdit lueMemberNo;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.TextEdit txtMemberName;
        private DevExpress.XtraGrid.GridControl gridAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccounts;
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
            this.lblMemberNo = new DevExpress.XtraEditors.LabelControl();
            this.lueMemberNo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.txtMemberName = new DevExpress.XtraEditors.TextEdit();
            this.gridAccounts = new DevExpress.XtraGrid.GridControl();
            this.gvAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(760, 56);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Controls.Add(this.lblMemberNo);
            this.pnlTop.Controls.Add(this.lueMemberNo);
            this.pnlTop.Controls.Add(this.lblMemberName);
            this.pnlTop.Controls.Add(this.txtMemberName);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblMemberNo
            // 
            this.lblMemberNo.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMemberNo.Appearance.Options.UseFont = true;
            this.lblMemberNo.Location = new System.Drawing.Point(14, 16);
            this.lblMemberNo.Size = new System.Drawing.Size(110, 22);
            this.lblMemberNo.TabIndex = 1;
            this.lblMemberNo.Text = "MemberShip No";
            this.lblMemberNo.Name = "lblMemberNo";
            // 
            // lueMemberNo
            // 
            this.lueMemberNo.Location = new System.Drawing.Point(130, 13);
            this.lueMemberNo.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lueMemberNo.Properties.Appearance.Options.UseFont = true;
            this.lueMemberNo.Size = new System.Drawing.Size(200, 28);
            this.lueMemberNo.TabIndex = 2;
            this.lueMemberNo.EditValueChanged += new System.EventHandler(this.lueMemberNo_EditValueChanged);
            this.lueMemberNo.Name = "lueMemberNo";
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(350, 16);
            this.lblMemberName.Size = new System.Drawing.Size(110, 22);
            this.lblMemberName.TabIndex = 3;
            this.lblMemberName.Text = "Member Name";
            this.lblMemberName.Name = "lblMemberName";
            // 
            // txtMemberName
            // 
            this.txtMemberName.Location = new System.Drawing.Point(466, 13);
            this.txtMemberName.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtMemberName.Properties.Appearance.Options.UseFont = true;
            this.txtMemberName.Size = new System.Drawing.Size(200, 28);
            this.txtMemberName.TabIndex = 4;
            this.txtMemberName.Name = "txtMemberName";
            // 
            // gridAccounts
            // 
            this.gridAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAccounts.MainView = this.gvAccounts;
            this.gridAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccounts});
            this.gridAccounts.TabIndex = 5;
            this.gridAccounts.Name = "gridAccounts";
            // 
            // gvAccounts
            // 
            this.gvAccounts.GridControl = this.gridAccounts;
            this.gvAccounts.OptionsView.ShowGroupPanel = false;
            this.gvAccounts.OptionsBehavior.Editable = false;
            this.gvAccounts.Name = "gvAccounts";
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AllowGlyphSkinning = false;
            windowsUIButtonImageOptions1.Image = global::BRAROLIO.Properties.Resources.NView;
            windowsUIButtonImageOptions2.Image = global::BRAROLIO.Properties.Resources.cancel;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("View", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "View", -1, true, null, true, false, true, "View", -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Close", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Close", -1, true, null, true, false, true, "Close", -1, false)});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.windowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowsUIButtonPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(0, 360);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(760, 60);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 8;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmAccountDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.gridAccounts);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmAccountDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Details";
            this.Load += new System.EventHandler(this.FrmAccountDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueMemberNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
