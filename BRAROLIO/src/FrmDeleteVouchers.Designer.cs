namespace BRAROLIO
{
    partial class FrmDeleteVouchers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblVSeries;
        private DevExpress.XtraEditors.ComboBoxEdit cmbVSeries;
        private DevExpress.XtraEditors.LabelControl lblFromVNumber;
        private DevExpress.XtraEditors.TextEdit txtFromVNumber;
        private DevExpress.XtraEditors.LabelControl lblToVNumber;
        private DevExpress.XtraEditors.TextEdit txtToVNumber;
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
            this.lblVSeries = new DevExpress.XtraEditors.LabelControl();
            this.cmbVSeries = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFromVNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtFromVNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblToVNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtToVNumber = new DevExpress.XtraEditors.TextEdit();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromVNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToVNumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVSeries
            // 
            this.lblVSeries.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblVSeries.Appearance.Options.UseFont = true;
            this.lblVSeries.Location = new System.Drawing.Point(14, 20);
            this.lblVSeries.Size = new System.Drawing.Size(110, 22);
            this.lblVSeries.TabIndex = 0;
            this.lblVSeries.Text = "VSeries";
            this.lblVSeries.Name = "lblVSeries";
            // 
            // cmbVSeries
            // 
            this.cmbVSeries.Location = new System.Drawing.Point(130, 17);
            this.cmbVSeries.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.cmbVSeries.Properties.Appearance.Options.UseFont = true;
            this.cmbVSeries.Size = new System.Drawing.Size(200, 28);
            this.cmbVSeries.TabIndex = 1;
            this.cmbVSeries.Name = "cmbVSeries";
            // 
            // lblFromVNumber
            // 
            this.lblFromVNumber.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblFromVNumber.Appearance.Options.UseFont = true;
            this.lblFromVNumber.Location = new System.Drawing.Point(14, 60);
            this.lblFromVNumber.Size = new System.Drawing.Size(110, 22);
            this.lblFromVNumber.TabIndex = 2;
            this.lblFromVNumber.Text = "From VNumber";
            this.lblFromVNumber.Name = "lblFromVNumber";
            // 
            // txtFromVNumber
            // 
            this.txtFromVNumber.Location = new System.Drawing.Point(130, 57);
            this.txtFromVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtFromVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtFromVNumber.Size = new System.Drawing.Size(200, 28);
            this.txtFromVNumber.TabIndex = 3;
            this.txtFromVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtFromVNumber.Name = "txtFromVNumber";
            // 
            // lblToVNumber
            // 
            this.lblToVNumber.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.lblToVNumber.Appearance.Options.UseFont = true;
            this.lblToVNumber.Location = new System.Drawing.Point(14, 100);
            this.lblToVNumber.Size = new System.Drawing.Size(110, 22);
            this.lblToVNumber.TabIndex = 4;
            this.lblToVNumber.Text = "To VNumber";
            this.lblToVNumber.Name = "lblToVNumber";
            // 
            // txtToVNumber
            // 
            this.txtToVNumber.Location = new System.Drawing.Point(130, 97);
            this.txtToVNumber.Properties.Appearance.Font = new System.Drawing.Font("Palatino Linotype", 12F);
            this.txtToVNumber.Properties.Appearance.Options.UseFont = true;
            this.txtToVNumber.Size = new System.Drawing.Size(200, 28);
            this.txtToVNumber.TabIndex = 5;
            this.txtToVNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVNumber_KeyPress);
            this.txtToVNumber.Name = "txtToVNumber";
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
            this.windowsUIButtonPanel1.Location = new System.Drawing.Point(345, 0);
            this.windowsUIButtonPanel1.Size = new System.Drawing.Size(105, 145);
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.windowsUIButtonPanel1.TabIndex = 7;
            this.windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.windowsUIButtonPanel1_ButtonClick);
            // 
            // FrmDeleteVouchers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 145);
            this.ControlBox = false;
            this.Controls.Add(this.txtToVNumber);
            this.Controls.Add(this.lblToVNumber);
            this.Controls.Add(this.txtFromVNumber);
            this.Controls.Add(this.lblFromVNumber);
            this.Controls.Add(this.cmbVSeries);
            this.Controls.Add(this.lblVSeries);
            this.Controls.Add(this.windowsUIButtonPanel1);
            this.Name = "FrmDeleteVouchers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Vouchers";
            this.Load += new System.EventHandler(this.FrmDeleteVouchers_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbVSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromVNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToVNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
